/*
 * Small dialog that lists the shell's device names in a drop-down list. Pressing Select maps the
 * chosen text back to a key, re-enables the main form, passes the choice on and closes.
 */
using System;
using System.Windows.Forms;

using Zalnetra.Core;

namespace Zalnetra
{
    public partial class DeviceSelectForm : Form
    {
        private ShellController ZalnetraGUI;

        public DeviceSelectForm()
        {
            InitializeComponent();
        }

        public DeviceSelectForm(ShellController zalnetraGUI)
        {
            InitializeComponent();

            this.ZalnetraGUI = zalnetraGUI;

            // Items are added in the order GetDeviceNames returns them. With none, setting
            // SelectedIndex to 0 below throws ArgumentOutOfRangeException.
            loadDeviceNames(this.ZalnetraGUI.GetDeviceNames());

            // select first device
            cmbDevice.SelectedIndex = 0;
        }

        private void cmdDevice_Click(object sender, EventArgs e)
        {
            string key = this.ZalnetraGUI.GetKeyFromName(cmbDevice.Text);

            this.ZalnetraGUI.SetFormEnabled(true);
            this.ZalnetraGUI.SelectDeviceByName(key);

            this.Close();
        }

        /// <summary>
        /// Each entry from GetDeviceNames goes through GetNameFromKey before display, so the text
        /// shown is what cmdDevice_Click later maps back with GetKeyFromName.
        /// </summary>
        private void loadDeviceNames(string[] keys)
        {
            string name;
            foreach (string item in keys)
            {
                name = this.ZalnetraGUI.GetNameFromKey(item);

                cmbDevice.Items.Add( name );
            }
        }
    }
}
