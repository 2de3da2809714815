/*
 * Holds the settings as a small tree: one UserInterface with the window bounds and the tray flag,
 * and one Maker with the default output, device and download folders. The constructor takes all
 * eight values flat and builds the whole tree at once, so none of its branches is null afterwards.
 * The getters return the stored nested objects themselves, so a setter called on a WindowState,
 * General or Defaults taken from them changes this AppSettings in place. No setter replaces a
 * branch; only the values inside the branches change.
 */
namespace Zalnetra.Settings
{
    /// <summary>
    /// In-memory settings of Program.xml, built by XML/RootTypes/Settings.getSettings and read back
    /// by the XML element types when saving.
    /// </summary>
    public class AppSettings
    {
        private UserInterface userInterface;
        private Maker maker;

        /// <summary>
        /// Parameter order is top, left, width, height, and all four are int, so a caller that
        /// passes left before top swaps the window position with no error.
        /// </summary>
        public AppSettings(int top, int left, int width, int height, bool hideToSystemTray,
            string outputFolder, string deviceFolder, string downloadFolder)
        {
            this.userInterface = new UserInterface(new WindowState(top, left, width, height), new General(hideToSystemTray));
            this.maker = new Maker(new Defaults(outputFolder, deviceFolder, downloadFolder));
        }

        /// <summary>
        /// Returns the field itself, not a copy, so later changes made through it are what the XML
        /// types read back when saving.
        /// </summary>
        public UserInterface getUserInterface()
        {
            return userInterface;
        }

        public Maker getMaker()
        {
            return maker;
        }

        /// <summary>
        /// Both references are fixed at construction; only the values inside WindowState and
        /// General can change.
        /// </summary>
        public class UserInterface
        {
            private WindowState windowState;
            private General general;

            public UserInterface(WindowState windowState, General general)
            {
                this.windowState = windowState;
                this.general = general;
            }

            public WindowState getWindowState()
            {
                return windowState;
            }

            public General getGeneral()
            {
                return general;
            }
        }

        /// <summary>
        /// No range checks: negative positions and zero or negative sizes are stored exactly as
        /// given.
        /// </summary>
        public class WindowState
        {
            private int top;
            private int left;
            private int width;
            private int height;

            public WindowState(int top, int left, int width, int height)
            {
                this.top = top;
                this.left = left;
                this.width = width;
                this.height = height;
            }

            public int getTop() { return top; }
            public int getLeft() { return left; }
            public int getWidth() { return width; }
            public int getHeight() { return height; }

            /// <summary>
            /// Each setter changes one value only; moving the window takes setTop and setLeft,
            /// resizing it setWidth and setHeight.
            /// </summary>
            public void setTop(int top) { this.top = top; }
            public void setLeft(int left) { this.left = left; }
            public void setWidth(int width) { this.width = width; }
            public void setHeight(int height) { this.height = height; }
        }

        public class General
        {
            private bool hideToSystemTray;

            public General(bool hideToSystemTray)
            {
                this.hideToSystemTray = hideToSystemTray;
            }

            public bool getHideToSystemTray() { return hideToSystemTray; }
            public void setHideToSystemTray(bool hideToSystemTray) { this.hideToSystemTray = hideToSystemTray; }
        }

        /// <summary>
        /// Holds only the Defaults, which can't be replaced, only changed through its setters.
        /// </summary>
        public class Maker
        {
            private Defaults defaults;

            public Maker(Defaults defaults)
            {
                this.defaults = defaults;
            }

            public Defaults getDefaults()
            {
                return defaults;
            }
        }

        /// <summary>
        /// Paths are stored as given, with no check, normalising or folder creation, so null, empty
        /// or relative strings pass through unchanged.
        /// </summary>
        public class Defaults
        {
            private string outputFolder;
            private string deviceFolder;
            private string downloadFolder;

            public Defaults(string outputFolder, string deviceFolder, string downloadFolder)
            {
                this.outputFolder = outputFolder;
                this.deviceFolder = deviceFolder;
                this.downloadFolder = downloadFolder;
            }

            public string getOutputFolder() { return outputFolder; }
            public string getDeviceFolder() { return deviceFolder; }
            public string getDownloadFolder() { return downloadFolder; }

            public void setOutputFolder(string outputFolder) { this.outputFolder = outputFolder; }
            public void setDeviceFolder(string deviceFolder) { this.deviceFolder = deviceFolder; }
            public void setDownloadFolder(string downloadFolder) { this.downloadFolder = downloadFolder; }
        }
    }
}
