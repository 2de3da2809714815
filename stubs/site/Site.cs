// Stand-in for the vendor web sites that the program's pages come from. A small HTTP server on
// 127.0.0.1 that the program reaches as its proxy (http_proxy=http://127.0.0.1:PORT): whatever the
// host, it answers a request from the folder pages/ by the last folder and file of the path, so
// ".../wallpapermaker2/iphone_4g/start/index.php?version=3.00" is pages/start/index.php.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Site
{
    static class Site
    {
        static string pages;

        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono site.exe PORT");
                Environment.Exit(2);
            }

            pages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pages");
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("serving " + pages + " on 127.0.0.1:" + args[0]);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Answer(client)) { IsBackground = true }.Start();
            }
        }

        static void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string requestLine = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    if (requestLine == null) return;

                    string target = requestLine.Split(' ')[1];
                    Uri address = new Uri(new Uri("http://localhost/"), target);
                    string[] segments = address.AbsolutePath.Trim('/').Split('/');
                    string file = segments.Length < 2 ? null
                        : Path.Combine(pages, segments[segments.Length - 2], segments[segments.Length - 1]);

                    if (file == null || !File.Exists(file))
                    {
                        Send(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found"));
                    }
                    else
                    {
                        string type = file.EndsWith(".jpg") ? "image/jpeg" : "text/html; charset=utf-8";
                        Send(stream, "200 OK", type, File.ReadAllBytes(file));
                    }
                    Console.WriteLine(requestLine);
                }
                catch (Exception error)
                {
                    Console.Error.WriteLine(error.Message);
                }
            }
        }

        static void Send(Stream stream, string status, string type, byte[] body)
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
