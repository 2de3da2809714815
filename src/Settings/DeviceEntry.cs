namespace Zalnetra.Settings
{
    /// <summary>
    /// The id is fixed at construction. Only the display name can change afterwards.
    /// </summary>
    public class DeviceEntry
    {
        private string arg;
        private string name;

        // default constructor
        public DeviceEntry() {}

        public DeviceEntry(string arg, string name) {
            this.arg = arg;
            this.name = name;
        }

        public string GetId(){
            return arg;
        }

        public string GetName(){
            return name;
        }

        public void SetName(string name){
            this.name = name;
        }
    }
}
