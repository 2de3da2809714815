using System.Xml;
using System.Xml.Serialization;
using Zalnetra.Settings;

namespace Zalnetra.XML.ElementTypes
{
    /// <summary>
    /// XML mirror of one DeviceEntry in Device.xml: the device id and the name it was given.
    /// </summary>
    public class Device
    {
        [XmlElement("Id")]
        public string Id;

        [XmlElement("Name")]
        public string Name;

        // default constructor
        public Device() { }

        #region Build for Save
        public Device(DeviceEntry entry)
        {
            this.Id = entry.GetId();
            this.Name = entry.GetName();
        }
        #endregion
    }
}
