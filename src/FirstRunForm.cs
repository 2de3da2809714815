/*
 * Runs a first-run setup window where the user picks the device the shell should target. The user
 * can choose a model on a maker tab and press Finish, or follow pages in the embedded Gecko
 * browser whose titles drive the choice. SetDevice prepares the form. It clears the tab control,
 * adds back the tab of each maker that owns the stored key, fills that tab's combo from
 * DeviceCatalog and starts the browser on a page built from the key. Each later page load raises
 * DocumentTitleChanged, which matches the title and may read a model, firmware or drive letter
 * from the query string. Selections go through SelectDevice, which hands the keys to the shell and
 * closes the form.
 */
namespace Zalnetra {
	using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Zalnetra.Core;
    
    public class FirstRunForm : Form {
        
        /// <summary>
        /// Receives the chosen device and is re-enabled on close. Only the second constructor sets
        /// it, and SelectDevice, CloseFirstRun and GetDeviceSegment all dereference it.
        /// </summary>
        private ShellController shell;

        /// <summary>
        /// Key of the device the form was opened for. The second constructor gives it a fixed
        /// default, and SetDevice replaces it. SelectDevice passes it as the first argument of
        /// UpdateDevice, next to the newly chosen key.
        /// </summary>
        private String deviceKey;

        /// <summary>
        /// Designer component container. Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        private GroupBox grpApple;

        private ComboBox cmbApple;

        private PictureBox picIpodModel;

        private Label lblApple1;

        private Label lblApple3;

        private Label lblApple2;

        /// <summary>
        /// The designer adds all eleven maker pages here. SetDevice clears them and re-adds only
        /// pages whose maker check passes.
        /// </summary>
        private TabControl tabFirstRun;

        private TabPage tabApple;

        /// <summary>
        /// Shown only while cmbSony holds one of the two handheld model names that SelectDevice
        /// also treats specially.
        /// </summary>
        private GroupBox grpPSP;

        private GroupBox grpPSPDir;

        private Label lblPSPDirSearching;

        private GroupBox grpPSPFw;

        private Label lblPSPFw2;

        private Label lblPSPFw1;

        /// <summary>
        /// The firmware text is parsed with the invariant culture, so "2.60" reads as 2.6
        /// regardless of the user's decimal separator.
        /// </summary>
        private ComboBox cmbPSPFw;

        /// <summary>
        /// Folder text sent to the shell for the two special handheld models. FindPsp fills it, or
        /// the drive query value does, or the user types it once chkPSPDir enables it. The designer
        /// lists A:\VIDEO through Z:\VIDEO.
        /// </summary>
        private ComboBox cmbPSPDir;

        private CheckBox chkPSPDir;

        private Button cmdPSPDir;

        private Label lblPSPDir1;

        private Label lblPSPDirNotFound;

        private Label lblPSPDirFound;

        private Button cmdApple;

        private TabPage tabHTC;

        private TabPage tabLG;

        private TabPage tabMicrosoft;

        private TabPage tabMotorola;

        private TabPage tabNintendo;

        private TabPage tabNokia;

        private TabPage tabPalm;

        private TabPage tabRim;

        private TabPage tabSamsung;

        private TabPage tabSony;

        private Button cmdSony;

        private GroupBox grpSony;

        private ComboBox cmbSony;

        private Button cmdSamsung;

        private GroupBox grpSamsung;

        private ComboBox cmbSamsung;

        private Button cmdRim;

        private GroupBox grpRim;

        private ComboBox cmbRim;

        private Button cmdNokia;

        private GroupBox grpNokia;

        private ComboBox cmbNokia;

        private Button cmdNintendo;

        private GroupBox grpNintendo;

        private ComboBox cmbNintendo;

        private Button cmdMotorola;

        private GroupBox grpMotorola;

        private ComboBox cmbMotorola;

        private Button cmdMicrosoft;

        private GroupBox grpMicrosoft;

        private ComboBox cmbMicrosoft;

        private Button cmdHTC;

        private GroupBox grpHTC;

        private ComboBox cmbHTC;

        private Button cmdLG;

        private GroupBox grpLG;

        private ComboBox cmbLG;

        private Button cmdPalm;

        private GroupBox grpPalm;

        private ComboBox cmbPalm;

        /// <summary>
        /// Embedded Gecko browser; its DocumentTitle is the signal the whole form reacts to.
        /// </summary>
        private Skybound.Gecko.GeckoWebBrowser webHome;
        
        /// <summary>
        /// Leaves shell and deviceKey null, so any path that reaches GetDeviceSegment, SelectDevice
        /// or CloseFirstRun needs the other constructor.
        /// </summary>
        public FirstRunForm() {
            this.InitializeComponent();
            // Must follow InitializeComponent, because webHome does not exist until the designer
            // code creates it.
            this.WireEvents();
        }
        
        public FirstRunForm(ShellController zalnetraGUI) {
            this.InitializeComponent();
            this.WireEvents();
            this.shell = zalnetraGUI;
            this.deviceKey = "iPodTouch_1G";
        }

        public void WireEvents() {
            // The title handler is attached here rather than in the designer code, unlike the
            // button and combo handlers.
            this.webHome.DocumentTitleChanged += this.webHome_DocumentTitleChanged;
        }

        /// <summary>
        /// Tests the new title against each known page title in turn, using independent ifs, so
        /// only exact title text selects a branch and unmatched titles do nothing. Most branches
        /// end in SelectDevice, which closes the form.
        /// </summary>
        private void webHome_DocumentTitleChanged(object sender, EventArgs e) {
            // The landing page's title is what reveals the browser and docks it to fill the form's
            // client area.
            if ((this.webHome.DocumentTitle == "Wallpaperio Maker - First Run")) {
                this.webHome.Visible = true;
                this.webHome.Dock = DockStyle.Fill;
            }
            if ((this.webHome.DocumentTitle == "First Run - 1")) {
                // GetModelFromUrl keeps the combo's current text unless the first query pair is
                // named model.
                this.SelectDevice(this.GetModelFromUrl(this.cmbApple.Text, this.webHome.Url.ToString()));
            }
            if (((this.webHome.DocumentTitle == "First Run PSP - 2") 
                        || (this.webHome.DocumentTitle == "First Run PSPgo - 2"))) {
                string url;
                url = this.webHome.Url.ToString();
                string[] urlParts;
                // Only the first name=value pair is read; e.g. "...?firmware=5.50" splits into
                // "firmware" and "5.50", and "5.50" becomes the combo text.
                urlParts = url.Split('?');
                string[] queryParts;
                queryParts = urlParts[1].Split('=');
                if ((queryParts[0] == "firmware")) {
                    // On a DropDownList combo, setting Text selects the matching item, which can
                    // raise cmbPSPFw_SelectedIndexChanged.
                    this.cmbPSPFw.Text = queryParts[1];
                }
            }
            if (((this.webHome.DocumentTitle == "First Run PSP - 3") 
                        || (this.webHome.DocumentTitle == "First Run PSPgo - 3"))) {
                bool found;
                // The drive scan runs before navigating. It may create folders and fills cmbPSPDir
                // on success, and its result picks the success=yes or success=no variant of the
                // next page.
                found = this.FindPsp();
                string deviceFolder;
                // Starts with the first model's lower key; the else branch below replaces it only
                // for the second model's step-3 title.
                deviceFolder = Core.DeviceCatalog.GetLowerKeyFromName("PSP (PlayStation Portable)");
                if ((this.webHome.DocumentTitle == "First Run PSP - 3")) {
                    deviceFolder = Core.DeviceCatalog.GetLowerKeyFromName("PSP (PlayStation Portable)");
                }
                else {
                    if ((this.webHome.DocumentTitle == "First Run PSPgo - 3")) {
                        deviceFolder = Core.DeviceCatalog.GetLowerKeyFromName("PSPgo (PlayStation Portable Go)");
                    }
                }
                if ((found == true)) {
                    // The page path is base + lower key + "/firstrun/4.php", so each model gets
                    // its own step-4 page.
                    this.webHome.Navigate(("http://www.vendor-site.example/software/videoconverter4/" 
                                    + (deviceFolder + "/firstrun/4.php?success=yes")));
                }
                else {
                    this.webHome.Navigate(("http://www.vendor-site.example/software/videoconverter4/" 
                                    + (deviceFolder + "/firstrun/4.php?success=no")));
                }
            }
            if (((this.webHome.DocumentTitle == "First Run PSP - 5") 
                        || (this.webHome.DocumentTitle == "First Run PSPgo - 5"))) {
                string url;
                url = this.webHome.Url.ToString();
                string[] urlParts;
                urlParts = url.Split('?');
                string[] queryParts;
                queryParts = urlParts[1].Split('=');
                string drive;
                // drive stays "none" unless the first pair is named drive. For example, "?drive=G"
                // sets cmbPSPDir to "G:\VIDEO", overwriting whatever FindPsp wrote earlier.
                drive = "none";
                if ((queryParts[0] == "drive")) {
                    drive = queryParts[1];
                }
                if ((drive != "none")) {
                    this.cmbPSPDir.Text = (drive + ":\\VIDEO");
                }
                // The folder is written before SelectDevice because SelectDevice reads cmbPSPDir
                // and then closes the form.
                if ((this.webHome.DocumentTitle == "First Run PSP - 5")) {
                    this.SelectDevice("PSP (PlayStation Portable)");
                }
                if ((this.webHome.DocumentTitle == "First Run PSPgo - 5")) {
                    this.SelectDevice("PSPgo (PlayStation Portable Go)");
                }
            }
            if (((this.webHome.DocumentTitle == "First Run Zune - 1") 
                        || (this.webHome.DocumentTitle == "First Run Zune HD - 1"))) {
                this.SelectDevice(this.GetModelFromUrl(this.cmbMicrosoft.Text, this.webHome.Url.ToString()));
            }
            if (((this.webHome.DocumentTitle == "First Run Pearl - 1") 
                        || (this.webHome.DocumentTitle == "First Run Curve - 1"))) {
                this.SelectDevice(this.GetModelFromUrl(this.cmbRim.Text, this.webHome.Url.ToString()));
            }
            if ((this.webHome.DocumentTitle == "First Run N73 - 1")) {
                this.SelectDevice(this.GetModelFromUrl(this.cmbNokia.Text, this.webHome.Url.ToString()));
            }
            if (((this.webHome.DocumentTitle == "First Run Touch HD - 1") 
                        || (this.webHome.DocumentTitle == "First Run Dream - 1"))) {
                this.SelectDevice(this.GetModelFromUrl(this.cmbHTC.Text, this.webHome.Url.ToString()));
            }
            // The titles from here on map directly to a fixed display name with no query parsing.
            if ((this.webHome.DocumentTitle == "First Run iPad - 1")) {
                this.SelectDevice("iPad (1st Generation)");
            }
            if ((this.webHome.DocumentTitle == "First Run PS3 - 1")) {
                this.SelectDevice("PS3 (PlayStation 3)");
            }
            if ((this.webHome.DocumentTitle == "First Run Xbox360 - 1")) {
                this.SelectDevice("Xbox 360");
            }
            if ((this.webHome.DocumentTitle == "First Run Bold 9000 - 1")) {
                this.SelectDevice("BlackBerry Bold 9000");
            }
            if ((this.webHome.DocumentTitle == "First Run Storm 9500 - 1")) {
                this.SelectDevice("BlackBerry Storm 9500");
            }
            if ((this.webHome.DocumentTitle == "First Run Tour - 1")) {
                this.SelectDevice("BlackBerry Tour 9630");
            }
            if ((this.webHome.DocumentTitle == "First Run N95 - 1")) {
                this.SelectDevice("N95");
            }
            if ((this.webHome.DocumentTitle == "First Run N96 - 1")) {
                this.SelectDevice("N96");
            }
            if ((this.webHome.DocumentTitle == "First Run N97 - 1")) {
                this.SelectDevice("N97");
            }
            if ((this.webHome.DocumentTitle == "First Run 5800XM - 1")) {
                this.SelectDevice("Nokia 5800 XpressMusic");
            }
            if ((this.webHome.DocumentTitle == "First Run Touch Diamond - 1")) {
                this.SelectDevice("HTC Touch Diamond");
            }
            if ((this.webHome.DocumentTitle == "First Run Touch Diamond2 - 1")) {
                this.SelectDevice("HTC Touch Diamond2");
            }
            if ((this.webHome.DocumentTitle == "First Run Touch Pro - 1")) {
                this.SelectDevice("HTC Touch Pro");
            }
            if ((this.webHome.DocumentTitle == "First Run Touch Pro2 - 1")) {
                this.SelectDevice("HTC Touch Pro2");
            }
            if ((this.webHome.DocumentTitle == "First Run Fuze - 1")) {
                this.SelectDevice("HTC Fuze");
            }
            if ((this.webHome.DocumentTitle == "First Run G1 - 1")) {
                this.SelectDevice("T-Mobile G1");
            }
            if ((this.webHome.DocumentTitle == "First Run Magic - 1")) {
                this.SelectDevice("HTC Magic");
            }
            if ((this.webHome.DocumentTitle == "First Run Pre - 1")) {
                this.SelectDevice("Palm Pre");
            }
            if ((this.webHome.DocumentTitle == "First Run Razr V3i - 1")) {
                this.SelectDevice("Motorola RAZR");
            }
            if ((this.webHome.DocumentTitle == "First Run Dare - 1")) {
                this.SelectDevice("LG Dare");
            }
            if ((this.webHome.DocumentTitle == "First Run enV Touch - 1")) {
                this.SelectDevice("LG enV Touch");
            }
            if ((this.webHome.DocumentTitle == "First Run Instinct - 1")) {
                this.SelectDevice("Samsung Instinct");
            }
            if ((this.webHome.DocumentTitle == "First Run W580i - 1")) {
                this.SelectDevice("Sony Ericsson W580i");
            }
        }

        /// <summary>
        /// For the two special names it shows grpPSP and resets firmware to index 0 ("6.31", not
        /// below 2.7). For any other name it only hides the group.
        /// </summary>
        private void cmbSony_SelectedIndexChanged(object sender, EventArgs e) {
            if (((this.cmbSony.Text == "PSP (PlayStation Portable)") 
                        || (this.cmbSony.Text == "PSPgo (PlayStation Portable Go)"))) {
                this.grpPSP.Visible = true;
            }
            else {
                this.grpPSP.Visible = false;
            }
            if (((this.cmbSony.Text == "PSP (PlayStation Portable)") 
                        || (this.cmbSony.Text == "PSPgo (PlayStation Portable Go)"))) {
                this.cmbPSPFw.SelectedIndex = 0;
            }
        }

        private void cmdPSPDir_Click(object sender, EventArgs e) {
            // Does nothing while cmdSony is hidden.
            if ((this.cmdSony.Visible == false)) {
                return;
            }
            // Resets the three status labels to "searching"; SearchForPsp then hides that label
            // again whatever the outcome.
            this.lblPSPDirSearching.Visible = true;
            this.lblPSPDirNotFound.Visible = false;
            this.lblPSPDirFound.Visible = false;
            this.SearchForPsp();
        }

        private void cmbPSPFw_SelectedIndexChanged(object sender, EventArgs e) {
            // Scans only while the browser's URL is "about:blank" and the firmware is below 2.7.
            // For example, "2.60" (2.6) triggers a scan and "2.70" (2.7) does not.
            if ((this.webHome.Url.ToString() == "about:blank")) {
                if ((Double.Parse(this.cmbPSPFw.Text, System.Globalization.CultureInfo.InvariantCulture) < 2.7)) {
                    this.SearchForPsp();
                }
            }
        }

        private void chkPSPDir_CheckedChanged(object sender, EventArgs e) {
            // The manual folder box is editable only while the checkbox is ticked; the designer
            // starts it disabled.
            this.cmbPSPDir.Enabled = this.chkPSPDir.Checked;
        }

        private void cmdApple_Click(object sender, EventArgs e) {
            // Each Finish button passes its combo's display name; SelectDevice maps it to a key.
            this.SelectDevice(this.cmbApple.Text);
        }

        private void cmdHTC_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbHTC.Text);
        }

        private void cmdLG_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbLG.Text);
        }

        private void cmdMicrosoft_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbMicrosoft.Text);
        }

        private void cmdMotorola_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbMotorola.Text);
        }

        private void cmdNintendo_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbNintendo.Text);
        }

        private void cmdNokia_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbNokia.Text);
        }

        private void cmdPalm_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbPalm.Text);
        }

        private void cmdRim_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbRim.Text);
        }

        private void cmdSamsung_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbSamsung.Text);
        }

        private void cmdSony_Click(object sender, EventArgs e) {
            this.SelectDevice(this.cmbSony.Text);
        }

        /// <summary>
        /// Rebuilds the form around key. A key DeviceCatalog knows starts the browser and shows the
        /// owning maker's tab with its models. An unknown key closes the form at once through
        /// CloseFirstRun, which re-enables the shell.
        /// </summary>
        public void SetDevice(String key) {
            this.deviceKey = key;
            // The page objects survive removal because fields still reference them, so the maker
            // checks below can add them back.
            this.tabFirstRun.TabPages.Clear();
            this.tabFirstRun.Dock = DockStyle.Fill;
            if ((Core.DeviceCatalog.IsKnownKey(this.deviceKey) == true)) {
                // The path segment comes from shell.GetLowerKeyFromKey, so shell must be set.
                this.webHome.Navigate(("http://www.vendor-site.example/software/wallpapermaker2/" 
                                + (this.GetDeviceSegment() + "/firstrun/index.php")));
                // Each maker check is independent, and FillModels appends without clearing, so the
                // combo gets the catalog list once per call of SetDevice.
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Apple") == true)) {
                    this.FillModels("Apple");
                    this.tabFirstRun.TabPages.Add(this.tabApple);
                    // Setting Text on the DropDownList selects the entry with that name. For the
                    // Sony combo this raises cmbSony_SelectedIndexChanged, which toggles grpPSP.
                    this.cmbApple.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "HTC") == true)) {
                    this.FillModels("HTC");
                    this.tabFirstRun.TabPages.Add(this.tabHTC);
                    this.cmbHTC.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "LG") == true)) {
                    this.FillModels("LG");
                    this.tabFirstRun.TabPages.Add(this.tabLG);
                    this.cmbLG.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Microsoft") == true)) {
                    this.FillModels("Microsoft");
                    this.tabFirstRun.TabPages.Add(this.tabMicrosoft);
                    this.cmbMicrosoft.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Motorola") == true)) {
                    this.FillModels("Motorola");
                    this.tabFirstRun.TabPages.Add(this.tabMotorola);
                    this.cmbMotorola.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Nokia") == true)) {
                    this.FillModels("Nokia");
                    this.tabFirstRun.TabPages.Add(this.tabNokia);
                    this.cmbNokia.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Palm") == true)) {
                    this.FillModels("Palm");
                    this.tabFirstRun.TabPages.Add(this.tabPalm);
                    this.cmbPalm.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "RIM") == true)) {
                    this.FillModels("RIM");
                    this.tabFirstRun.TabPages.Add(this.tabRim);
                    this.cmbRim.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Samsung") == true)) {
                    this.FillModels("Samsung");
                    this.tabFirstRun.TabPages.Add(this.tabSamsung);
                    this.cmbSamsung.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
                if ((Core.DeviceCatalog.IsModelOfMaker(this.deviceKey, "Sony") == true)) {
                    this.FillModels("Sony");
                    this.tabFirstRun.TabPages.Add(this.tabSony);
                    this.cmbSony.Text = Core.DeviceCatalog.GetNameFromKey(this.deviceKey);
                }
            }
            else {
                this.CloseFirstRun();
            }
        }

        /// <summary>
        /// Appends every model name DeviceCatalog lists for maker to that maker's combo. The maker
        /// string must match one of the spellings below exactly; for example "RIM" fills cmbRim,
        /// and any other string adds nothing.
        /// </summary>
        private void FillModels(String maker) {
            string[] models;
            models = Core.DeviceCatalog.GetModelNamesForMaker(maker);
            for (int i = 0; (i < models.Length); i = (i + 1)) {
                if ((maker == "Apple")) {
                    this.cmbApple.Items.Add(models[i]);
                }
                if ((maker == "HTC")) {
                    this.cmbHTC.Items.Add(models[i]);
                }
                if ((maker == "LG")) {
                    this.cmbLG.Items.Add(models[i]);
                }
                if ((maker == "Microsoft")) {
                    this.cmbMicrosoft.Items.Add(models[i]);
                }
                if ((maker == "Motorola")) {
                    this.cmbMotorola.Items.Add(models[i]);
                }
                if ((maker == "Nokia")) {
                    this.cmbNokia.Items.Add(models[i]);
                }
                if ((maker == "Palm")) {
                    this.cmbPalm.Items.Add(models[i]);
                }
                if ((maker == "RIM")) {
                    this.cmbRim.Items.Add(models[i]);
                }
                if ((maker == "Samsung")) {
                    this.cmbSamsung.Items.Add(models[i]);
                }
                if ((maker == "Sony")) {
                    this.cmbSony.Items.Add(models[i]);
                }
            }
        }

        /// <summary>
        /// Returns the catalog name for the first query pair when that pair is named model,
        /// otherwise the name passed in. For example, "...?model=abc" gives
        /// GetNameFromLowerKey("abc"), and for "model=a&amp;x=b" the value read is "a&amp;x".
        /// </summary>
        private String GetModelFromUrl(String name, String url) {
            string[] urlParts;
            urlParts = url.Split('?');
            string[] queryParts;
            queryParts = urlParts[1].Split('=');
            if ((queryParts[0] == "model")) {
                name = Core.DeviceCatalog.GetNameFromLowerKey(queryParts[1]);
            }
            return name;
        }

        /// <summary>
        /// Maps the display name to a key and hands the shell the form's starting key plus the new
        /// one. The two special handheld names also pass whatever cmbPSPDir holds. The form closes
        /// afterwards in every case.
        /// </summary>
        private void SelectDevice(String name) {
            String key;
            key = Core.DeviceCatalog.GetKeyFromName(name);
            if (((name == "PSP (PlayStation Portable)") 
                        || (name == "PSPgo (PlayStation Portable Go)"))) {
                this.shell.UpdateDevice(this.deviceKey, key, this.cmbPSPDir.Text);
            }
            else {
                this.shell.UpdateDevice(this.deviceKey, key);
            }
            this.CloseFirstRun();
        }

        private void CloseFirstRun() {
            // Re-enables the shell's form before this window closes.
            this.shell.SetFormEnabled(true);
            this.Close();
        }

        private String GetDeviceSegment() {
            // Path segment for the start page, taken from the shell rather than from
            // DeviceCatalog.
            return this.shell.GetLowerKeyFromKey(this.deviceKey);
        }

        /// <summary>
        /// Updates the status labels from the scan. The manual-directory checkbox is disabled when
        /// a PSP was found, and enabled again when a later scan finds none.
        /// </summary>
        private void SearchForPsp() {
            // FindPsp may create folders on the drive it matches, not just look for it.
            if ((this.FindPsp() == true)) {
                this.lblPSPDirSearching.Visible = false;
                this.lblPSPDirFound.Visible = true;
                this.lblPSPDirNotFound.Visible = false;
                this.chkPSPDir.Enabled = false;
            }
            else {
                this.lblPSPDirSearching.Visible = false;
                this.lblPSPDirFound.Visible = false;
                this.lblPSPDirNotFound.Visible = true;
                this.chkPSPDir.Enabled = true;
            }
        }

        /// <summary>
        /// Scans drive letters A to Z and treats the first drive holding both the SAVEDATA and GAME
        /// folders as the device. On that drive it creates missing folders: the two MP_ROOT folders
        /// only when firmware is below 2.7, and VIDEO always. A creation failure returns false at
        /// once without trying later letters, and success writes the VIDEO path to cmbPSPDir.
        /// </summary>
        private bool FindPsp() {
            String saveDataDir;
            String gameDir;
            String movieDir;
            String altMovieDir;
            String videoDir;
            // Casting 65 to 90 to char gives 'A' to 'Z'; for example, 71 builds paths on drive G:.
            for (int letter = 65; (letter <= 90); letter = (letter + 1)) {
                saveDataDir = (((char)(letter)) + ":\\PSP\\SAVEDATA");
                gameDir = (((char)(letter)) + ":\\PSP\\GAME");
                movieDir = (((char)(letter)) + ":\\MP_ROOT\\100MNV01");
                altMovieDir = (((char)(letter)) + ":\\MP_ROOT\\100ANV01");
                videoDir = (((char)(letter)) + ":\\VIDEO");
                if (((System.IO.Directory.Exists(saveDataDir) == true) 
                            && (System.IO.Directory.Exists(gameDir) == true))) {
                    // Requires cmbPSPFw to hold a number, since Double.Parse throws on other text.
                    // "2.60" ensures both MP_ROOT folders, and "2.70" skips them.
                    if ((Double.Parse(this.cmbPSPFw.Text, System.Globalization.CultureInfo.InvariantCulture) < 2.7)) {
                        if ((System.IO.Directory.Exists(movieDir) == false)) {
                            try {
                                System.IO.Directory.CreateDirectory(movieDir);
                            }
                            catch (Exception ) {
                                // A drive that matched but refused folder creation ends the whole
                                // scan as not found.
                                return false;
                            }
                        }
                        if ((System.IO.Directory.Exists(altMovieDir) == false)) {
                            try {
                                System.IO.Directory.CreateDirectory(altMovieDir);
                            }
                            catch (Exception ) {
                                return false;
                            }
                        }
                    }
                    if ((System.IO.Directory.Exists(videoDir) == false)) {
                        try {
                            System.IO.Directory.CreateDirectory(videoDir);
                        }
                        catch (Exception ) {
                            return false;
                        }
                    }
                    // The first matching drive wins; later letters are never checked.
                    this.cmbPSPDir.Text = videoDir;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (((disposing == true) 
                        && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that builds and nests every control, wires the Click,
        /// SelectedIndexChanged and CheckedChanged handlers, and loads the chart image and icon
        /// from the form's resources. Layout stays suspended until all controls are set. webHome
        /// starts as a strip below the tabs until the title handler docks it.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstRunForm));
            this.grpApple = new System.Windows.Forms.GroupBox();
            this.lblApple3 = new System.Windows.Forms.Label();
            this.lblApple2 = new System.Windows.Forms.Label();
            this.lblApple1 = new System.Windows.Forms.Label();
            this.cmbApple = new System.Windows.Forms.ComboBox();
            this.picIpodModel = new System.Windows.Forms.PictureBox();
            this.tabFirstRun = new System.Windows.Forms.TabControl();
            this.tabApple = new System.Windows.Forms.TabPage();
            this.cmdApple = new System.Windows.Forms.Button();
            this.tabHTC = new System.Windows.Forms.TabPage();
            this.cmdHTC = new System.Windows.Forms.Button();
            this.grpHTC = new System.Windows.Forms.GroupBox();
            this.cmbHTC = new System.Windows.Forms.ComboBox();
            this.tabLG = new System.Windows.Forms.TabPage();
            this.cmdLG = new System.Windows.Forms.Button();
            this.grpLG = new System.Windows.Forms.GroupBox();
            this.cmbLG = new System.Windows.Forms.ComboBox();
            this.tabMicrosoft = new System.Windows.Forms.TabPage();
            this.cmdMicrosoft = new System.Windows.Forms.Button();
            this.grpMicrosoft = new System.Windows.Forms.GroupBox();
            this.cmbMicrosoft = new System.Windows.Forms.ComboBox();
            this.tabMotorola = new System.Windows.Forms.TabPage();
            this.cmdMotorola = new System.Windows.Forms.Button();
            this.grpMotorola = new System.Windows.Forms.GroupBox();
            this.cmbMotorola = new System.Windows.Forms.ComboBox();
            this.tabNintendo = new System.Windows.Forms.TabPage();
            this.cmdNintendo = new System.Windows.Forms.Button();
            this.grpNintendo = new System.Windows.Forms.GroupBox();
            this.cmbNintendo = new System.Windows.Forms.ComboBox();
            this.tabNokia = new System.Windows.Forms.TabPage();
            this.cmdNokia = new System.Windows.Forms.Button();
            this.grpNokia = new System.Windows.Forms.GroupBox();
            this.cmbNokia = new System.Windows.Forms.ComboBox();
            this.tabPalm = new System.Windows.Forms.TabPage();
            this.cmdPalm = new System.Windows.Forms.Button();
            this.grpPalm = new System.Windows.Forms.GroupBox();
            this.cmbPalm = new System.Windows.Forms.ComboBox();
            this.tabRim = new System.Windows.Forms.TabPage();
            this.cmdRim = new System.Windows.Forms.Button();
            this.grpRim = new System.Windows.Forms.GroupBox();
            this.cmbRim = new System.Windows.Forms.ComboBox();
            this.tabSamsung = new System.Windows.Forms.TabPage();
            this.cmdSamsung = new System.Windows.Forms.Button();
            this.grpSamsung = new System.Windows.Forms.GroupBox();
            this.cmbSamsung = new System.Windows.Forms.ComboBox();
            this.tabSony = new System.Windows.Forms.TabPage();
            this.cmdSony = new System.Windows.Forms.Button();
            this.grpSony = new System.Windows.Forms.GroupBox();
            this.cmbSony = new System.Windows.Forms.ComboBox();
            this.grpPSP = new System.Windows.Forms.GroupBox();
            this.grpPSPDir = new System.Windows.Forms.GroupBox();
            this.cmbPSPDir = new System.Windows.Forms.ComboBox();
            this.chkPSPDir = new System.Windows.Forms.CheckBox();
            this.cmdPSPDir = new System.Windows.Forms.Button();
            this.lblPSPDir1 = new System.Windows.Forms.Label();
            this.lblPSPDirNotFound = new System.Windows.Forms.Label();
            this.lblPSPDirFound = new System.Windows.Forms.Label();
            this.lblPSPDirSearching = new System.Windows.Forms.Label();
            this.grpPSPFw = new System.Windows.Forms.GroupBox();
            this.lblPSPFw2 = new System.Windows.Forms.Label();
            this.lblPSPFw1 = new System.Windows.Forms.Label();
            this.cmbPSPFw = new System.Windows.Forms.ComboBox();
            this.webHome = new Skybound.Gecko.GeckoWebBrowser();
            this.grpApple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIpodModel)).BeginInit();
            this.tabFirstRun.SuspendLayout();
            this.tabApple.SuspendLayout();
            this.tabHTC.SuspendLayout();
            this.grpHTC.SuspendLayout();
            this.tabLG.SuspendLayout();
            this.grpLG.SuspendLayout();
            this.tabMicrosoft.SuspendLayout();
            this.grpMicrosoft.SuspendLayout();
            this.tabMotorola.SuspendLayout();
            this.grpMotorola.SuspendLayout();
            this.tabNintendo.SuspendLayout();
            this.grpNintendo.SuspendLayout();
            this.tabNokia.SuspendLayout();
            this.grpNokia.SuspendLayout();
            this.tabPalm.SuspendLayout();
            this.grpPalm.SuspendLayout();
            this.tabRim.SuspendLayout();
            this.grpRim.SuspendLayout();
            this.tabSamsung.SuspendLayout();
            this.grpSamsung.SuspendLayout();
            this.tabSony.SuspendLayout();
            this.grpSony.SuspendLayout();
            this.grpPSP.SuspendLayout();
            this.grpPSPDir.SuspendLayout();
            this.grpPSPFw.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpApple
            // 
            this.grpApple.BackColor = System.Drawing.Color.Transparent;
            this.grpApple.Controls.Add(this.lblApple3);
            this.grpApple.Controls.Add(this.lblApple2);
            this.grpApple.Controls.Add(this.lblApple1);
            this.grpApple.Controls.Add(this.cmbApple);
            this.grpApple.Location = new System.Drawing.Point(7, 6);
            this.grpApple.Name = "grpApple";
            this.grpApple.Size = new System.Drawing.Size(195, 445);
            this.grpApple.TabIndex = 0;
            this.grpApple.TabStop = false;
            this.grpApple.Text = "Pick Your Apple Device";
            // 
            // lblApple3
            // 
            this.lblApple3.Location = new System.Drawing.Point(6, 158);
            this.lblApple3.Name = "lblApple3";
            this.lblApple3.Size = new System.Drawing.Size(183, 31);
            this.lblApple3.TabIndex = 5;
            this.lblApple3.Text = "If you are unsure which iPod/iPhone you own, refer to the chart on the right.";
            // 
            // lblApple2
            // 
            this.lblApple2.Location = new System.Drawing.Point(6, 110);
            this.lblApple2.Name = "lblApple2";
            this.lblApple2.Size = new System.Drawing.Size(183, 31);
            this.lblApple2.TabIndex = 4;
            this.lblApple2.Text = "Make sure that you select the correct iPod/iPhone, as each one is different.";
            // 
            // lblApple1
            // 
            this.lblApple1.Location = new System.Drawing.Point(6, 58);
            this.lblApple1.Name = "lblApple1";
            this.lblApple1.Size = new System.Drawing.Size(183, 33);
            this.lblApple1.TabIndex = 3;
            this.lblApple1.Text = "You must select which iPod/iPhone you will be watching your videos on. ";
            // 
            // cmbApple
            // 
            this.cmbApple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApple.FormattingEnabled = true;
            this.cmbApple.Location = new System.Drawing.Point(6, 19);
            this.cmbApple.Name = "cmbApple";
            this.cmbApple.Size = new System.Drawing.Size(183, 21);
            this.cmbApple.TabIndex = 2;
            // 
            // picIpodModel
            // 
            this.picIpodModel.Image = ((System.Drawing.Image)(resources.GetObject("picIpodModel.Image")));
            this.picIpodModel.Location = new System.Drawing.Point(208, 6);
            this.picIpodModel.Name = "picIpodModel";
            this.picIpodModel.Size = new System.Drawing.Size(568, 446);
            this.picIpodModel.TabIndex = 1;
            this.picIpodModel.TabStop = false;
            // 
            // tabFirstRun
            // 
            this.tabFirstRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabFirstRun.Controls.Add(this.tabApple);
            this.tabFirstRun.Controls.Add(this.tabHTC);
            this.tabFirstRun.Controls.Add(this.tabLG);
            this.tabFirstRun.Controls.Add(this.tabMicrosoft);
            this.tabFirstRun.Controls.Add(this.tabMotorola);
            this.tabFirstRun.Controls.Add(this.tabNintendo);
            this.tabFirstRun.Controls.Add(this.tabNokia);
            this.tabFirstRun.Controls.Add(this.tabPalm);
            this.tabFirstRun.Controls.Add(this.tabRim);
            this.tabFirstRun.Controls.Add(this.tabSamsung);
            this.tabFirstRun.Controls.Add(this.tabSony);
            this.tabFirstRun.Location = new System.Drawing.Point(0, 0);
            this.tabFirstRun.Name = "tabFirstRun";
            this.tabFirstRun.SelectedIndex = 0;
            this.tabFirstRun.Size = new System.Drawing.Size(1016, 537);
            this.tabFirstRun.TabIndex = 3;
            // 
            // tabApple
            // 
            this.tabApple.BackColor = System.Drawing.Color.Transparent;
            this.tabApple.Controls.Add(this.cmdApple);
            this.tabApple.Controls.Add(this.picIpodModel);
            this.tabApple.Controls.Add(this.grpApple);
            this.tabApple.Location = new System.Drawing.Point(4, 22);
            this.tabApple.Name = "tabApple";
            this.tabApple.Padding = new System.Windows.Forms.Padding(3);
            this.tabApple.Size = new System.Drawing.Size(1008, 511);
            this.tabApple.TabIndex = 0;
            this.tabApple.Text = "Apple";
            this.tabApple.UseVisualStyleBackColor = true;
            // 
            // cmdApple
            // 
            this.cmdApple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdApple.Location = new System.Drawing.Point(890, 464);
            this.cmdApple.Name = "cmdApple";
            this.cmdApple.Size = new System.Drawing.Size(110, 35);
            this.cmdApple.TabIndex = 2;
            this.cmdApple.Text = "Finish";
            this.cmdApple.UseVisualStyleBackColor = true;
            this.cmdApple.Click += this.cmdApple_Click;
            // 
            // tabHTC
            // 
            this.tabHTC.Controls.Add(this.cmdHTC);
            this.tabHTC.Controls.Add(this.grpHTC);
            this.tabHTC.Location = new System.Drawing.Point(4, 22);
            this.tabHTC.Name = "tabHTC";
            this.tabHTC.Size = new System.Drawing.Size(1008, 511);
            this.tabHTC.TabIndex = 4;
            this.tabHTC.Text = "HTC";
            this.tabHTC.UseVisualStyleBackColor = true;
            // 
            // cmdHTC
            // 
            this.cmdHTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHTC.Location = new System.Drawing.Point(890, 464);
            this.cmdHTC.Name = "cmdHTC";
            this.cmdHTC.Size = new System.Drawing.Size(110, 35);
            this.cmdHTC.TabIndex = 8;
            this.cmdHTC.Text = "Finish";
            this.cmdHTC.UseVisualStyleBackColor = true;
            this.cmdHTC.Click += this.cmdHTC_Click;
            // 
            // grpHTC
            // 
            this.grpHTC.Controls.Add(this.cmbHTC);
            this.grpHTC.Location = new System.Drawing.Point(8, 12);
            this.grpHTC.Name = "grpHTC";
            this.grpHTC.Size = new System.Drawing.Size(300, 52);
            this.grpHTC.TabIndex = 7;
            this.grpHTC.TabStop = false;
            this.grpHTC.Text = "Pick Your HTC Device";
            // 
            // cmbHTC
            // 
            this.cmbHTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHTC.FormattingEnabled = true;
            this.cmbHTC.Location = new System.Drawing.Point(6, 19);
            this.cmbHTC.Name = "cmbHTC";
            this.cmbHTC.Size = new System.Drawing.Size(288, 21);
            this.cmbHTC.TabIndex = 0;
            // 
            // tabLG
            // 
            this.tabLG.Controls.Add(this.cmdLG);
            this.tabLG.Controls.Add(this.grpLG);
            this.tabLG.Location = new System.Drawing.Point(4, 22);
            this.tabLG.Name = "tabLG";
            this.tabLG.Size = new System.Drawing.Size(1008, 511);
            this.tabLG.TabIndex = 5;
            this.tabLG.Text = "LG";
            this.tabLG.UseVisualStyleBackColor = true;
            // 
            // cmdLG
            // 
            this.cmdLG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLG.Location = new System.Drawing.Point(890, 464);
            this.cmdLG.Name = "cmdLG";
            this.cmdLG.Size = new System.Drawing.Size(110, 35);
            this.cmdLG.TabIndex = 8;
            this.cmdLG.Text = "Finish";
            this.cmdLG.UseVisualStyleBackColor = true;
            this.cmdLG.Click += this.cmdLG_Click;
            // 
            // grpLG
            // 
            this.grpLG.Controls.Add(this.cmbLG);
            this.grpLG.Location = new System.Drawing.Point(8, 12);
            this.grpLG.Name = "grpLG";
            this.grpLG.Size = new System.Drawing.Size(300, 52);
            this.grpLG.TabIndex = 7;
            this.grpLG.TabStop = false;
            this.grpLG.Text = "Pick Your LG Device";
            // 
            // cmbLG
            // 
            this.cmbLG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLG.FormattingEnabled = true;
            this.cmbLG.Location = new System.Drawing.Point(6, 19);
            this.cmbLG.Name = "cmbLG";
            this.cmbLG.Size = new System.Drawing.Size(288, 21);
            this.cmbLG.TabIndex = 0;
            // 
            // tabMicrosoft
            // 
            this.tabMicrosoft.Controls.Add(this.cmdMicrosoft);
            this.tabMicrosoft.Controls.Add(this.grpMicrosoft);
            this.tabMicrosoft.Location = new System.Drawing.Point(4, 22);
            this.tabMicrosoft.Name = "tabMicrosoft";
            this.tabMicrosoft.Size = new System.Drawing.Size(1008, 511);
            this.tabMicrosoft.TabIndex = 6;
            this.tabMicrosoft.Text = "Microsoft";
            this.tabMicrosoft.UseVisualStyleBackColor = true;
            // 
            // cmdMicrosoft
            // 
            this.cmdMicrosoft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMicrosoft.Location = new System.Drawing.Point(890, 464);
            this.cmdMicrosoft.Name = "cmdMicrosoft";
            this.cmdMicrosoft.Size = new System.Drawing.Size(110, 35);
            this.cmdMicrosoft.TabIndex = 8;
            this.cmdMicrosoft.Text = "Finish";
            this.cmdMicrosoft.UseVisualStyleBackColor = true;
            this.cmdMicrosoft.Click += this.cmdMicrosoft_Click;
            // 
            // grpMicrosoft
            // 
            this.grpMicrosoft.Controls.Add(this.cmbMicrosoft);
            this.grpMicrosoft.Location = new System.Drawing.Point(8, 12);
            this.grpMicrosoft.Name = "grpMicrosoft";
            this.grpMicrosoft.Size = new System.Drawing.Size(300, 52);
            this.grpMicrosoft.TabIndex = 7;
            this.grpMicrosoft.TabStop = false;
            this.grpMicrosoft.Text = "Pick Your Microsoft Device";
            // 
            // cmbMicrosoft
            // 
            this.cmbMicrosoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMicrosoft.FormattingEnabled = true;
            this.cmbMicrosoft.Location = new System.Drawing.Point(6, 19);
            this.cmbMicrosoft.Name = "cmbMicrosoft";
            this.cmbMicrosoft.Size = new System.Drawing.Size(288, 21);
            this.cmbMicrosoft.TabIndex = 0;
            // 
            // tabMotorola
            // 
            this.tabMotorola.Controls.Add(this.cmdMotorola);
            this.tabMotorola.Controls.Add(this.grpMotorola);
            this.tabMotorola.Location = new System.Drawing.Point(4, 22);
            this.tabMotorola.Name = "tabMotorola";
            this.tabMotorola.Size = new System.Drawing.Size(1008, 511);
            this.tabMotorola.TabIndex = 7;
            this.tabMotorola.Text = "Motorola";
            this.tabMotorola.UseVisualStyleBackColor = true;
            // 
            // cmdMotorola
            // 
            this.cmdMotorola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMotorola.Location = new System.Drawing.Point(890, 464);
            this.cmdMotorola.Name = "cmdMotorola";
            this.cmdMotorola.Size = new System.Drawing.Size(110, 35);
            this.cmdMotorola.TabIndex = 8;
            this.cmdMotorola.Text = "Finish";
            this.cmdMotorola.UseVisualStyleBackColor = true;
            this.cmdMotorola.Click += this.cmdMotorola_Click;
            // 
            // grpMotorola
            // 
            this.grpMotorola.Controls.Add(this.cmbMotorola);
            this.grpMotorola.Location = new System.Drawing.Point(8, 12);
            this.grpMotorola.Name = "grpMotorola";
            this.grpMotorola.Size = new System.Drawing.Size(300, 52);
            this.grpMotorola.TabIndex = 7;
            this.grpMotorola.TabStop = false;
            this.grpMotorola.Text = "Pick Your Motorola Device";
            // 
            // cmbMotorola
            // 
            this.cmbMotorola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotorola.FormattingEnabled = true;
            this.cmbMotorola.Location = new System.Drawing.Point(6, 19);
            this.cmbMotorola.Name = "cmbMotorola";
            this.cmbMotorola.Size = new System.Drawing.Size(288, 21);
            this.cmbMotorola.TabIndex = 0;
            // 
            // tabNintendo
            // 
            this.tabNintendo.Controls.Add(this.cmdNintendo);
            this.tabNintendo.Controls.Add(this.grpNintendo);
            this.tabNintendo.Location = new System.Drawing.Point(4, 22);
            this.tabNintendo.Name = "tabNintendo";
            this.tabNintendo.Size = new System.Drawing.Size(1008, 511);
            this.tabNintendo.TabIndex = 8;
            this.tabNintendo.Text = "Nintendo";
            this.tabNintendo.UseVisualStyleBackColor = true;
            // 
            // cmdNintendo
            // 
            this.cmdNintendo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNintendo.Location = new System.Drawing.Point(890, 464);
            this.cmdNintendo.Name = "cmdNintendo";
            this.cmdNintendo.Size = new System.Drawing.Size(110, 35);
            this.cmdNintendo.TabIndex = 8;
            this.cmdNintendo.Text = "Finish";
            this.cmdNintendo.UseVisualStyleBackColor = true;
            this.cmdNintendo.Click += this.cmdNintendo_Click;
            // 
            // grpNintendo
            // 
            this.grpNintendo.Controls.Add(this.cmbNintendo);
            this.grpNintendo.Location = new System.Drawing.Point(8, 12);
            this.grpNintendo.Name = "grpNintendo";
            this.grpNintendo.Size = new System.Drawing.Size(300, 52);
            this.grpNintendo.TabIndex = 7;
            this.grpNintendo.TabStop = false;
            this.grpNintendo.Text = "Pick Your Nintendo Device";
            // 
            // cmbNintendo
            // 
            this.cmbNintendo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNintendo.FormattingEnabled = true;
            this.cmbNintendo.Location = new System.Drawing.Point(6, 19);
            this.cmbNintendo.Name = "cmbNintendo";
            this.cmbNintendo.Size = new System.Drawing.Size(288, 21);
            this.cmbNintendo.TabIndex = 0;
            // 
            // tabNokia
            // 
            this.tabNokia.Controls.Add(this.cmdNokia);
            this.tabNokia.Controls.Add(this.grpNokia);
            this.tabNokia.Location = new System.Drawing.Point(4, 22);
            this.tabNokia.Name = "tabNokia";
            this.tabNokia.Size = new System.Drawing.Size(1008, 511);
            this.tabNokia.TabIndex = 9;
            this.tabNokia.Text = "Nokia";
            this.tabNokia.UseVisualStyleBackColor = true;
            // 
            // cmdNokia
            // 
            this.cmdNokia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNokia.Location = new System.Drawing.Point(890, 464);
            this.cmdNokia.Name = "cmdNokia";
            this.cmdNokia.Size = new System.Drawing.Size(110, 35);
            this.cmdNokia.TabIndex = 8;
            this.cmdNokia.Text = "Finish";
            this.cmdNokia.UseVisualStyleBackColor = true;
            this.cmdNokia.Click += this.cmdNokia_Click;
            // 
            // grpNokia
            // 
            this.grpNokia.Controls.Add(this.cmbNokia);
            this.grpNokia.Location = new System.Drawing.Point(8, 12);
            this.grpNokia.Name = "grpNokia";
            this.grpNokia.Size = new System.Drawing.Size(300, 52);
            this.grpNokia.TabIndex = 7;
            this.grpNokia.TabStop = false;
            this.grpNokia.Text = "Pick Your Nokia Device";
            // 
            // cmbNokia
            // 
            this.cmbNokia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNokia.FormattingEnabled = true;
            this.cmbNokia.Location = new System.Drawing.Point(6, 19);
            this.cmbNokia.Name = "cmbNokia";
            this.cmbNokia.Size = new System.Drawing.Size(288, 21);
            this.cmbNokia.TabIndex = 0;
            // 
            // tabPalm
            // 
            this.tabPalm.Controls.Add(this.cmdPalm);
            this.tabPalm.Controls.Add(this.grpPalm);
            this.tabPalm.Location = new System.Drawing.Point(4, 22);
            this.tabPalm.Name = "tabPalm";
            this.tabPalm.Size = new System.Drawing.Size(1008, 511);
            this.tabPalm.TabIndex = 13;
            this.tabPalm.Text = "Palm";
            this.tabPalm.UseVisualStyleBackColor = true;
            // 
            // cmdPalm
            // 
            this.cmdPalm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPalm.Location = new System.Drawing.Point(890, 464);
            this.cmdPalm.Name = "cmdPalm";
            this.cmdPalm.Size = new System.Drawing.Size(110, 35);
            this.cmdPalm.TabIndex = 10;
            this.cmdPalm.Text = "Finish";
            this.cmdPalm.UseVisualStyleBackColor = true;
            this.cmdPalm.Click += this.cmdPalm_Click;
            // 
            // grpPalm
            // 
            this.grpPalm.Controls.Add(this.cmbPalm);
            this.grpPalm.Location = new System.Drawing.Point(8, 12);
            this.grpPalm.Name = "grpPalm";
            this.grpPalm.Size = new System.Drawing.Size(300, 52);
            this.grpPalm.TabIndex = 9;
            this.grpPalm.TabStop = false;
            this.grpPalm.Text = "Pick Your Palm Device";
            // 
            // cmbPalm
            // 
            this.cmbPalm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPalm.FormattingEnabled = true;
            this.cmbPalm.Location = new System.Drawing.Point(6, 19);
            this.cmbPalm.Name = "cmbPalm";
            this.cmbPalm.Size = new System.Drawing.Size(288, 21);
            this.cmbPalm.TabIndex = 0;
            // 
            // tabRim
            // 
            this.tabRim.Controls.Add(this.cmdRim);
            this.tabRim.Controls.Add(this.grpRim);
            this.tabRim.Location = new System.Drawing.Point(4, 22);
            this.tabRim.Name = "tabRim";
            this.tabRim.Size = new System.Drawing.Size(1008, 511);
            this.tabRim.TabIndex = 10;
            this.tabRim.Text = "RIM";
            this.tabRim.UseVisualStyleBackColor = true;
            // 
            // cmdRim
            // 
            this.cmdRim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRim.Location = new System.Drawing.Point(890, 464);
            this.cmdRim.Name = "cmdRim";
            this.cmdRim.Size = new System.Drawing.Size(110, 35);
            this.cmdRim.TabIndex = 8;
            this.cmdRim.Text = "Finish";
            this.cmdRim.UseVisualStyleBackColor = true;
            this.cmdRim.Click += this.cmdRim_Click;
            // 
            // grpRim
            // 
            this.grpRim.Controls.Add(this.cmbRim);
            this.grpRim.Location = new System.Drawing.Point(8, 12);
            this.grpRim.Name = "grpRim";
            this.grpRim.Size = new System.Drawing.Size(300, 52);
            this.grpRim.TabIndex = 7;
            this.grpRim.TabStop = false;
            this.grpRim.Text = "Pick Your RIM Device";
            // 
            // cmbRim
            // 
            this.cmbRim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRim.FormattingEnabled = true;
            this.cmbRim.Location = new System.Drawing.Point(6, 19);
            this.cmbRim.Name = "cmbRim";
            this.cmbRim.Size = new System.Drawing.Size(288, 21);
            this.cmbRim.TabIndex = 0;
            // 
            // tabSamsung
            // 
            this.tabSamsung.Controls.Add(this.cmdSamsung);
            this.tabSamsung.Controls.Add(this.grpSamsung);
            this.tabSamsung.Location = new System.Drawing.Point(4, 22);
            this.tabSamsung.Name = "tabSamsung";
            this.tabSamsung.Size = new System.Drawing.Size(1008, 511);
            this.tabSamsung.TabIndex = 11;
            this.tabSamsung.Text = "Samsung";
            this.tabSamsung.UseVisualStyleBackColor = true;
            // 
            // cmdSamsung
            // 
            this.cmdSamsung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSamsung.Location = new System.Drawing.Point(890, 464);
            this.cmdSamsung.Name = "cmdSamsung";
            this.cmdSamsung.Size = new System.Drawing.Size(110, 35);
            this.cmdSamsung.TabIndex = 8;
            this.cmdSamsung.Text = "Finish";
            this.cmdSamsung.UseVisualStyleBackColor = true;
            this.cmdSamsung.Click += this.cmdSamsung_Click;
            // 
            // grpSamsung
            // 
            this.grpSamsung.Controls.Add(this.cmbSamsung);
            this.grpSamsung.Location = new System.Drawing.Point(8, 12);
            this.grpSamsung.Name = "grpSamsung";
            this.grpSamsung.Size = new System.Drawing.Size(300, 52);
            this.grpSamsung.TabIndex = 7;
            this.grpSamsung.TabStop = false;
            this.grpSamsung.Text = "Pick Your Samsung Device";
            // 
            // cmbSamsung
            // 
            this.cmbSamsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamsung.FormattingEnabled = true;
            this.cmbSamsung.Location = new System.Drawing.Point(6, 19);
            this.cmbSamsung.Name = "cmbSamsung";
            this.cmbSamsung.Size = new System.Drawing.Size(288, 21);
            this.cmbSamsung.TabIndex = 0;
            // 
            // tabSony
            // 
            this.tabSony.Controls.Add(this.cmdSony);
            this.tabSony.Controls.Add(this.grpSony);
            this.tabSony.Controls.Add(this.grpPSP);
            this.tabSony.Location = new System.Drawing.Point(4, 22);
            this.tabSony.Name = "tabSony";
            this.tabSony.Size = new System.Drawing.Size(1008, 511);
            this.tabSony.TabIndex = 12;
            this.tabSony.Text = "Sony";
            this.tabSony.UseVisualStyleBackColor = true;
            // 
            // cmdSony
            // 
            this.cmdSony.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSony.Location = new System.Drawing.Point(890, 464);
            this.cmdSony.Name = "cmdSony";
            this.cmdSony.Size = new System.Drawing.Size(110, 35);
            this.cmdSony.TabIndex = 6;
            this.cmdSony.Text = "Finish";
            this.cmdSony.UseVisualStyleBackColor = true;
            this.cmdSony.Click += this.cmdSony_Click;
            // 
            // grpSony
            // 
            this.grpSony.Controls.Add(this.cmbSony);
            this.grpSony.Location = new System.Drawing.Point(8, 12);
            this.grpSony.Name = "grpSony";
            this.grpSony.Size = new System.Drawing.Size(300, 52);
            this.grpSony.TabIndex = 1;
            this.grpSony.TabStop = false;
            this.grpSony.Text = "Pick Your Sony Device";
            // 
            // cmbSony
            // 
            this.cmbSony.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSony.FormattingEnabled = true;
            this.cmbSony.Location = new System.Drawing.Point(6, 19);
            this.cmbSony.Name = "cmbSony";
            this.cmbSony.Size = new System.Drawing.Size(288, 21);
            this.cmbSony.TabIndex = 0;
            this.cmbSony.SelectedIndexChanged += this.cmbSony_SelectedIndexChanged;
            // 
            // grpPSP
            // 
            this.grpPSP.Controls.Add(this.grpPSPDir);
            this.grpPSP.Controls.Add(this.grpPSPFw);
            this.grpPSP.Location = new System.Drawing.Point(8, 70);
            this.grpPSP.Name = "grpPSP";
            this.grpPSP.Size = new System.Drawing.Size(300, 319);
            this.grpPSP.TabIndex = 1;
            this.grpPSP.TabStop = false;
            this.grpPSP.Text = "PSP Settings";
            // 
            // grpPSPDir
            // 
            this.grpPSPDir.Controls.Add(this.cmbPSPDir);
            this.grpPSPDir.Controls.Add(this.chkPSPDir);
            this.grpPSPDir.Controls.Add(this.cmdPSPDir);
            this.grpPSPDir.Controls.Add(this.lblPSPDir1);
            this.grpPSPDir.Controls.Add(this.lblPSPDirNotFound);
            this.grpPSPDir.Controls.Add(this.lblPSPDirFound);
            this.grpPSPDir.Controls.Add(this.lblPSPDirSearching);
            this.grpPSPDir.Location = new System.Drawing.Point(6, 116);
            this.grpPSPDir.Name = "grpPSPDir";
            this.grpPSPDir.Size = new System.Drawing.Size(288, 196);
            this.grpPSPDir.TabIndex = 1;
            this.grpPSPDir.TabStop = false;
            this.grpPSPDir.Text = "PSP Directory";
            // 
            // cmbPSPDir
            // 
            this.cmbPSPDir.Enabled = false;
            this.cmbPSPDir.FormattingEnabled = true;
            this.cmbPSPDir.Items.AddRange(new object[] {
            "A:\\VIDEO",
            "B:\\VIDEO",
            "C:\\VIDEO",
            "D:\\VIDEO",
            "E:\\VIDEO",
            "F:\\VIDEO",
            "G:\\VIDEO",
            "H:\\VIDEO",
            "I:\\VIDEO",
            "J:\\VIDEO",
            "K:\\VIDEO",
            "L:\\VIDEO",
            "M:\\VIDEO",
            "N:\\VIDEO",
            "O:\\VIDEO",
            "P:\\VIDEO",
            "Q:\\VIDEO",
            "R:\\VIDEO",
            "S:\\VIDEO",
            "T:\\VIDEO",
            "U:\\VIDEO",
            "V:\\VIDEO",
            "W:\\VIDEO",
            "X:\\VIDEO",
            "Y:\\VIDEO",
            "Z:\\VIDEO"});
            this.cmbPSPDir.Location = new System.Drawing.Point(6, 167);
            this.cmbPSPDir.Name = "cmbPSPDir";
            this.cmbPSPDir.Size = new System.Drawing.Size(276, 21);
            this.cmbPSPDir.TabIndex = 6;
            // 
            // chkPSPDir
            // 
            this.chkPSPDir.AutoSize = true;
            this.chkPSPDir.Location = new System.Drawing.Point(6, 144);
            this.chkPSPDir.Name = "chkPSPDir";
            this.chkPSPDir.Size = new System.Drawing.Size(151, 17);
            this.chkPSPDir.TabIndex = 5;
            this.chkPSPDir.Text = "Manually Specify Directory";
            this.chkPSPDir.UseVisualStyleBackColor = true;
            this.chkPSPDir.CheckedChanged += this.chkPSPDir_CheckedChanged;
            // 
            // cmdPSPDir
            // 
            this.cmdPSPDir.Location = new System.Drawing.Point(88, 92);
            this.cmdPSPDir.Name = "cmdPSPDir";
            this.cmdPSPDir.Size = new System.Drawing.Size(110, 35);
            this.cmdPSPDir.TabIndex = 4;
            this.cmdPSPDir.Text = "Search for PSP";
            this.cmdPSPDir.UseVisualStyleBackColor = true;
            this.cmdPSPDir.Click += this.cmdPSPDir_Click;
            // 
            // lblPSPDir1
            // 
            this.lblPSPDir1.Location = new System.Drawing.Point(6, 66);
            this.lblPSPDir1.Name = "lblPSPDir1";
            this.lblPSPDir1.Size = new System.Drawing.Size(272, 17);
            this.lblPSPDir1.TabIndex = 3;
            this.lblPSPDir1.Text = "Connect your PSP to your PC and click search button";
            this.lblPSPDir1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPSPDirNotFound
            // 
            this.lblPSPDirNotFound.AutoSize = true;
            this.lblPSPDirNotFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirNotFound.Location = new System.Drawing.Point(6, 42);
            this.lblPSPDirNotFound.Name = "lblPSPDirNotFound";
            this.lblPSPDirNotFound.Size = new System.Drawing.Size(94, 13);
            this.lblPSPDirNotFound.TabIndex = 2;
            this.lblPSPDirNotFound.Text = "PSP Not Found";
            this.lblPSPDirNotFound.Visible = false;
            // 
            // lblPSPDirFound
            // 
            this.lblPSPDirFound.AutoSize = true;
            this.lblPSPDirFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirFound.Location = new System.Drawing.Point(6, 29);
            this.lblPSPDirFound.Name = "lblPSPDirFound";
            this.lblPSPDirFound.Size = new System.Drawing.Size(70, 13);
            this.lblPSPDirFound.TabIndex = 1;
            this.lblPSPDirFound.Text = "PSP Found";
            this.lblPSPDirFound.Visible = false;
            // 
            // lblPSPDirSearching
            // 
            this.lblPSPDirSearching.AutoSize = true;
            this.lblPSPDirSearching.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirSearching.Location = new System.Drawing.Point(6, 16);
            this.lblPSPDirSearching.Name = "lblPSPDirSearching";
            this.lblPSPDirSearching.Size = new System.Drawing.Size(111, 13);
            this.lblPSPDirSearching.TabIndex = 0;
            this.lblPSPDirSearching.Text = "Searching for PSP";
            // 
            // grpPSPFw
            // 
            this.grpPSPFw.Controls.Add(this.lblPSPFw2);
            this.grpPSPFw.Controls.Add(this.lblPSPFw1);
            this.grpPSPFw.Controls.Add(this.cmbPSPFw);
            this.grpPSPFw.Location = new System.Drawing.Point(6, 22);
            this.grpPSPFw.Name = "grpPSPFw";
            this.grpPSPFw.Size = new System.Drawing.Size(288, 88);
            this.grpPSPFw.TabIndex = 0;
            this.grpPSPFw.TabStop = false;
            this.grpPSPFw.Text = "PSP Firmware Version";
            // 
            // lblPSPFw2
            // 
            this.lblPSPFw2.Location = new System.Drawing.Point(6, 63);
            this.lblPSPFw2.Name = "lblPSPFw2";
            this.lblPSPFw2.Size = new System.Drawing.Size(276, 13);
            this.lblPSPFw2.TabIndex = 2;
            this.lblPSPFw2.Text = "Settings > System Settings > System Information";
            this.lblPSPFw2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPSPFw1
            // 
            this.lblPSPFw1.Location = new System.Drawing.Point(6, 45);
            this.lblPSPFw1.Name = "lblPSPFw1";
            this.lblPSPFw1.Size = new System.Drawing.Size(276, 13);
            this.lblPSPFw1.TabIndex = 1;
            this.lblPSPFw1.Text = "Find your firmware version in the PSP XMB by going to:";
            this.lblPSPFw1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbPSPFw
            // 
            this.cmbPSPFw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPSPFw.FormattingEnabled = true;
            this.cmbPSPFw.Items.AddRange(new object[] {
            "6.31",
            "6.30",
            "6.20",
            "6.10",
            "6.00",
            "5.70",
            "5.55",
            "5.51",
            "5.50",
            "5.05",
            "5.03",
            "5.02",
            "5.01",
            "5.00",
            "4.20",
            "4.05",
            "4.01",
            "4.00",
            "3.96",
            "3.95",
            "3.93",
            "3.90",
            "3.80",
            "3.73",
            "3.72",
            "3.71",
            "3.70",
            "3.60",
            "3.52",
            "3.51",
            "3.50",
            "3.40",
            "3.30",
            "3.11",
            "3.10",
            "3.03",
            "3.02",
            "3.01",
            "3.00",
            "2.82",
            "2.81",
            "2.80",
            "2.71",
            "2.70",
            "2.60",
            "2.50",
            "2.01",
            "2.00",
            "1.52",
            "1.51",
            "1.50",
            "1.00"});
            this.cmbPSPFw.Location = new System.Drawing.Point(85, 19);
            this.cmbPSPFw.Name = "cmbPSPFw";
            this.cmbPSPFw.Size = new System.Drawing.Size(121, 21);
            this.cmbPSPFw.TabIndex = 0;
            this.cmbPSPFw.SelectedIndexChanged += this.cmbPSPFw_SelectedIndexChanged;
            // 
            // webHome
            // 
            this.webHome.Location = new System.Drawing.Point(12, 543);
            this.webHome.Name = "webHome";
            this.webHome.Size = new System.Drawing.Size(992, 79);
            this.webHome.TabIndex = 4;
            // 
            // FirstRunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 704);
            this.Controls.Add(this.webHome);
            this.Controls.Add(this.tabFirstRun);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Name = "FirstRunForm";
            this.Text = "Initial Setup";
            this.TopMost = true;
            this.grpApple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIpodModel)).EndInit();
            this.tabFirstRun.ResumeLayout(false);
            this.tabApple.ResumeLayout(false);
            this.tabHTC.ResumeLayout(false);
            this.grpHTC.ResumeLayout(false);
            this.tabLG.ResumeLayout(false);
            this.grpLG.ResumeLayout(false);
            this.tabMicrosoft.ResumeLayout(false);
            this.grpMicrosoft.ResumeLayout(false);
            this.tabMotorola.ResumeLayout(false);
            this.grpMotorola.ResumeLayout(false);
            this.tabNintendo.ResumeLayout(false);
            this.grpNintendo.ResumeLayout(false);
            this.tabNokia.ResumeLayout(false);
            this.grpNokia.ResumeLayout(false);
            this.tabPalm.ResumeLayout(false);
            this.grpPalm.ResumeLayout(false);
            this.tabRim.ResumeLayout(false);
            this.grpRim.ResumeLayout(false);
            this.tabSamsung.ResumeLayout(false);
            this.grpSamsung.ResumeLayout(false);
            this.tabSony.ResumeLayout(false);
            this.grpSony.ResumeLayout(false);
            this.grpPSP.ResumeLayout(false);
            this.grpPSPDir.ResumeLayout(false);
            this.grpPSPDir.PerformLayout();
            this.grpPSPFw.ResumeLayout(false);
            this.ResumeLayout(false);
            
        }
    }
}
