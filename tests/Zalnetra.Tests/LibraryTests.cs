/*
 * Checks the Library tab's two file lists: a PC output folder and a device folder, both set
 * through the Settings tab before the Library tab opens. The constructor fills the PC folder with
 * four files, each holding its own name as text. Tests can therefore read a file back to tell
 * where it went. Each test selects rows by their shown name and presses a button. It then compares
 * the folders on disk with the names the lists show.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zalnetra.Tests
{
    public class LibraryTests : Harness
    {
        private readonly string pc;
        private readonly string device;
        private readonly MainForm form;

        public LibraryTests()
        {
            pc = Path.Combine(Scratch, "pc");
            device = Path.Combine(Scratch, "device");
            Directory.CreateDirectory(pc);
            Directory.CreateDirectory(device);
            // The mix of extensions, including the upper-case .JPG, tests which files the list
            // leaves out; only "a" and "b" are expected.
            foreach (string name in new[] { "a.jpg", "b.jpg", "c.png", "d.JPG" })
                File.WriteAllText(Path.Combine(pc, name), name);

            // The Library tab opens on the folders of the Settings tab.
            form = Start();
            Get<TextBox>(form, "txtSOutputDir").Text = pc;
            Get<TextBox>(form, "txtSDeviceDir").Text = device;
            MenuItem(form, "tsbLibrary").PerformClick();
        }

        /// <summary>
        /// Rows show the file name without its extension, so these are bare names such as "a".
        /// </summary>
        private static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Looked up on each use rather than stored.
        /// </summary>
        private ListView PcList { get { return Get<ListView>(form, "lvLPCFiles"); } }

        private ListView DeviceList { get { return Get<ListView>(form, "lvLDeviceFiles"); } }

        private static void Select(ListView list, string name)
        {
            // Single throws when no row, or more than one row, has that text.
            list.Items.Cast<ListViewItem>().Single(item => item.Text == name).Selected = true;
            Application.DoEvents();
        }

        private void Click(string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ThePcListShowsTheJpegFilesWithSizeAndDate()
        {
            Assert.Equal(new[] { "a", "b" }, Names(PcList));
            ListViewItem a = PcList.Items[0];
            // a.jpg holds 5 bytes ("a.jpg") and is shown as "1 KB".
            Assert.Equal("1 KB", a.SubItems[1].Text);
            // The date column uses the current culture's general short format, "g".
            Assert.Equal(File.GetLastWriteTime(Path.Combine(pc, "a.jpg")).ToString("g"), a.SubItems[2].Text);
            Assert.Empty(Names(DeviceList));
        }

        [Fact]
        public void RenameKeepsTheExtension()
        {
            Select(PcList, "a");
            Assert.Equal("a", Get<TextBox>(form, "txtLEditName").Text);
            // The new name is typed without an extension; the file becomes beach.jpg with its
            // contents unchanged.
            Get<TextBox>(form, "txtLEditName").Text = "beach";
            Click("cmdLEditName");

            Assert.Equal("a.jpg", File.ReadAllText(Path.Combine(pc, "beach.jpg")));
            Assert.False(File.Exists(Path.Combine(pc, "a.jpg")));
            Assert.Equal(new[] { "b", "beach" }, Names(PcList));
        }

        [Fact]
        public void CopyToDeviceLeavesTheFileInBothFolders()
        {
            Select(PcList, "b");
            Click("cmdLCopyToDevice");

            Assert.Equal("b.jpg", File.ReadAllText(Path.Combine(device, "b.jpg")));
            Assert.True(File.Exists(Path.Combine(pc, "b.jpg")));
            Assert.Equal(new[] { "b" }, Names(DeviceList));
            Assert.Equal(new[] { "a", "b" }, Names(PcList));
        }

        [Fact]
        public void MoveToPcTakesTheFileOffTheDevice()
        {
            File.WriteAllText(Path.Combine(device, "e.jpg"), "e.jpg");
            // Clicking the tab again reloads the lists so that e.jpg, written after start-up,
            // appears.
            MenuItem(form, "tsbLibrary").PerformClick();

            Select(DeviceList, "e");
            Click("cmdLMoveToPC");

            Assert.False(File.Exists(Path.Combine(device, "e.jpg")));
            Assert.Equal("e.jpg", File.ReadAllText(Path.Combine(pc, "e.jpg")));
            Assert.Empty(Names(DeviceList));
            Assert.Equal(new[] { "a", "b", "e" }, Names(PcList));
        }

        [Fact]
        public void DeleteRemovesTheSelectedFiles()
        {
            Select(PcList, "a");
            Select(PcList, "b");
            Click("cmdLDelete");

            // Only the two files the list does not show stay on disk.
            Assert.Equal(new[] { "c.png", "d.JPG" }, Directory.GetFiles(pc).Select(Path.GetFileName).OrderBy(name => name));
            Assert.Empty(Names(PcList));
        }
    }
}
