/*
 * Holds one device's id and display name. The id is fixed at construction and only the name can
 * change; the controller treats an empty name as a device not yet set up.
 */
namespace Zalnetra.Settings
{
    public class DeviceEntry
    {
        private string id;
        private string name;

        // default constructor
        public DeviceEntry() {}

        public DeviceEntry(string id, string name) {
            this.id = id;
            this.name = name;
        }

        public string GetId(){
            return id;
        }

        public string GetName(){
            return name;
        }

        public void SetName(string name){
            this.name = name;
        }
    }
}
