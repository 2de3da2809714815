/*
 * Drives the program's download list end to end. A local WebServer serves a page whose title is
 * "Download:" plus an address, and it also serves the file at that address. The home browser
 * navigates to the page, and the program adds a row and fetches the file. Each test gets a fresh
 * server and main window, opened on the downloads tab. Tests poll the row's columns with WaitFor
 * and press the list's buttons to check finishing, cancelling, failure and removal.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Skybound.Gecko;
using Xunit;

namespace Zalnetra.Tests
{
    public class DownloadTests : Harness
    {
        /// <summary>
        /// A new server per test instance, since xUnit constructs the class once for each test.
        /// </summary>
        private readonly WebServer server = new WebServer();
        /// <summary>
        /// 300 * 1024 = 307200 bytes, so the size column reads "300 KB". The i * 7 pattern varies,
        /// so a chunk written out of place fails the byte comparison.
        /// </summary>
        private readonly byte[] picture = Enumerable.Range(0, 300 * 1024).Select(i => (byte)(i * 7)).ToArray();
        private readonly MainForm form;
        private readonly ListView downloads;

        public DownloadTests()
        {
            form = Start();
            downloads = Get<ListView>(form, "lvDList");
            // Switches to the downloads tab so the list is on screen.
            MenuItem(form, "tsbDownloads").PerformClick();
        }

        public override void Dispose()
        {
            // Windows are disposed and settings restored before the listener stops.
            base.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Opens a home page titled "Download:" + address, as the web site does, and returns the
        /// new row.
        /// </summary>
        private ListViewItem Download(string address)
        {
            // The current row count gives each call its own page path, "/get0.php", "/get1.php",
            // and so on. It is also the index where the new row must appear.
            int rows = downloads.Items.Count;
            server.Page("/get" + rows + ".php", "Download:" + address);
            Get<GeckoWebBrowser>(form, "webHome").Navigate(server.Address + "/get" + rows + ".php");
            // Polls for up to 20 seconds, pumping messages, until the program has added exactly
            // one row.
            WaitFor(() => downloads.Items.Count == rows + 1, "the download row");
            return downloads.Items[rows];
        }

        private void Click(string button)
        {
            Get<Button>(form, button).PerformClick();
            // Lets the click's queued messages run before the test asserts on the list.
            Application.DoEvents();
        }

        [Fact]
        public void ADownloadTitleFetchesTheFileIntoTheDownloadFolder()
        {
            server.File("/pictures/sunset.jpg", picture);
            ListViewItem row = Download(server.Address + "/pictures/sunset.jpg");

            // Column 4 holds the percentage; column 3 holds the status text.
            WaitFor(() => row.SubItems[4].Text == "100%", "the download to finish");
            string file = Path.Combine(Home, "Brightleaf Labs", "Downloads", "sunset.jpg");
            Assert.Equal(file, row.Text);
            Assert.Equal(picture, File.ReadAllBytes(file));
            // 307200 bytes / 1024 gives the "300 KB" shown in column 1.
            Assert.Equal("300 KB", row.SubItems[1].Text);

            row.Selected = true;
            Click("cmdDRemove");
            Assert.Equal(0, downloads.Items.Count);
        }

        [Fact]
        public void RemovingAFinishedRowLeavesARunningDownloadToFinish()
        {
            server.File("/sunset.jpg", picture);
            // 40 ms after each 4 KB chunk: 307200 / 4096 = 75 chunks, about 3 seconds, so this
            // download is still running when the other row is removed.
            server.File("/slow.jpg", picture, 40);
            ListViewItem finished = Download(server.Address + "/sunset.jpg");
            WaitFor(() => finished.SubItems[4].Text == "100%", "the first download to finish");
            ListViewItem running = Download(server.Address + "/slow.jpg");
            // Waits until some bytes have arrived, so the removal happens mid-transfer.
            WaitFor(() => running.SubItems[2].Text != "0 KB", "the first bytes");

            finished.Selected = true;
            Thread.Sleep(200); // the next update of the running row now waits for the UI thread
            Click("cmdDRemove");

            // The running row must still end as Complete with the full file, showing the removal
            // of another row did not stop it.
            WaitFor(() => running.SubItems[3].Text != "Downloading...", "the second download to end");
            Assert.Equal("Complete", running.SubItems[3].Text);
            Assert.Equal("100%", running.SubItems[4].Text);
            Assert.Equal(picture, File.ReadAllBytes(Path.Combine(Home, "Brightleaf Labs", "Downloads", "slow.jpg")));
        }

        [Fact]
        public void CancelStopsADownloadThatCanThenBeRemoved()
        {
            // 200 ms per chunk makes 75 chunks last about 15 seconds, long enough to cancel
            // mid-transfer.
            server.File("/slow.jpg", picture, 200);
            ListViewItem row = Download(server.Address + "/slow.jpg");
            string file = Path.Combine(Home, "Brightleaf Labs", "Downloads", "slow.jpg");
            WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, "the first bytes");
            Assert.Equal("Downloading...", row.SubItems[3].Text);

            row.Selected = true;
            Click("cmdDCancel");
            // One second for the cancel to take effect, then the length is read and read again a
            // second later; equal lengths show the file stopped growing.
            Pump(1000);
            long length = new FileInfo(file).Length;
            Pump(1000);

            Assert.Equal("Cancelled", row.SubItems[3].Text);
            Assert.Equal(length, new FileInfo(file).Length);
            Assert.True(length < picture.Length);
            Click("cmdDRemoveAll");
            Assert.Equal(0, downloads.Items.Count);
        }

        [Fact]
        public void AnAddressThatDoesNotAnswerShowsTheFailure()
        {
            // Only the page comes from the test server; the file address points at a loopback port
            // where no test server listens.
            ListViewItem row = Download("http://127.0.0.1:9/nothing.jpg");

            WaitFor(() => row.SubItems[3].Text != "Downloading...", "the failure");
            Assert.NotEqual("", row.SubItems[3].Text);
            Assert.NotEqual("100%", row.SubItems[4].Text);
        }

        [Fact]
        public void RemoveRefusesARunningDownload()
        {
            server.File("/slow.jpg", picture, 200);
            ListViewItem row = Download(server.Address + "/slow.jpg");
            // With a download running, Remove All leaves the row in place.
            Click("cmdDRemoveAll");

            Assert.Equal(1, downloads.Items.Count);
            row.Selected = true;
            // Cancels so the transfer stops before the window is disposed.
            Click("cmdDCancel");
        }
    }
}
