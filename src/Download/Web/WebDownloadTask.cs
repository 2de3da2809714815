using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

using Zalnetra.Core;

namespace Zalnetra.Download.Web
{
    /// <summary>
    /// Fetches one download on a background thread with an HTTP GET and writes it to the file its
    /// DownloadInfo names. Every change to the columns is reported through
    /// WallpaperController.AddDownloadToView on the thread that started the download, the form's,
    /// so the row index it looks up is not shifted by a Remove before the row is drawn.
    /// </summary>
    internal class WebDownloadTask
    {
        private const string Cancelled = "Cancelled";

        private WallpaperController controller;
        private DownloadInfo info;
        private SynchronizationContext formThread = SynchronizationContext.Current;

        /// <summary>
        /// Starts the download at once.
        /// </summary>
        public WebDownloadTask(WallpaperController controller, DownloadInfo info)
        {
            this.controller = controller;
            this.info = info;

            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(info.GetName()));

                WebRequest request = WebRequest.Create(info.GetUrl());
                long received = 0;

                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = new FileStream(info.GetName(), FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[8192];
                    Stopwatch clock = Stopwatch.StartNew();
                    int read;

                    while (info.GetProgress() != Cancelled && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        received += read;

                        info.SetTransfer(received, response.ContentLength, clock.Elapsed.TotalSeconds);
                        formThread.Send(state => controller.AddDownloadToView(info), null);
                    }
                }

                // A cancel stops the transfer. The row is shown once more either way, since an
                // update sent before the cancel may have overwritten its status.
                if (info.GetProgress() != Cancelled) info.SetComplete(received);
                formThread.Send(state => controller.AddDownloadToView(info), null);
            }
            catch (Exception error)
            {
                if (info.GetProgress() == Cancelled) return;

                info.SetStatus(error.Message);
                try
                {
                    formThread.Send(state => controller.AddDownloadToView(info), null);
                }
                catch (Exception)
                {
                    // The row is gone from the list, so there is nothing left to show.
                }
            }
        }
    }
}
