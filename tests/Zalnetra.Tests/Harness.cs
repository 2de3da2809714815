using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalnetra.Tests
{
    /// <summary>
    /// Runs each test as the program runs on a fresh machine: the install folder is this build
    /// output with its shipped settings, the application-data folder is new and empty, the
    /// documents folder (HOME, see test.runsettings) is emptied, and no window is left open.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        protected static readonly string InstallFolder = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
        private static readonly Dictionary<string, byte[]> shippedSettings = new Dictionary<string, byte[]>();

        static Harness()
        {
            // Application.StartupPath, the program's install folder, is the folder of the
            // process's first argument: make it this build output rather than the test host's.
            mono_runtime_set_main_args(1, new[] { Path.Combine(InstallFolder, "Zalnetra.exe") });
            foreach (string file in Directory.GetFiles(Path.Combine(InstallFolder, "Settings")))
                shippedSettings[file] = File.ReadAllBytes(file);
        }

        protected readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        protected readonly string AppData;
        protected readonly string Scratch;

        protected Harness()
        {
            Assert.StartsWith(Path.GetTempPath().TrimEnd('/'), Home);
            Scratch = Path.Combine(Home, "scratch");
            foreach (string folder in new[] { Scratch, Path.Combine(Home, "Brightleaf Labs"), Path.Combine(Home, ".config", "Brightleaf Labs") })
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(Scratch);

            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            AppData = Path.Combine(Home, ".config", "Brightleaf Labs", "WallpaperMakerApp2", "Settings");

            RestoreShippedSettings();

            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
        }

        /// <summary>
        /// Also after each test, so that the next run reads the shipped settings, not the last
        /// test's.
        /// </summary>
        private static void RestoreShippedSettings()
        {
            foreach (KeyValuePair<string, byte[]> file in shippedSettings)
                File.WriteAllBytes(file.Key, file.Value);
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            Application.DoEvents();
            RestoreShippedSettings();
        }

        /// <summary>
        /// Starts the program as Program.Main does and lets its first messages run.
        /// </summary>
        protected static MainForm Start(params string[] args)
        {
            MainForm form = new MainForm(args);
            // Under Mono a window disabled before it is first shown takes no clicks once enabled
            // again, so a dialog opened at start disables it only after this.
            bool enabledWhenShown = false;
            form.Load += delegate { enabledWhenShown = form.Enabled; };
            form.Show();
            Pump(200);
            Assert.True(enabledWhenShown, "the main window was disabled before it was shown");
            return form;
        }

        /// <summary>
        /// Closes the window as the user does, so that its Closing handler runs.
        /// </summary>
        protected static void CloseWindow(Form form)
        {
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static ToolStripItem MenuItem(Form form, string name)
        {
            return Get<ToolStrip>(form, "tsMenu").Items[name];
        }

        protected static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        protected string ReadAppData(string file)
        {
            return File.ReadAllText(Path.Combine(AppData, file));
        }
    }

    /// <summary>
    /// A web server on 127.0.0.1 for the tests. The program reaches it directly by its address,
    /// and as its proxy for the vendor addresses, which the tests then answer by the path's end.
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Dictionary<string, byte[]> bodies = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, int> delays = new Dictionary<string, int>();

        public WebServer()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Answers every request whose path ends in pathEnd with an HTML page of that title.
        /// </summary>
        public void Page(string pathEnd, string title, string body = "")
        {
            File(pathEnd, Encoding.UTF8.GetBytes("<html><head><title>" + title + "</title></head><body>" + body + "</body></html>"));
        }

        /// <summary>
        /// Answers with these bytes, sent 4 KB at a time with delayPerChunk milliseconds between.
        /// </summary>
        public void File(string pathEnd, byte[] body, int delayPerChunk = 0)
        {
            lock (bodies)
            {
                bodies[pathEnd] = body;
                delays[pathEnd] = delayPerChunk;
            }
        }

        /// <summary>
        /// Makes the program use this server as its web proxy, as http_proxy does.
        /// </summary>
        public void UseAsProxy()
        {
            WebRequest.DefaultWebProxy = new WebProxy(Address);
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Answer(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // stopped
            }
            catch (ObjectDisposedException)
            {
                // stopped
            }
        }

        private void Answer(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string target = reader.ReadLine().Split(' ')[1];
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                    string path = new Uri(new Uri("http://localhost/"), target).AbsolutePath;
                    byte[] body = null;
                    int delay = 0;
                    lock (bodies)
                    {
                        foreach (string pathEnd in bodies.Keys)
                        {
                            if (path.EndsWith(pathEnd))
                            {
                                body = bodies[pathEnd];
                                delay = delays[pathEnd];
                            }
                        }
                    }

                    string head = body == null ? "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\n\r\n"
                        : "HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    for (int sent = 0; body != null && sent < body.Length; sent += 4096)
                    {
                        stream.Write(body, sent, Math.Min(4096, body.Length - sent));
                        Thread.Sleep(delay);
                    }
                }
            }
            catch (IOException)
            {
                // the program closed the connection
            }
        }
    }
}
