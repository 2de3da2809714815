using System.IO;

namespace Zalnetra.Download
{
    /// <summary>
    /// One download and the seven columns of its row in the Downloads list: name, size,
    /// downloaded, progress, done, speed and ETA.
    /// </summary>
    public class DownloadInfo
    {
        private string url;
        private string name;
        private string size;
        private string downloaded;
        private string progress;
        private string done;
        private string speed;
        private string eta;

        /// <summary>
        /// The name is the full path of the file in the download folder, the path Open starts.
        /// </summary>
        public DownloadInfo(string url, string downloadFolder, string fileName)
        {
            this.url = url;
            this.name = Path.GetFullPath(Path.Combine(downloadFolder, fileName));
            this.size = "";
            this.downloaded = "0 KB";
            this.progress = "Downloading...";
            this.done = "0%";
            this.speed = "";
            this.eta = "";
        }

        public string GetUrl() { return url; }

        public string GetName() { return name; }
        public string GetSize() { return size; }
        public string GetDownloaded() { return downloaded; }
        public string GetProgress() { return progress; }
        public string GetDone() { return done; }
        public string GetSpeed() { return speed; }
        public string GetEta() { return eta; }

        /// <summary>
        /// Sets the progress column, for example "Cancelled".
        /// </summary>
        public void SetStatus(string text)
        {
            progress = text;
        }

        /// <summary>
        /// Fills the size, downloaded, done, speed and ETA columns from byte counts. total is -1
        /// when the server did not send a length.
        /// </summary>
        public void SetTransfer(long received, long total, double seconds)
        {
            double bytesPerSecond = seconds > 0 ? received / seconds : 0;

            downloaded = (received / 1024) + " KB";
            speed = (int)(bytesPerSecond / 1024) + " KB/s";

            if (total > 0)
            {
                size = (total / 1024) + " KB";
                done = (received * 100 / total) + "%";
                eta = bytesPerSecond > 0 ? (int)((total - received) / bytesPerSecond) + " s" : "";
            }
        }

        /// <summary>
        /// Marks the download finished: done is "100%".
        /// </summary>
        public void SetComplete(long received)
        {
            size = (received / 1024) + " KB";
            downloaded = size;
            progress = "Complete";
            done = "100%";
            eta = "0 s";
        }

        /// <summary>
        /// Two downloads match when they fetch the same address into the same file.
        /// </summary>
        public bool IsSameDownload(DownloadInfo other)
        {
            return url == other.url && name == other.name;
        }
    }
}
