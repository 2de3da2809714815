// Stand-in for the shell's COM type library (Shell32), which Linux does not have. Only the
// folder picker that MainForm.GetSelectedDir calls: it shows WinForms' FolderBrowserDialog.
using System.Windows.Forms;

namespace Shell32
{
    public class ShellClass
    {
        /// <summary>
        /// Returns a Folder2 for the chosen folder, or null when the dialog is cancelled.
        /// </summary>
        public object BrowseForFolder(int hwnd, string title, int options, object rootFolder)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = title;
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                return new Folder2(dialog.SelectedPath);
            }
        }
    }

    public class Folder2
    {
        public Folder2(string path)
        {
            Self = new FolderItem(path);
        }

        public FolderItem Self { get; private set; }
    }

    public class FolderItem
    {
        public FolderItem(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }
}
