// Stand-in for the Gecko embedded browser control, a renderer that is not rebuilt here. It fetches
// pages over HTTP, takes their <title> and shows the title and the page's links as clickable
// labels. No HTML rendering and no script.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Skybound.Gecko
{
    public class GeckoWebBrowser : Control
    {
        private static readonly Regex TitlePattern = new Regex("<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex LinkPattern = new Regex("<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TagPattern = new Regex("<[^>]*>");

        private readonly List<Uri> history = new List<Uri>();
        private int position = -1;
        private bool raisingTitle;
        private readonly FlowLayoutPanel page;
        private readonly SynchronizationContext ui = new WindowsFormsSynchronizationContext();

        public GeckoWebBrowser()
        {
            Url = new Uri("about:blank");
            DocumentTitle = "";

            page = new FlowLayoutPanel();
            page.Dock = DockStyle.Fill;
            page.FlowDirection = FlowDirection.TopDown;
            page.WrapContents = false;
            page.AutoScroll = true;
            Controls.Add(page);
        }

        public event EventHandler DocumentTitleChanged;

        public Uri Url { get; private set; }

        public string DocumentTitle { get; private set; }

        /// <summary>
        /// Loads the page in the background. A navigation started while DocumentTitleChanged is
        /// being raised is a redirect: the new page takes the place of the current one in the
        /// history.
        /// </summary>
        public void Navigate(string address)
        {
            Load(new Uri(address), raisingTitle ? position : position + 1, true);
        }

        public void GoBack()
        {
            if (position > 0) Load(history[position - 1], position - 1, false);
        }

        public void GoForward()
        {
            if (position < history.Count - 1) Load(history[position + 1], position + 1, false);
        }

        private void Load(Uri address, int entry, bool newEntry)
        {
            if (address.AbsoluteUri == "about:blank")
            {
                Show(address, "", entry, newEntry);
                return;
            }

            // Only the page's HTML is fetched; images, style sheets and scripts it refers to are
            // never requested, while Gecko loads them with the page.
            ThreadPool.QueueUserWorkItem(delegate
            {
                string html;
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        html = client.DownloadString(address);
                    }
                }
                catch (Exception)
                {
                    // A page that can't be fetched is not loaded.
                    return;
                }
                ui.Post(delegate { Show(address, html, entry, newEntry); }, null);
            });
        }

        private void Show(Uri address, string html, int entry, bool newEntry)
        {
            if (IsDisposed) return;

            if (newEntry)
            {
                history.RemoveRange(entry, history.Count - entry);
                history.Add(address);
            }
            position = entry;

            Url = address;
            Match title = TitlePattern.Match(html);
            DocumentTitle = title.Success ? PlainText(title.Groups[1].Value) : "";

            page.Controls.Clear();
            Label heading = new Label();
            heading.AutoSize = true;
            heading.Font = new Font(Font, FontStyle.Bold);
            heading.Text = DocumentTitle;
            page.Controls.Add(heading);

            foreach (Match link in LinkPattern.Matches(html))
            {
                Uri target = new Uri(address, WebUtility.HtmlDecode(link.Groups[1].Value));
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                label.Text = PlainText(link.Groups[2].Value);
                label.LinkClicked += delegate { Navigate(target.AbsoluteUri); };
                page.Controls.Add(label);
            }

            raisingTitle = true;
            try
            {
                if (DocumentTitleChanged != null) DocumentTitleChanged(this, EventArgs.Empty);
            }
            finally
            {
                raisingTitle = false;
            }
        }

        private static string PlainText(string html)
        {
            return WebUtility.HtmlDecode(TagPattern.Replace(html, "")).Trim();
        }
    }
}
