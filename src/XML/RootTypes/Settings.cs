/*
 * Root of the settings XML tree handled by XmlSerializer. loadSettings reads a file into this
 * shape, and getSettings flattens it into an AppSettings store. In the other direction, the
 * AppSettings constructor rebuilds the tree through the UserInterface and Maker element types for
 * saveSettings to write out. The controller keeps the flat store, not this tree.
 */
using System.IO;

using System.Xml;
using System.Xml.Serialization;

using Zalnetra.Settings;
using Zalnetra.XML.ElementTypes;

namespace Zalnetra.XML.RootTypes
{
    [XmlRoot("Settings")]
    public class Settings
    {
        [XmlElement("UserInterface")]
        public UserInterface userInterface;

        [XmlElement("Maker")]
        public Maker maker;

        // default constructor
        public Settings() {}

        #region Build for Save
        public Settings(AppSettings store)
        {
            this.userInterface = new UserInterface(store);
            this.maker = new Maker(store);
        }
        #endregion

        /// <summary>
        /// StreamWriter creates or overwrites the file at appPath, a backslash and file, so earlier
        /// contents are replaced rather than merged.
        /// </summary>
        public static void saveSettings(Settings settings, string appPath, string file)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));

            TextWriter textWrite = new StreamWriter(appPath + "\\" + file);
            xmlSerializer.Serialize(textWrite, settings);
            textWrite.Close();
        }

        public static Settings loadSettings(string appPath, string file)
        {
            Settings settings = null;

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
            TextReader textReader = new StreamReader(appPath + "\\" + file);
            // With DTD processing prohibited and no resolver, a document that carries a DOCTYPE
            // makes the reader throw XmlException, and no external resource is fetched. A missing
            // file throws from the StreamReader before the try block. Errors raised inside
            // Deserialize reach the caller after both readers are closed.
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(textReader, readerSettings);
            try
            {
                settings = (Settings)xmlSerializer.Deserialize(xmlReader);
            }
            finally
            {
                xmlReader.Close();
                textReader.Close();
            }

            return settings;
        }

        #region Build for Load
        /// <summary>
        /// Values are passed in the order the AppSettings constructor takes them. Every nested
        /// element must have been present in the file, because a missing one leaves its field null
        /// and these reads then throw NullReferenceException.
        /// </summary>
        public AppSettings getSettings()
        {
            AppSettings settingStore = new AppSettings(
                                                    this.userInterface.windowState.Top,
                                                    this.userInterface.windowState.Left,
                                                    this.userInterface.windowState.Width,
                                                    this.userInterface.windowState.Height,
                                                    this.userInterface.general.HideToSystemTray,
                                                    this.maker.defaults.OutputFolder,
                                                    this.maker.defaults.DeviceFolder,
                                                    this.maker.defaults.DownloadFolder
                                                    );

            return settingStore;
        }
        #endregion
    }
}
