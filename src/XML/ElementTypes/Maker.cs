/*
 * XML element types for the Maker section, which holds the output, device and download folders. A
 * parameterless constructor lets XmlSerializer fill the public fields when loading. A second
 * constructor copies the three folder values out of an AppSettings store so the tree can be
 * written on save.
 */
using System.Xml;
using System.Xml.Serialization;
using Zalnetra.Settings;

namespace Zalnetra.XML.ElementTypes
{
    public class Maker
    {
        [XmlElement("Defaults")]
        public Defaults defaults;

        // default constructor
        public Maker() { }

        #region Build for Save
        public Maker(AppSettings store)
        {
            this.defaults = new Defaults(store);
        }
        #endregion
    }

    public class Defaults
    {
        [XmlElement("OutputFolder")]
        public string OutputFolder;

        [XmlElement("DeviceFolder")]
        public string DeviceFolder;

        [XmlElement("DownloadFolder")]
        public string DownloadFolder;

        // default constructor
        public Defaults() {}

        #region Build for Save
        public Defaults(AppSettings store)
        {
            this.OutputFolder = store.getMaker().getDefaults().getOutputFolder();
            this.DeviceFolder = store.getMaker().getDefaults().getDeviceFolder();
            this.DownloadFolder = store.getMaker().getDefaults().getDownloadFolder();
        }
        #endregion
    }
}
