/*
 * Starts the program with the shipped settings and an empty application-data folder, with and
 * without a device argument. It checks the window state, the device lists and which dialog opens.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalnetra.Core;

namespace Zalnetra.Tests
{
    public class StartTests : Harness
    {
        [Fact]
        public void StartWithoutArgumentOpensTheDefaultDevice()
        {
            MainForm form = Start();

            Assert.Equal(DeviceCatalog.GetWallpaperTitle("iPodTouch_1G"), form.Text);
            Assert.True(form.Enabled);
            Assert.Equal("tabHome", Get<TabControl>(form, "tabMain").SelectedTab.Name);
            // Both device combos, in Settings and in the editor, list 43 models.
            Assert.Equal(43, Get<ComboBox>(form, "cmbSDevice").Items.Count);
            Assert.Equal(43, Get<ComboBox>(form, "cmbE1DODevice").Items.Count);
            Assert.Equal("iPod Touch (1st Generation)", Get<ComboBox>(form, "cmbSDevice").Text);
            Assert.Null(OpenForm<FirstRunForm>());
            Assert.Null(OpenForm<DeviceSelectForm>());

            // Application.ProductVersion, which the home page is sent, is the program's 3.00.
            Assert.Equal("3.00", typeof(MainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }

        [Fact]
        public void StartWithANewDeviceOpensInitialSetup()
        {
            // An id missing from the shipped device list, so initial setup opens and disables the
            // main window.
            MainForm form = Start("/iPhone_3G");

            Assert.False(form.Enabled);
            FirstRunForm setup = OpenForm<FirstRunForm>();
            Assert.NotNull(setup);
            Assert.Equal("Initial Setup", setup.Text);
            TabControl tabs = Get<TabControl>(setup, "tabFirstRun");
            // The setup dialog has a single tab.
            Assert.Equal(new[] { "Apple" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
            Assert.Equal("iPhone 3GS", Get<ComboBox>(setup, "cmbApple").Text);

            // The install settings were copied, and the default folders lie in the documents folder.
            Assert.True(File.Exists(Path.Combine(AppData, "Device.xml")));
            string settings = ReadAppData("Program.xml");
            // These expected strings join Home and the subfolders with backslashes and compare
            // them as literal text in Program.xml. The folder check below builds its path with
            // Path.Combine.
            Assert.Contains("<DownloadFolder>" + Home + "\\Brightleaf Labs\\Downloads</DownloadFolder>", settings);
            Assert.Contains("<OutputFolder>" + Home + "\\Brightleaf Labs\\Wallpaper</OutputFolder>", settings);
            Assert.True(Directory.Exists(Path.Combine(Home, "Brightleaf Labs", "Downloads")));
        }
    }
}
