/*
 * Drives the real MainForm and FirstRunForm against a local WebServer that the program reaches as
 * its proxy, with one small page registered per path. Each test starts the form through the
 * Harness helpers, acts as a user would by clicking tool strip items or navigating the embedded
 * browsers, and waits until the form's state shows the expected reaction. The server lives as long
 * as the test instance and is stopped after the harness in Dispose.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Skybound.Gecko;
using Xunit;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The vendor pages, answered by a local server that the program reaches as its proxy. A
    /// person's click on a link is a Navigate to the link's address.
    /// </summary>
    public class BrowserTests : Harness
    {
        /// <summary>
        /// Tests compare Url.ToString() with this exactly, so it must be written the way Uri prints
        /// it.
        /// </summary>
        private const string Help = "http://www.wallpaper-portal.example/software/wallpapermaker2/ipodtouch_1g/help/index.php";

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own server.
        /// </summary>
        private readonly WebServer site = new WebServer();

        public BrowserTests()
        {
            // Set before any form is started, so the first page request already goes to this
            // server.
            site.UseAsProxy();
            // Paths are given without the device folder; the tests load them under folders such as
            // ipodtouch_1g and iphone_3g.
            site.Page("/start/index.php", "Wallpaperio Maker");
            site.Page("/help/index.php", "Wallpaperio Maker");
            site.Page("/go/make.php", "Go:MakeWallpaper");
            site.Page("/go/help.php", "Redirect:" + Help);
            site.Page("/interstitial/index.php", "Interstitial");
            site.Page("/close/wallpaper.php", "Close:MakeWallpaper");
            site.Page("/firstrun/index.php", "Wallpaperio Maker - First Run");
            site.Page("/firstrun/1.php", "First Run - 1");
        }

        /// <summary>
        /// The harness is torn down before the server, so the server is still up while the harness
        /// cleans up.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            site.Dispose();
        }

        private static GeckoWebBrowser Browser(Form form, string name)
        {
            GeckoWebBrowser browser = Get<GeckoWebBrowser>(form, name);
            // Dock becoming Fill is taken as the sign that the named browser has shown its first
            // page.
            WaitFor(() => browser.Dock == DockStyle.Fill, "the first page of " + name);
            return browser;
        }

        private static void Follow(GeckoWebBrowser browser, string link)
        {
            // Resolves link against the current page: "../go/make.php" from
            // .../ipodtouch_1g/start/index.php?version=... gives .../ipodtouch_1g/go/make.php.
            browser.Navigate(new Uri(browser.Url, link).AbsoluteUri);
        }

        [Fact]
        public void HomePageTitlesDriveTheMainWindow()
        {
            MainForm form = Start();
            GeckoWebBrowser home = Browser(form, "webHome");
            Assert.True(home.Visible);
            Assert.Contains("/ipodtouch_1g/start/index.php?version=", home.Url.ToString());

            Follow(home, "../go/make.php");
            TabControl tabs = Get<TabControl>(form, "tabMain");
            WaitFor(() => tabs.SelectedTab.Name == "tabEditor", "the Editor tab");
            Assert.True(((ToolStripButton)MenuItem(form, "tsbEditor")).Checked);

            // The Redirect: page's navigation to Help happens during its title event, so it
            // replaces the go/help.php entry: history becomes start, make, Help, and Back lands on
            // make.php.
            Follow(home, "../go/help.php");
            WaitFor(() => home.Url.ToString() == Help, "the redirect to the help page");
            Get<ToolStrip>(form, "tsHomeBrowser").Items["tsbHBack"].PerformClick();
            WaitFor(() => home.Url.AbsolutePath.EndsWith("/go/make.php"), "going back");
            Get<ToolStrip>(form, "tsHomeBrowser").Items["tsbHForward"].PerformClick();
            WaitFor(() => home.Url.ToString() == Help, "going forward");
        }

        [Fact]
        public void HelpAndHomeButtonsLoadTheirPages()
        {
            MainForm form = Start();
            GeckoWebBrowser home = Browser(form, "webHome");

            MenuItem(form, "tsbHelp").PerformClick();
            WaitFor(() => home.Url.AbsolutePath.EndsWith("/ipodtouch_1g/help/index.php"), "the help page");

            // The start page is reached from the help page with the browser's own Home button.
            MenuItem(form, "tsbHome").PerformClick();
            Get<ToolStrip>(form, "tsHomeBrowser").Items["tsbHHome"].PerformClick();
            WaitFor(() => home.Url.AbsolutePath.EndsWith("/start/index.php"), "the start page");
        }

        [Fact]
        public void SavingAWallpaperShowsTheInterstitialUntilItIsClosed()
        {
            MainForm form = Start();
            Browser(form, "webHome");
            MenuItem(form, "tsbEditor").PerformClick();
            // An 800x600 source still gives a 320x480 file for the default device.
            Get<PictureBox>(form, "picE1Editor").Image = new Bitmap(800, 600);
            // Into the default output folder, which is given with a backslash.
            Get<TextBox>(form, "txtE1OOFilename").Text = "saved";
            Get<Button>(form, "cmdE1Save").PerformClick();

            // The file lands in the default output folder under Home, with .jpg added to the typed
            // name.
            using (Image saved = Image.FromFile(Path.Combine(Home, "Brightleaf Labs", "Wallpaper", "saved.jpg")))
                Assert.Equal(new Size(320, 480), saved.Size);
            GeckoWebBrowser interstitial = Get<GeckoWebBrowser>(form, "webInterstitial");
            ToolStripItem label = MenuItem(form, "tslInterstitial");
            WaitFor(() => label.Visible, "the interstitial");
            Assert.Equal("tabInterstitial", Get<TabControl>(form, "tabMain").SelectedTab.Name);
            Assert.StartsWith("Your Wallpaper has been Saved", label.Text);
            // While the interstitial shows the toolbar buttons are hidden; the loop at the end
            // checks all six come back.
            Assert.False(MenuItem(form, "tsbHome").Visible);
            Assert.EndsWith("/interstitial/index.php?source=CN", interstitial.Url.ToString());

            // The Close: page makes the program blank the interstitial browser and return to the
            // Editor tab.
            Follow(interstitial, "../close/wallpaper.php");
            WaitFor(() => interstitial.Url.ToString() == "about:blank", "closing the interstitial");
            Assert.Equal("tabEditor", Get<TabControl>(form, "tabMain").SelectedTab.Name);
            Assert.False(label.Visible);
            foreach (string button in new[] { "tsbHome", "tsbEditor", "tsbDownloads", "tsbLibrary", "tsbSettings", "tsbHelp" })
                Assert.True(MenuItem(form, button).Visible, button);
        }

        [Fact]
        public void TheSetupWalkthroughChoosesTheLinkedModel()
        {
            // The device key iPhone_3G is the key under which Device.xml keeps the name chosen in
            // the walkthrough.
            MainForm form = Start("/iPhone_3G");
            FirstRunForm setup = OpenForm<FirstRunForm>();
            GeckoWebBrowser walkthrough = Browser(setup, "webHome");
            Assert.EndsWith("/iphone_3g/firstrun/index.php", walkthrough.Url.ToString());

            // The model parameter picks the stored name: iphone_4g becomes iPhone_4G.
            Follow(walkthrough, "1.php?model=iphone_4g");
            WaitFor(() => OpenForm<FirstRunForm>() == null, "the setup window to close");

            Hashtable devices = DeviceList.loadDeviceList(AppData, "Device.xml");
            Assert.Equal("iPhone_4G", ((DeviceEntry)devices["iPhone_3G"]).GetName());
            Assert.True(form.Enabled);
        }

        [Fact]
        public void WithoutTheSiteTheHomePageStaysHidden()
        {
            // With the server stopped every page fetch fails, so no first page is ever shown and
            // the home browser stays hidden after Pump(1000).
            site.Dispose();
            MainForm form = Start();
            Pump(1000);

            Assert.False(Get<GeckoWebBrowser>(form, "webHome").Visible);
        }
    }
}
