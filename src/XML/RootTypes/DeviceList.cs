using System.Collections;
using System.IO;

using System.Xml;
using System.Xml.Serialization;

using Zalnetra.Settings;
using Zalnetra.XML.ElementTypes;

namespace Zalnetra.XML.RootTypes
{
    /// <summary>
    /// Root of Device.xml: the devices set up so far, each with its id and name.
    /// </summary>
    [XmlRoot("DeviceList")]
    public class DeviceList
    {
        [XmlElement("Device")]
        public Device[] devices;

        // default constructor
        public DeviceList() {}

        /// <summary>
        /// Writes every DeviceEntry value of the list to appPath + "\" + file.
        /// </summary>
        public static void saveDeviceList(Hashtable list, string appPath, string file)
        {
            DeviceList deviceList = new DeviceList();
            deviceList.devices = new Device[list.Count];

            int a = 0;
            foreach (DeviceEntry entry in list.Values)
            {
                deviceList.devices[a++] = new Device(entry);
            }

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DeviceList));

            TextWriter textWrite = new StreamWriter(appPath + "\\" + file);
            xmlSerializer.Serialize(textWrite, deviceList);
            textWrite.Close();
        }

        /// <summary>
        /// Returns the devices keyed by id, or null when the file is missing. Throws if the file is
        /// not valid DeviceList XML.
        /// </summary>
        public static Hashtable loadDeviceList(string appPath, string file)
        {
            if (!File.Exists(appPath + "\\" + file))
                return null;

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DeviceList));
            TextReader textReader = new StreamReader(appPath + "\\" + file);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(textReader, readerSettings);
            DeviceList deviceList;
            try
            {
                deviceList = (DeviceList)xmlSerializer.Deserialize(xmlReader);
            }
            finally
            {
                xmlReader.Close();
                textReader.Close();
            }

            Hashtable list = new Hashtable();
            if (deviceList.devices != null)
            {
                foreach (Device device in deviceList.devices)
                {
                    list.Add(device.Id, new DeviceEntry(device.Id, device.Name));
                }
            }

            return list;
        }
    }
}
