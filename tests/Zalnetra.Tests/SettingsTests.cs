/*
 * Checks how the program records and reloads its device list and settings in the application-data
 * folder, which Harness empties before each test. Some tests prepare that folder with SaveDevices,
 * which writes through the program's own DeviceList class. They then start the window and answer
 * the setup or device-choice dialog by setting its combo box and clicking its button. Others save
 * settings or a window placement and close with CloseWindow so the closing handler runs. They then
 * start a new window and read the values back from controls or from Device.xml.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnetra.Core;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;

namespace Zalnetra.Tests
{
    public class SettingsTests : Harness
    {
        /// <summary>
        /// Builds a Hashtable keyed by each entry's id; Add throws if two entries share an id.
        /// </summary>
        private void SaveDevices(params DeviceEntry[] devices)
        {
            Hashtable list = new Hashtable();
            foreach (DeviceEntry device in devices) list.Add(device.GetId(), device);
            Directory.CreateDirectory(AppData);
            // Places the shipped Program.xml beside the device list. File.Copy throws if the
            // target exists, so call this at most once per test.
            File.Copy(Path.Combine(InstallFolder, "Settings", "Program.xml"), Path.Combine(AppData, "Program.xml"));
            DeviceList.saveDeviceList(list, AppData, "Device.xml");
        }

        [Fact]
        public void FinishingInitialSetupRecordsTheChosenDevice()
        {
            // The argument is a "/" followed by a device id that the shipped list lacks, which
            // opens initial setup.
            MainForm form = Start("/iPhone_3G");
            FirstRunForm setup = OpenForm<FirstRunForm>();

            // The chosen model is also the id of the shipped device.
            Get<ComboBox>(setup, "cmbApple").Text = "iPod Touch (1st Generation)";
            Get<Button>(setup, "cmdApple").PerformClick();
            Application.DoEvents();

            // The shipped entry stays. A new entry keyed by the argument's id is added, and its
            // name is the chosen model's id.
            Hashtable devices = DeviceList.loadDeviceList(AppData, "Device.xml");
            Assert.Equal(new[] { "iPhone_3G", "iPodTouch_1G" }, devices.Keys.Cast<string>().OrderBy(key => key));
            Assert.Equal("iPodTouch_1G", ((DeviceEntry)devices["iPhone_3G"]).GetName());
            Assert.Null(OpenForm<FirstRunForm>());
            // The main window is enabled again once setup closes.
            Assert.True(form.Enabled);
            Assert.Equal("iPod Touch (1st Generation)", Get<ComboBox>(form, "cmbSDevice").Text);
        }

        [Fact]
        public void StartWithTwoDevicesAsksWhichOne()
        {
            // Two saved devices, one with an empty name and one whose name is another model's id.
            SaveDevices(new DeviceEntry("iPodTouch_1G", ""), new DeviceEntry("iPhone_3G", "iPhone_4G"));

            MainForm form = Start();
            DeviceSelectForm select = OpenForm<DeviceSelectForm>();
            // The main window stays disabled while the choice dialog is open.
            Assert.False(form.Enabled);
            ComboBox devices = Get<ComboBox>(select, "cmbDevice");
            // The dialog lists display names; the test sorts them, so their order is not checked.
            Assert.Equal(new[] { "iPhone 4", "iPod Touch (1st Generation)" }, devices.Items.Cast<string>().OrderBy(name => name));

            devices.Text = "iPhone 4";
            Get<Button>(select, "cmdDevice").PerformClick();
            Application.DoEvents();

            Assert.Null(OpenForm<DeviceSelectForm>());
            Assert.True(form.Enabled);
            // The title follows the entry's id, while the Settings combo shows the display name of
            // the entry's stored name.
            Assert.Equal(DeviceCatalog.GetWallpaperTitle("iPhone_3G"), form.Text);
            Assert.Equal("iPhone 4", Get<ComboBox>(form, "cmbSDevice").Text);

            // The shipped device, which has no name, is listed and chosen by its id.
            CloseWindow(form);
            // The saved list still has two devices, so the dialog opens again.
            form = Start();
            select = OpenForm<DeviceSelectForm>();
            Get<ComboBox>(select, "cmbDevice").Text = "iPod Touch (1st Generation)";
            Get<Button>(select, "cmdDevice").PerformClick();
            Application.DoEvents();

            Assert.Null(OpenForm<DeviceSelectForm>());
            Assert.True(form.Enabled);
            Assert.Equal(DeviceCatalog.GetWallpaperTitle("iPodTouch_1G"), form.Text);
        }

        [Fact]
        public void SavedSettingsAreShownAfterARestart()
        {
            // A single saved device, so no choice dialog opens.
            SaveDevices(new DeviceEntry("iPhone_3G", "iPhone_4G"));
            MainForm form = Start();
            MenuItem(form, "tsbSettings").PerformClick();
            Get<ComboBox>(form, "cmbSDevice").Text = "PSP (PlayStation Portable)";
            Get<CheckBox>(form, "chkSUHideToTray").Checked = true;
            Get<TextBox>(form, "txtSOutputDir").Text = Path.Combine(Scratch, "out");
            Get<TextBox>(form, "txtSDeviceDir").Text = Path.Combine(Scratch, "device");
            Get<TextBox>(form, "txtSDownloadDir").Text = Path.Combine(Scratch, "downloads");
            Get<Button>(form, "cmdSSaveSettings").PerformClick();
            // CloseWindow runs the closing handler before the next start reads the files.
            CloseWindow(form);

            // The entry keeps its id key; only its stored name changes to the chosen model's id.
            Assert.Equal("PSP", ((DeviceEntry)DeviceList.loadDeviceList(AppData, "Device.xml")["iPhone_3G"]).GetName());
            form = Start();
            Assert.Equal("PSP (PlayStation Portable)", Get<ComboBox>(form, "cmbSDevice").Text);
            Assert.True(Get<CheckBox>(form, "chkSUHideToTray").Checked);
            Assert.Equal(Path.Combine(Scratch, "out"), Get<TextBox>(form, "txtSOutputDir").Text);
            // The saved output folder also fills the editor's output folder box.
            Assert.Equal(Path.Combine(Scratch, "out"), Get<TextBox>(form, "txtE1OOFolder").Text);
            Assert.Equal(Path.Combine(Scratch, "device"), Get<TextBox>(form, "txtSDeviceDir").Text);
            Assert.Equal(Path.Combine(Scratch, "downloads"), Get<TextBox>(form, "txtSDownloadDir").Text);
        }

        [Fact]
        public void ClosingKeepsTheWindowPlacementForTheNextStart()
        {
            MainForm form = Start();
            form.SetBounds(40, 30, 900, 650);
            // Lets the move and resize be handled before closing.
            Application.DoEvents();
            CloseWindow(form);

            form = Start();
            Assert.Equal(new[] { 40, 30, 900, 650 }, new[] { form.Left, form.Top, form.Width, form.Height });

            // A minimized window is reported at -32000: its close keeps the last placement.
            form.SetBounds(-32000, -32000, 160, 28);
            // The window is put at the -32000 position, and the next start must still restore 40,
            // 30, 900, 650.
            Application.DoEvents();
            CloseWindow(form);
            form = Start();
            Assert.Equal(new[] { 40, 30, 900, 650 }, new[] { form.Left, form.Top, form.Width, form.Height });
        }

        [Fact]
        public void DeviceListIsKeyedByIdAndMissingFileGivesNull()
        {
            // A missing file gives null, not an empty table.
            Assert.Null(DeviceList.loadDeviceList(Scratch, "Device.xml"));

            Hashtable list = DeviceList.loadDeviceList(Path.Combine(InstallFolder, "Settings"), "Device.xml");
            Assert.Equal("", ((DeviceEntry)list["iPodTouch_1G"]).GetName());
            // The shipped list holds exactly one entry, and its name is empty.
            Assert.Equal(1, list.Count);
        }
    }
}
