/*
 * A Windows Forms main window that builds its seven tab pages in code and turns each button, list
 * and browser event into either a direct change to controls or a call on the shell controller made
 * in the constructor. Construction builds the controls, hooks the two embedded browsers' title
 * events, starts the controller with a device key taken from the first argument, and sets the
 * version text; loading then picks the device and the start page. Both embedded pages steer the
 * window by changing their document title, and the two title handlers read those titles as
 * commands. The wallpaper editor keeps its state in the controls themselves: the picture box holds
 * the image, four thin labels draw the crop frame, and the zoom combo text gives the scale used
 * when the JPEG is written. Public setters, list fillers, console writers and file operation
 * wrappers let other code update the window.
 */
namespace Zalnetra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Main window. Its tabs cover the start page, wallpaper editor, downloads, file library,
    /// settings, console and an ad interstitial. Work other than the UI is passed to the
    /// ShellController in shell, which also calls back into the public methods here.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Releases the container built in InitializeComponent, which owns the tray icon and the
        /// tray menu; the null test covers a form whose InitializeComponent never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// Builds every control in code, wires its events to the handlers below, and wraps the work
        /// in SuspendLayout and ResumeLayout so sizes and anchors are applied once at the end. The
        /// tray icon and tray menu are the only parts added to components, so they are the ones
        /// Dispose frees through it. Both editor picture boxes share PictureBox_Paint, and the four
        /// frame labels start hidden at the fixed spots that HideLines restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabHome = new System.Windows.Forms.TabPage();
            this.webHome = new Skybound.Gecko.GeckoWebBrowser();
            this.grpHOnline = new System.Windows.Forms.GroupBox();
            this.lblHOnline1 = new System.Windows.Forms.Label();
            this.grpHAbout = new System.Windows.Forms.GroupBox();
            this.txtAbout = new System.Windows.Forms.TextBox();
            this.grpHDonate = new System.Windows.Forms.GroupBox();
            this.llHDonate = new System.Windows.Forms.LinkLabel();
            this.lblHDonate = new System.Windows.Forms.Label();
            this.tsHomeBrowser = new System.Windows.Forms.ToolStrip();
            this.tsbHBack = new System.Windows.Forms.ToolStripButton();
            this.tsbHForward = new System.Windows.Forms.ToolStripButton();
            this.tsbHReload = new System.Windows.Forms.ToolStripButton();
            this.tsbHHome = new System.Windows.Forms.ToolStripButton();
            this.tssDownload = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHDownloader = new System.Windows.Forms.ToolStripButton();
            this.grpHVersion = new System.Windows.Forms.GroupBox();
            this.txtHVersion = new System.Windows.Forms.Label();
            this.tabEditor = new System.Windows.Forms.TabPage();
            this.tabEditorMain = new System.Windows.Forms.TabControl();
            this.tabEditorEdit = new System.Windows.Forms.TabPage();
            this.pnlE1Canvas = new System.Windows.Forms.Panel();
            this.lblE1BoxRight = new System.Windows.Forms.Label();
            this.lblE1BoxLeft = new System.Windows.Forms.Label();
            this.lblE1BoxBottom = new System.Windows.Forms.Label();
            this.lblE1BoxTop = new System.Windows.Forms.Label();
            this.picE1Editor = new System.Windows.Forms.PictureBox();
            this.pnlE1Menu = new System.Windows.Forms.Panel();
            this.grpE1ImgOption = new System.Windows.Forms.GroupBox();
            this.cmdE1IOColor = new System.Windows.Forms.Button();
            this.tlpE1IO = new System.Windows.Forms.TableLayoutPanel();
            this.cmbE1IOZoom = new System.Windows.Forms.ComboBox();
            this.pnlE1IOColor = new System.Windows.Forms.Panel();
            this.lblE1IOZoom = new System.Windows.Forms.Label();
            this.lblE1IOColor = new System.Windows.Forms.Label();
            this.cmdE1IOZoomIn = new System.Windows.Forms.Button();
            this.cmdE1IOZoomOut = new System.Windows.Forms.Button();
            this.grpE1DevOption = new System.Windows.Forms.GroupBox();
            this.tlpE1DO = new System.Windows.Forms.TableLayoutPanel();
            this.cmbE1DOResolution = new System.Windows.Forms.ComboBox();
            this.cmbE1DODevice = new System.Windows.Forms.ComboBox();
            this.lblE1DODevice = new System.Windows.Forms.Label();
            this.lblE1DOResolution = new System.Windows.Forms.Label();
            this.chkE1MoreOptions = new System.Windows.Forms.CheckBox();
            this.grpE1AspectRatio = new System.Windows.Forms.GroupBox();
            this.tlpE1AR = new System.Windows.Forms.TableLayoutPanel();
            this.radE1ARStretch = new System.Windows.Forms.RadioButton();
            this.radE1ARAspect = new System.Windows.Forms.RadioButton();
            this.grpE1OutOption = new System.Windows.Forms.GroupBox();
            this.cmdE1OOFolder = new System.Windows.Forms.Button();
            this.tlpE1OO = new System.Windows.Forms.TableLayoutPanel();
            this.lblE1OOFolder = new System.Windows.Forms.Label();
            this.txtE1OOFolder = new System.Windows.Forms.TextBox();
            this.lblE1OOFilename = new System.Windows.Forms.Label();
            this.txtE1OOFilename = new System.Windows.Forms.TextBox();
            this.cmdE1Save = new System.Windows.Forms.Button();
            this.cmdE1Preview = new System.Windows.Forms.Button();
            this.cmdE1Select = new System.Windows.Forms.Button();
            this.tabEditorPreview = new System.Windows.Forms.TabPage();
            this.pnlE2Canvas = new System.Windows.Forms.Panel();
            this.picE2Preview = new System.Windows.Forms.PictureBox();
            this.lblE2Preview = new System.Windows.Forms.Label();
            this.tabDownloads = new System.Windows.Forms.TabPage();
            this.cmdDFindImages = new System.Windows.Forms.Button();
            this.lvDList = new System.Windows.Forms.ListView();
            this.colDName = new System.Windows.Forms.ColumnHeader();
            this.colDSize = new System.Windows.Forms.ColumnHeader();
            this.colDDownloaded = new System.Windows.Forms.ColumnHeader();
            this.colDProgress = new System.Windows.Forms.ColumnHeader();
            this.colDDone = new System.Windows.Forms.ColumnHeader();
            this.colDDownSpeed = new System.Windows.Forms.ColumnHeader();
            this.colDETA = new System.Windows.Forms.ColumnHeader();
            this.cmdDRemoveAll = new System.Windows.Forms.Button();
            this.cmdDOpenFolder = new System.Windows.Forms.Button();
            this.cmdDCancel = new System.Windows.Forms.Button();
            this.cmdDRemove = new System.Windows.Forms.Button();
            this.cmdDOpen = new System.Windows.Forms.Button();
            this.tabLibrary = new System.Windows.Forms.TabPage();
            this.txtLPCFolder = new System.Windows.Forms.TextBox();
            this.cmdLPCFolder = new System.Windows.Forms.Button();
            this.lblLPC = new System.Windows.Forms.Label();
            this.txtLDeviceFolder = new System.Windows.Forms.TextBox();
            this.lblLDevice = new System.Windows.Forms.Label();
            this.cmdLDeviceFolder = new System.Windows.Forms.Button();
            this.grpLEditName = new System.Windows.Forms.GroupBox();
            this.lblLEditNameIndex = new System.Windows.Forms.Label();
            this.lblLEditNameListView = new System.Windows.Forms.Label();
            this.cmdLEditName = new System.Windows.Forms.Button();
            this.txtLEditName = new System.Windows.Forms.TextBox();
            this.lvLPCFiles = new System.Windows.Forms.ListView();
            this.colLPCName = new System.Windows.Forms.ColumnHeader();
            this.colLPCSize = new System.Windows.Forms.ColumnHeader();
            this.colLPCDate = new System.Windows.Forms.ColumnHeader();
            this.cmdLPlay = new System.Windows.Forms.Button();
            this.cmdLDelete = new System.Windows.Forms.Button();
            this.cmdLMoveToPC = new System.Windows.Forms.Button();
            this.cmdLMoveToDevice = new System.Windows.Forms.Button();
            this.cmdLCopyToPC = new System.Windows.Forms.Button();
            this.cmdLCopyToDevice = new System.Windows.Forms.Button();
            this.lvLDeviceFiles = new System.Windows.Forms.ListView();
            this.colLDeviceName = new System.Windows.Forms.ColumnHeader();
            this.colLDeviceSize = new System.Windows.Forms.ColumnHeader();
            this.colLDeviceDate = new System.Windows.Forms.ColumnHeader();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.grpSUserInterface = new System.Windows.Forms.GroupBox();
            this.chkSUHideToTray = new System.Windows.Forms.CheckBox();
            this.cmdSSaveSettings = new System.Windows.Forms.Button();
            this.grpSDefault = new System.Windows.Forms.GroupBox();
            this.cmdSDownloadDir = new System.Windows.Forms.Button();
            this.cmdSDeviceDir = new System.Windows.Forms.Button();
            this.cmdSOutputDir = new System.Windows.Forms.Button();
            this.tlpSDefault = new System.Windows.Forms.TableLayoutPanel();
            this.lblSDevice = new System.Windows.Forms.Label();
            this.lblSOutputDir = new System.Windows.Forms.Label();
            this.lblSDeviceDir = new System.Windows.Forms.Label();
            this.lblSDownloadDir = new System.Windows.Forms.Label();
            this.cmbSDevice = new System.Windows.Forms.ComboBox();
            this.txtSOutputDir = new System.Windows.Forms.TextBox();
            this.txtSDeviceDir = new System.Windows.Forms.TextBox();
            this.txtSDownloadDir = new System.Windows.Forms.TextBox();
            this.tabConsole = new System.Windows.Forms.TabPage();
            this.rtbCLog = new System.Windows.Forms.RichTextBox();
            this.cmdCCopy = new System.Windows.Forms.Button();
            this.cmdCClear = new System.Windows.Forms.Button();
            this.chkCEnable = new System.Windows.Forms.CheckBox();
            this.tabInterstitial = new System.Windows.Forms.TabPage();
            this.webInterstitial = new Skybound.Gecko.GeckoWebBrowser();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.tsbEditor = new System.Windows.Forms.ToolStripButton();
            this.tsbDownloads = new System.Windows.Forms.ToolStripButton();
            this.tsbLibrary = new System.Windows.Forms.ToolStripButton();
            this.tsbSettings = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tslInterstitial = new System.Windows.Forms.ToolStripLabel();
            this.tabMain.SuspendLayout();
            this.tabHome.SuspendLayout();
            this.grpHOnline.SuspendLayout();
            this.grpHAbout.SuspendLayout();
            this.grpHDonate.SuspendLayout();
            this.tsHomeBrowser.SuspendLayout();
            this.grpHVersion.SuspendLayout();
            this.tabEditor.SuspendLayout();
            this.tabEditorMain.SuspendLayout();
            this.tabEditorEdit.SuspendLayout();
            this.pnlE1Canvas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picE1Editor)).BeginInit();
            this.pnlE1Menu.SuspendLayout();
            this.grpE1ImgOption.SuspendLayout();
            this.tlpE1IO.SuspendLayout();
            this.grpE1DevOption.SuspendLayout();
            this.tlpE1DO.SuspendLayout();
            this.grpE1AspectRatio.SuspendLayout();
            this.tlpE1AR.SuspendLayout();
            this.grpE1OutOption.SuspendLayout();
            this.tlpE1OO.SuspendLayout();
            this.tabEditorPreview.SuspendLayout();
            this.pnlE2Canvas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picE2Preview)).BeginInit();
            this.tabDownloads.SuspendLayout();
            this.tabLibrary.SuspendLayout();
            this.grpLEditName.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.grpSUserInterface.SuspendLayout();
            this.grpSDefault.SuspendLayout();
            this.tlpSDefault.SuspendLayout();
            this.tabConsole.SuspendLayout();
            this.tabInterstitial.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();

            // ------------------------------------------------------

            // MainForm

            // ------------------------------------------------------

            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 704);

            // ------------------------------------------------------

            // MainForm > tabMain

            // ------------------------------------------------------

            this.tabMain.Anchor = System.Windows.Forms.AnchorStyles.Right
                | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Top;
            this.tabMain.Controls.Add(this.tabHome);
            this.tabMain.Controls.Add(this.tabEditor);
            this.tabMain.Controls.Add(this.tabDownloads);
            this.tabMain.Controls.Add(this.tabLibrary);
            this.tabMain.Controls.Add(this.tabSettings);
            this.tabMain.Controls.Add(this.tabConsole);
            this.tabMain.Controls.Add(this.tabInterstitial);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1020, 703);
            this.tabMain.TabIndex = 0;
            // 
            // tabHome
            // 
            this.tabHome.BackColor = System.Drawing.Color.White;
            this.tabHome.Controls.Add(this.webHome);
            this.tabHome.Controls.Add(this.grpHOnline);
            this.tabHome.Controls.Add(this.grpHAbout);
            this.tabHome.Controls.Add(this.grpHDonate);
            this.tabHome.Controls.Add(this.tsHomeBrowser);
            this.tabHome.Controls.Add(this.grpHVersion);
            this.tabHome.Location = new System.Drawing.Point(4, 22);
            this.tabHome.Name = "tabHome";
            this.tabHome.Size = new System.Drawing.Size(1012, 677);
            this.tabHome.TabIndex = 4;
            this.tabHome.Text = "Home";
            // 
            // webHome
            // 
            this.webHome.Location = new System.Drawing.Point(8, 604);
            this.webHome.Name = "webHome";
            this.webHome.Size = new System.Drawing.Size(992, 66);
            this.webHome.TabIndex = 17;
            // 
            // grpHOnline
            // 
            this.grpHOnline.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpHOnline.Controls.Add(this.lblHOnline1);
            this.grpHOnline.Location = new System.Drawing.Point(120, 207);
            this.grpHOnline.Name = "grpHOnline";
            this.grpHOnline.Size = new System.Drawing.Size(776, 37);
            this.grpHOnline.TabIndex = 16;
            this.grpHOnline.TabStop = false;
            this.grpHOnline.Text = "Online Video / Help";
            this.grpHOnline.Visible = false;
            // 
            // lblHOnline1
            // 
            this.lblHOnline1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHOnline1.Location = new System.Drawing.Point(6, 18);
            this.lblHOnline1.Name = "lblHOnline1";
            this.lblHOnline1.Size = new System.Drawing.Size(503, 14);
            this.lblHOnline1.TabIndex = 1;
            this.lblHOnline1.Text = "You must be connected to the Internet to use the Download and Help features.";
            // 
            // grpHAbout
            // 
            this.grpHAbout.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpHAbout.Controls.Add(this.txtAbout);
            this.grpHAbout.Location = new System.Drawing.Point(120, 42);
            this.grpHAbout.Name = "grpHAbout";
            this.grpHAbout.Size = new System.Drawing.Size(366, 150);
            this.grpHAbout.TabIndex = 15;
            this.grpHAbout.TabStop = false;
            this.grpHAbout.Text = "About";
            // 
            // txtAbout
            // 
            this.txtAbout.BackColor = System.Drawing.Color.White;
            this.txtAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAbout.Location = new System.Drawing.Point(3, 16);
            this.txtAbout.Multiline = true;
            this.txtAbout.Name = "txtAbout";
            this.txtAbout.ReadOnly = true;
            this.txtAbout.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAbout.Size = new System.Drawing.Size(360, 131);
            this.txtAbout.TabIndex = 0;
            this.txtAbout.Text = resources.GetString("txtAbout.Text");
            // 
            // grpHDonate
            // 
            this.grpHDonate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpHDonate.Controls.Add(this.llHDonate);
            this.grpHDonate.Controls.Add(this.lblHDonate);
            this.grpHDonate.Location = new System.Drawing.Point(530, 105);
            this.grpHDonate.Name = "grpHDonate";
            this.grpHDonate.Size = new System.Drawing.Size(366, 87);
            this.grpHDonate.TabIndex = 5;
            this.grpHDonate.TabStop = false;
            this.grpHDonate.Text = "Donate";
            // 
            // llHDonate
            // 
            this.llHDonate.AutoSize = true;
            this.llHDonate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHDonate.Location = new System.Drawing.Point(96, 45);
            this.llHDonate.Name = "llHDonate";
            this.llHDonate.Size = new System.Drawing.Size(182, 24);
            this.llHDonate.TabIndex = 1;
            this.llHDonate.TabStop = true;
            this.llHDonate.Text = "Click Here to Donate";
            this.llHDonate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHDonate_LinkClicked);
            // 
            // lblHDonate
            // 
            this.lblHDonate.Location = new System.Drawing.Point(13, 16);
            this.lblHDonate.Name = "lblHDonate";
            this.lblHDonate.Size = new System.Drawing.Size(347, 29);
            this.lblHDonate.TabIndex = 0;
            this.lblHDonate.Text = "If you enjoy using this software and would like to help support its development, please consider making a donation.";
            // 
            // tsHomeBrowser
            // 
            this.tsHomeBrowser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsHomeBrowser.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsHomeBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHBack,
            this.tsbHForward,
            this.tsbHReload,
            this.tsbHHome,
            this.tssDownload,
            this.tsbHDownloader});
            this.tsHomeBrowser.Location = new System.Drawing.Point(0, 0);
            this.tsHomeBrowser.Name = "tsHomeBrowser";
            this.tsHomeBrowser.Size = new System.Drawing.Size(1012, 39);
            this.tsHomeBrowser.TabIndex = 7;
            this.tsHomeBrowser.Text = "Browser Controls";
            // 
            // tsbHBack
            // 
            this.tsbHBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbHBack.Image")));
            this.tsbHBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHBack.Name = "tsbHBack";
            this.tsbHBack.Size = new System.Drawing.Size(36, 36);
            this.tsbHBack.Text = "Back";
            this.tsbHBack.Click += new System.EventHandler(this.tsbHBack_Click);
            // 
            // tsbHForward
            // 
            this.tsbHForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHForward.Image = ((System.Drawing.Image)(resources.GetObject("tsbHForward.Image")));
            this.tsbHForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHForward.Name = "tsbHForward";
            this.tsbHForward.Size = new System.Drawing.Size(36, 36);
            this.tsbHForward.Text = "Forward";
            this.tsbHForward.Click += new System.EventHandler(this.tsbHForward_Click);
            // 
            // tsbHReload
            // 
            this.tsbHReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHReload.Image = ((System.Drawing.Image)(resources.GetObject("tsbHReload.Image")));
            this.tsbHReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHReload.Name = "tsbHReload";
            this.tsbHReload.Size = new System.Drawing.Size(36, 36);
            this.tsbHReload.Text = "Reload";
            this.tsbHReload.Click += new System.EventHandler(this.tsbHReload_Click);
            // 
            // tsbHHome
            // 
            this.tsbHHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHHome.Image")));
            this.tsbHHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHHome.Name = "tsbHHome";
            this.tsbHHome.Size = new System.Drawing.Size(36, 36);
            this.tsbHHome.Text = "Home";
            this.tsbHHome.Click += new System.EventHandler(this.tsbHHome_Click);
            // 
            // tssDownload
            // 
            this.tssDownload.Name = "tssDownload";
            this.tssDownload.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbHDownloader
            // 
            this.tsbHDownloader.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHDownloader.Image = ((System.Drawing.Image)(resources.GetObject("tsbHDownloader.Image")));
            this.tsbHDownloader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHDownloader.Name = "tsbHDownloader";
            this.tsbHDownloader.Size = new System.Drawing.Size(36, 36);
            this.tsbHDownloader.Text = "Downloader App";
            this.tsbHDownloader.Visible = false;
            this.tsbHDownloader.Click += new System.EventHandler(this.tsbHDownloader_Click);
            // 
            // grpHVersion
            // 
            this.grpHVersion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpHVersion.Controls.Add(this.txtHVersion);
            this.grpHVersion.Location = new System.Drawing.Point(530, 42);
            this.grpHVersion.Name = "grpHVersion";
            this.grpHVersion.Size = new System.Drawing.Size(366, 60);
            this.grpHVersion.TabIndex = 6;
            this.grpHVersion.TabStop = false;
            this.grpHVersion.Text = "Version";
            // 
            // txtHVersion
            // 
            this.txtHVersion.AutoSize = true;
            this.txtHVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHVersion.Location = new System.Drawing.Point(151, 16);
            this.txtHVersion.Name = "txtHVersion";
            this.txtHVersion.Size = new System.Drawing.Size(67, 31);
            this.txtHVersion.TabIndex = 2;
            this.txtHVersion.Text = "3.00";
            // 
            // tabEditor
            // 
            this.tabEditor.BackColor = System.Drawing.Color.White;
            this.tabEditor.Controls.Add(this.tabEditorMain);
            this.tabEditor.Location = new System.Drawing.Point(4, 22);
            this.tabEditor.Name = "tabEditor";
            this.tabEditor.Size = new System.Drawing.Size(1012, 677);
            this.tabEditor.TabIndex = 9;
            this.tabEditor.Text = "Editor";
            // 
            // tabEditorMain
            // 
            this.tabEditorMain.Controls.Add(this.tabEditorEdit);
            this.tabEditorMain.Controls.Add(this.tabEditorPreview);
            this.tabEditorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditorMain.Location = new System.Drawing.Point(0, 0);
            this.tabEditorMain.Name = "tabEditorMain";
            this.tabEditorMain.SelectedIndex = 0;
            this.tabEditorMain.Size = new System.Drawing.Size(1012, 677);
            this.tabEditorMain.TabIndex = 0;
            // 
            // tabEditorEdit
            // 
            this.tabEditorEdit.BackColor = System.Drawing.Color.White;
            this.tabEditorEdit.Controls.Add(this.pnlE1Canvas);
            this.tabEditorEdit.Controls.Add(this.pnlE1Menu);
            this.tabEditorEdit.Location = new System.Drawing.Point(4, 22);
            this.tabEditorEdit.Name = "tabEditorEdit";
            this.tabEditorEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tabEditorEdit.Size = new System.Drawing.Size(1004, 651);
            this.tabEditorEdit.TabIndex = 0;
            this.tabEditorEdit.Text = "Maker";
            this.tabEditorEdit.UseVisualStyleBackColor = true;
            // 
            // pnlE1Canvas
            // 
            this.pnlE1Canvas.AutoScroll = true;
            this.pnlE1Canvas.BackColor = System.Drawing.Color.White;
            this.pnlE1Canvas.Controls.Add(this.lblE1BoxRight);
            this.pnlE1Canvas.Controls.Add(this.lblE1BoxLeft);
            this.pnlE1Canvas.Controls.Add(this.lblE1BoxBottom);
            this.pnlE1Canvas.Controls.Add(this.lblE1BoxTop);
            this.pnlE1Canvas.Controls.Add(this.picE1Editor);
            this.pnlE1Canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlE1Canvas.Location = new System.Drawing.Point(3, 3);
            this.pnlE1Canvas.Name = "pnlE1Canvas";
            this.pnlE1Canvas.Size = new System.Drawing.Size(998, 463);
            this.pnlE1Canvas.TabIndex = 1;
            // 
            // lblE1BoxRight
            // 
            this.lblE1BoxRight.BackColor = System.Drawing.Color.Black;
            this.lblE1BoxRight.Location = new System.Drawing.Point(328, 61);
            this.lblE1BoxRight.Name = "lblE1BoxRight";
            this.lblE1BoxRight.Size = new System.Drawing.Size(2, 100);
            this.lblE1BoxRight.TabIndex = 4;
            this.lblE1BoxRight.Visible = false;
            // 
            // lblE1BoxLeft
            // 
            this.lblE1BoxLeft.BackColor = System.Drawing.Color.Black;
            this.lblE1BoxLeft.Location = new System.Drawing.Point(320, 61);
            this.lblE1BoxLeft.Name = "lblE1BoxLeft";
            this.lblE1BoxLeft.Size = new System.Drawing.Size(2, 100);
            this.lblE1BoxLeft.TabIndex = 3;
            this.lblE1BoxLeft.Visible = false;
            // 
            // lblE1BoxBottom
            // 
            this.lblE1BoxBottom.BackColor = System.Drawing.Color.Black;
            this.lblE1BoxBottom.Location = new System.Drawing.Point(336, 73);
            this.lblE1BoxBottom.Name = "lblE1BoxBottom";
            this.lblE1BoxBottom.Size = new System.Drawing.Size(100, 2);
            this.lblE1BoxBottom.TabIndex = 2;
            this.lblE1BoxBottom.Visible = false;
            // 
            // lblE1BoxTop
            // 
            this.lblE1BoxTop.BackColor = System.Drawing.Color.Black;
            this.lblE1BoxTop.Location = new System.Drawing.Point(336, 61);
            this.lblE1BoxTop.Name = "lblE1BoxTop";
            this.lblE1BoxTop.Size = new System.Drawing.Size(100, 2);
            this.lblE1BoxTop.TabIndex = 1;
            this.lblE1BoxTop.Visible = false;
            // 
            // picE1Editor
            // 
            this.picE1Editor.Location = new System.Drawing.Point(0, 0);
            this.picE1Editor.Name = "picE1Editor";
            this.picE1Editor.Size = new System.Drawing.Size(100, 50);
            this.picE1Editor.TabIndex = 0;
            this.picE1Editor.TabStop = false;
            this.picE1Editor.Click += new System.EventHandler(this.picE1Editor_Click);
            this.picE1Editor.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // pnlE1Menu
            // 
            this.pnlE1Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlE1Menu.Controls.Add(this.grpE1ImgOption);
            this.pnlE1Menu.Controls.Add(this.grpE1DevOption);
            this.pnlE1Menu.Controls.Add(this.chkE1MoreOptions);
            this.pnlE1Menu.Controls.Add(this.grpE1AspectRatio);
            this.pnlE1Menu.Controls.Add(this.grpE1OutOption);
            this.pnlE1Menu.Controls.Add(this.cmdE1Save);
            this.pnlE1Menu.Controls.Add(this.cmdE1Preview);
            this.pnlE1Menu.Controls.Add(this.cmdE1Select);
            this.pnlE1Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlE1Menu.Location = new System.Drawing.Point(3, 466);
            this.pnlE1Menu.Name = "pnlE1Menu";
            this.pnlE1Menu.Size = new System.Drawing.Size(998, 182);
            this.pnlE1Menu.TabIndex = 0;
            // 
            // grpE1ImgOption
            // 
            this.grpE1ImgOption.Controls.Add(this.cmdE1IOColor);
            this.grpE1ImgOption.Controls.Add(this.tlpE1IO);
            this.grpE1ImgOption.Controls.Add(this.cmdE1IOZoomIn);
            this.grpE1ImgOption.Controls.Add(this.cmdE1IOZoomOut);
            this.grpE1ImgOption.Enabled = false;
            this.grpE1ImgOption.Location = new System.Drawing.Point(121, 8);
            this.grpE1ImgOption.Name = "grpE1ImgOption";
            this.grpE1ImgOption.Size = new System.Drawing.Size(350, 82);
            this.grpE1ImgOption.TabIndex = 61;
            this.grpE1ImgOption.TabStop = false;
            this.grpE1ImgOption.Text = "Image Options";
            // 
            // cmdE1IOColor
            // 
            this.cmdE1IOColor.Location = new System.Drawing.Point(187, 49);
            this.cmdE1IOColor.Name = "cmdE1IOColor";
            this.cmdE1IOColor.Size = new System.Drawing.Size(75, 23);
            this.cmdE1IOColor.TabIndex = 3;
            this.cmdE1IOColor.Text = "Change";
            this.cmdE1IOColor.UseVisualStyleBackColor = true;
            this.cmdE1IOColor.Click += new System.EventHandler(this.cmdE1IOColor_Click);
            // 
            // tlpE1IO
            // 
            this.tlpE1IO.ColumnCount = 2;
            this.tlpE1IO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpE1IO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpE1IO.Controls.Add(this.cmbE1IOZoom, 1, 0);
            this.tlpE1IO.Controls.Add(this.pnlE1IOColor, 1, 1);
            this.tlpE1IO.Controls.Add(this.lblE1IOZoom, 0, 0);
            this.tlpE1IO.Controls.Add(this.lblE1IOColor, 0, 1);
            this.tlpE1IO.Location = new System.Drawing.Point(6, 19);
            this.tlpE1IO.Name = "tlpE1IO";
            this.tlpE1IO.RowCount = 2;
            this.tlpE1IO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1IO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1IO.Size = new System.Drawing.Size(175, 53);
            this.tlpE1IO.TabIndex = 5;
            // 
            // cmbE1IOZoom
            // 
            this.cmbE1IOZoom.FormattingEnabled = true;
            this.cmbE1IOZoom.Items.AddRange(new object[] {
            "12.5%",
            "25%",
            "50%",
            "100%",
            "200%",
            "300%",
            "400%"});
            this.cmbE1IOZoom.Location = new System.Drawing.Point(101, 3);
            this.cmbE1IOZoom.Name = "cmbE1IOZoom";
            this.cmbE1IOZoom.Size = new System.Drawing.Size(71, 21);
            this.cmbE1IOZoom.TabIndex = 4;
            this.cmbE1IOZoom.Text = "100%";
            this.cmbE1IOZoom.SelectedIndexChanged += new System.EventHandler(this.cmbE1IOZoom_SelectedIndexChanged);
            // 
            // pnlE1IOColor
            // 
            this.pnlE1IOColor.BackColor = System.Drawing.Color.White;
            this.pnlE1IOColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlE1IOColor.Location = new System.Drawing.Point(101, 29);
            this.pnlE1IOColor.Name = "pnlE1IOColor";
            this.pnlE1IOColor.Size = new System.Drawing.Size(71, 20);
            this.pnlE1IOColor.TabIndex = 3;
            // 
            // lblE1IOZoom
            // 
            this.lblE1IOZoom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1IOZoom.AutoSize = true;
            this.lblE1IOZoom.Location = new System.Drawing.Point(3, 6);
            this.lblE1IOZoom.Name = "lblE1IOZoom";
            this.lblE1IOZoom.Size = new System.Drawing.Size(63, 13);
            this.lblE1IOZoom.TabIndex = 5;
            this.lblE1IOZoom.Text = "Zoom Level";
            // 
            // lblE1IOColor
            // 
            this.lblE1IOColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1IOColor.AutoSize = true;
            this.lblE1IOColor.Location = new System.Drawing.Point(3, 33);
            this.lblE1IOColor.Name = "lblE1IOColor";
            this.lblE1IOColor.Size = new System.Drawing.Size(92, 13);
            this.lblE1IOColor.TabIndex = 6;
            this.lblE1IOColor.Text = "Background Color";
            // 
            // cmdE1IOZoomIn
            // 
            this.cmdE1IOZoomIn.Location = new System.Drawing.Point(268, 19);
            this.cmdE1IOZoomIn.Name = "cmdE1IOZoomIn";
            this.cmdE1IOZoomIn.Size = new System.Drawing.Size(75, 23);
            this.cmdE1IOZoomIn.TabIndex = 1;
            this.cmdE1IOZoomIn.Text = "Zoom In";
            this.cmdE1IOZoomIn.UseVisualStyleBackColor = true;
            this.cmdE1IOZoomIn.Click += new System.EventHandler(this.cmdE1IOZoomIn_Click);
            // 
            // cmdE1IOZoomOut
            // 
            this.cmdE1IOZoomOut.Location = new System.Drawing.Point(187, 19);
            this.cmdE1IOZoomOut.Name = "cmdE1IOZoomOut";
            this.cmdE1IOZoomOut.Size = new System.Drawing.Size(75, 23);
            this.cmdE1IOZoomOut.TabIndex = 2;
            this.cmdE1IOZoomOut.Text = "Zoom Out";
            this.cmdE1IOZoomOut.UseVisualStyleBackColor = true;
            this.cmdE1IOZoomOut.Click += new System.EventHandler(this.cmdE1IOZoomOut_Click);
            // 
            // grpE1DevOption
            // 
            this.grpE1DevOption.Controls.Add(this.tlpE1DO);
            this.grpE1DevOption.Location = new System.Drawing.Point(5, 96);
            this.grpE1DevOption.Name = "grpE1DevOption";
            this.grpE1DevOption.Size = new System.Drawing.Size(263, 81);
            this.grpE1DevOption.TabIndex = 60;
            this.grpE1DevOption.TabStop = false;
            this.grpE1DevOption.Text = "Device Options";
            // 
            // tlpE1DO
            // 
            this.tlpE1DO.ColumnCount = 2;
            this.tlpE1DO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpE1DO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpE1DO.Controls.Add(this.cmbE1DOResolution, 1, 1);
            this.tlpE1DO.Controls.Add(this.cmbE1DODevice, 1, 0);
            this.tlpE1DO.Controls.Add(this.lblE1DODevice, 0, 0);
            this.tlpE1DO.Controls.Add(this.lblE1DOResolution, 0, 1);
            this.tlpE1DO.Location = new System.Drawing.Point(6, 19);
            this.tlpE1DO.Name = "tlpE1DO";
            this.tlpE1DO.RowCount = 2;
            this.tlpE1DO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1DO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1DO.Size = new System.Drawing.Size(251, 53);
            this.tlpE1DO.TabIndex = 2;
            // 
            // cmbE1DOResolution
            // 
            this.cmbE1DOResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbE1DOResolution.FormattingEnabled = true;
            this.cmbE1DOResolution.Location = new System.Drawing.Point(66, 29);
            this.cmbE1DOResolution.Name = "cmbE1DOResolution";
            this.cmbE1DOResolution.Size = new System.Drawing.Size(182, 21);
            this.cmbE1DOResolution.TabIndex = 2;
            this.cmbE1DOResolution.Tag = "";
            this.cmbE1DOResolution.SelectedIndexChanged += new System.EventHandler(this.cmbE1DOResolution_SelectedIndexChanged);
            // 
            // cmbE1DODevice
            // 
            this.cmbE1DODevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbE1DODevice.FormattingEnabled = true;
            this.cmbE1DODevice.Location = new System.Drawing.Point(66, 3);
            this.cmbE1DODevice.Name = "cmbE1DODevice";
            this.cmbE1DODevice.Size = new System.Drawing.Size(182, 21);
            this.cmbE1DODevice.TabIndex = 1;
            this.cmbE1DODevice.SelectedIndexChanged += new System.EventHandler(this.cmbE1DODevice_SelectedIndexChanged);
            // 
            // lblE1DODevice
            // 
            this.lblE1DODevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1DODevice.AutoSize = true;
            this.lblE1DODevice.Location = new System.Drawing.Point(3, 6);
            this.lblE1DODevice.Name = "lblE1DODevice";
            this.lblE1DODevice.Size = new System.Drawing.Size(41, 13);
            this.lblE1DODevice.TabIndex = 3;
            this.lblE1DODevice.Text = "Device";
            // 
            // lblE1DOResolution
            // 
            this.lblE1DOResolution.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1DOResolution.AutoSize = true;
            this.lblE1DOResolution.Location = new System.Drawing.Point(3, 33);
            this.lblE1DOResolution.Name = "lblE1DOResolution";
            this.lblE1DOResolution.Size = new System.Drawing.Size(57, 13);
            this.lblE1DOResolution.TabIndex = 4;
            this.lblE1DOResolution.Text = "Resolution";
            // 
            // chkE1MoreOptions
            // 
            this.chkE1MoreOptions.AutoSize = true;
            this.chkE1MoreOptions.Checked = true;
            this.chkE1MoreOptions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkE1MoreOptions.Location = new System.Drawing.Point(11, 58);
            this.chkE1MoreOptions.Name = "chkE1MoreOptions";
            this.chkE1MoreOptions.Size = new System.Drawing.Size(89, 17);
            this.chkE1MoreOptions.TabIndex = 58;
            this.chkE1MoreOptions.Text = "More Options";
            this.chkE1MoreOptions.UseVisualStyleBackColor = true;
            this.chkE1MoreOptions.CheckedChanged += new System.EventHandler(this.chkE1MoreOptions_CheckedChanged);
            // 
            // grpE1AspectRatio
            // 
            this.grpE1AspectRatio.Controls.Add(this.tlpE1AR);
            this.grpE1AspectRatio.Location = new System.Drawing.Point(477, 8);
            this.grpE1AspectRatio.Name = "grpE1AspectRatio";
            this.grpE1AspectRatio.Size = new System.Drawing.Size(176, 82);
            this.grpE1AspectRatio.TabIndex = 8;
            this.grpE1AspectRatio.TabStop = false;
            this.grpE1AspectRatio.Text = "Aspect Ratio";
            // 
            // tlpE1AR
            // 
            this.tlpE1AR.ColumnCount = 1;
            this.tlpE1AR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpE1AR.Controls.Add(this.radE1ARStretch, 0, 0);
            this.tlpE1AR.Controls.Add(this.radE1ARAspect, 0, 1);
            this.tlpE1AR.Location = new System.Drawing.Point(6, 19);
            this.tlpE1AR.Name = "tlpE1AR";
            this.tlpE1AR.RowCount = 2;
            this.tlpE1AR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1AR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1AR.Size = new System.Drawing.Size(164, 53);
            this.tlpE1AR.TabIndex = 4;
            // 
            // radE1ARStretch
            // 
            this.radE1ARStretch.AutoSize = true;
            this.radE1ARStretch.Checked = true;
            this.radE1ARStretch.Location = new System.Drawing.Point(3, 3);
            this.radE1ARStretch.Name = "radE1ARStretch";
            this.radE1ARStretch.Size = new System.Drawing.Size(85, 17);
            this.radE1ARStretch.TabIndex = 2;
            this.radE1ARStretch.TabStop = true;
            this.radE1ARStretch.Text = "Stretch to Fit";
            this.radE1ARStretch.UseVisualStyleBackColor = true;
            this.radE1ARStretch.CheckedChanged += new System.EventHandler(this.radE1ARStretch_CheckedChanged);
            // 
            // radE1ARAspect
            // 
            this.radE1ARAspect.AutoSize = true;
            this.radE1ARAspect.Location = new System.Drawing.Point(3, 29);
            this.radE1ARAspect.Name = "radE1ARAspect";
            this.radE1ARAspect.Size = new System.Drawing.Size(131, 17);
            this.radE1ARAspect.TabIndex = 3;
            this.radE1ARAspect.TabStop = true;
            this.radE1ARAspect.Text = "Preserve Aspect Ratio";
            this.radE1ARAspect.UseVisualStyleBackColor = true;
            this.radE1ARAspect.CheckedChanged += new System.EventHandler(this.radE1ARAspect_CheckedChanged);
            // 
            // grpE1OutOption
            // 
            this.grpE1OutOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpE1OutOption.Controls.Add(this.cmdE1OOFolder);
            this.grpE1OutOption.Controls.Add(this.tlpE1OO);
            this.grpE1OutOption.Location = new System.Drawing.Point(274, 96);
            this.grpE1OutOption.Name = "grpE1OutOption";
            this.grpE1OutOption.Size = new System.Drawing.Size(719, 81);
            this.grpE1OutOption.TabIndex = 57;
            this.grpE1OutOption.TabStop = false;
            this.grpE1OutOption.Text = "Output Options";
            // 
            // cmdE1OOFolder
            // 
            this.cmdE1OOFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdE1OOFolder.Location = new System.Drawing.Point(638, 48);
            this.cmdE1OOFolder.Name = "cmdE1OOFolder";
            this.cmdE1OOFolder.Size = new System.Drawing.Size(75, 23);
            this.cmdE1OOFolder.TabIndex = 14;
            this.cmdE1OOFolder.Text = "Browse";
            this.cmdE1OOFolder.UseVisualStyleBackColor = true;
            this.cmdE1OOFolder.Click += new System.EventHandler(this.cmdE1OOFolder_Click);
            // 
            // tlpE1OO
            // 
            this.tlpE1OO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpE1OO.ColumnCount = 2;
            this.tlpE1OO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpE1OO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpE1OO.Controls.Add(this.lblE1OOFolder, 0, 1);
            this.tlpE1OO.Controls.Add(this.txtE1OOFolder, 1, 1);
            this.tlpE1OO.Controls.Add(this.lblE1OOFilename, 0, 0);
            this.tlpE1OO.Controls.Add(this.txtE1OOFilename, 1, 0);
            this.tlpE1OO.Location = new System.Drawing.Point(6, 19);
            this.tlpE1OO.Name = "tlpE1OO";
            this.tlpE1OO.RowCount = 2;
            this.tlpE1OO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1OO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpE1OO.Size = new System.Drawing.Size(626, 53);
            this.tlpE1OO.TabIndex = 13;
            // 
            // lblE1OOFolder
            // 
            this.lblE1OOFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1OOFolder.AutoSize = true;
            this.lblE1OOFolder.Location = new System.Drawing.Point(3, 33);
            this.lblE1OOFolder.Name = "lblE1OOFolder";
            this.lblE1OOFolder.Size = new System.Drawing.Size(71, 13);
            this.lblE1OOFolder.TabIndex = 0;
            this.lblE1OOFolder.Text = "Output Folder";
            // 
            // txtE1OOFolder
            // 
            this.txtE1OOFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtE1OOFolder.Location = new System.Drawing.Point(80, 29);
            this.txtE1OOFolder.Name = "txtE1OOFolder";
            this.txtE1OOFolder.Size = new System.Drawing.Size(543, 20);
            this.txtE1OOFolder.TabIndex = 4;
            // 
            // lblE1OOFilename
            // 
            this.lblE1OOFilename.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblE1OOFilename.AutoSize = true;
            this.lblE1OOFilename.Location = new System.Drawing.Point(3, 6);
            this.lblE1OOFilename.Name = "lblE1OOFilename";
            this.lblE1OOFilename.Size = new System.Drawing.Size(49, 13);
            this.lblE1OOFilename.TabIndex = 5;
            this.lblE1OOFilename.Text = "Filename";
            // 
            // txtE1OOFilename
            // 
            this.txtE1OOFilename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtE1OOFilename.Location = new System.Drawing.Point(80, 3);
            this.txtE1OOFilename.Name = "txtE1OOFilename";
            this.txtE1OOFilename.Size = new System.Drawing.Size(543, 20);
            this.txtE1OOFilename.TabIndex = 6;
            // 
            // cmdE1Save
            // 
            this.cmdE1Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdE1Save.Location = new System.Drawing.Point(883, 55);
            this.cmdE1Save.Name = "cmdE1Save";
            this.cmdE1Save.Size = new System.Drawing.Size(110, 35);
            this.cmdE1Save.TabIndex = 10;
            this.cmdE1Save.Text = "Save Wallpaper";
            this.cmdE1Save.UseVisualStyleBackColor = true;
            this.cmdE1Save.Click += new System.EventHandler(this.cmdE1Save_Click);
            // 
            // cmdE1Preview
            // 
            this.cmdE1Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdE1Preview.Location = new System.Drawing.Point(883, 8);
            this.cmdE1Preview.Name = "cmdE1Preview";
            this.cmdE1Preview.Size = new System.Drawing.Size(110, 35);
            this.cmdE1Preview.TabIndex = 9;
            this.cmdE1Preview.Text = "Preview";
            this.cmdE1Preview.UseVisualStyleBackColor = true;
            this.cmdE1Preview.Click += new System.EventHandler(this.cmdE1Preview_Click);
            // 
            // cmdE1Select
            // 
            this.cmdE1Select.Location = new System.Drawing.Point(5, 8);
            this.cmdE1Select.Name = "cmdE1Select";
            this.cmdE1Select.Size = new System.Drawing.Size(110, 35);
            this.cmdE1Select.TabIndex = 6;
            this.cmdE1Select.Text = "Select Image";
            this.cmdE1Select.UseVisualStyleBackColor = true;
            this.cmdE1Select.Click += new System.EventHandler(this.cmdE1Select_Click);
            // 
            // tabEditorPreview
            // 
            this.tabEditorPreview.Controls.Add(this.pnlE2Canvas);
            this.tabEditorPreview.Location = new System.Drawing.Point(4, 22);
            this.tabEditorPreview.Name = "tabEditorPreview";
            this.tabEditorPreview.Padding = new System.Windows.Forms.Padding(3);
            this.tabEditorPreview.Size = new System.Drawing.Size(1004, 651);
            this.tabEditorPreview.TabIndex = 1;
            this.tabEditorPreview.Text = "Preview";
            this.tabEditorPreview.UseVisualStyleBackColor = true;
            // 
            // pnlE2Canvas
            // 
            this.pnlE2Canvas.AutoScroll = true;
            this.pnlE2Canvas.BackColor = System.Drawing.Color.White;
            this.pnlE2Canvas.Controls.Add(this.picE2Preview);
            this.pnlE2Canvas.Controls.Add(this.lblE2Preview);
            this.pnlE2Canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlE2Canvas.Location = new System.Drawing.Point(3, 3);
            this.pnlE2Canvas.Name = "pnlE2Canvas";
            this.pnlE2Canvas.Size = new System.Drawing.Size(998, 645);
            this.pnlE2Canvas.TabIndex = 1;
            // 
            // picE2Preview
            // 
            this.picE2Preview.Location = new System.Drawing.Point(0, 0);
            this.picE2Preview.Name = "picE2Preview";
            this.picE2Preview.Size = new System.Drawing.Size(100, 50);
            this.picE2Preview.TabIndex = 0;
            this.picE2Preview.TabStop = false;
            this.picE2Preview.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // lblE2Preview
            // 
            this.lblE2Preview.BackColor = System.Drawing.Color.White;
            this.lblE2Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblE2Preview.Location = new System.Drawing.Point(0, 0);
            this.lblE2Preview.Name = "lblE2Preview";
            this.lblE2Preview.Size = new System.Drawing.Size(998, 645);
            this.lblE2Preview.TabIndex = 1;
            this.lblE2Preview.Text = "Click the \'Preview\' button in the \'Edit\' tab to preview your wallpaper selection.";
            this.lblE2Preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabDownloads
            // 
            this.tabDownloads.BackColor = System.Drawing.Color.White;
            this.tabDownloads.Controls.Add(this.cmdDFindImages);
            this.tabDownloads.Controls.Add(this.lvDList);
            this.tabDownloads.Controls.Add(this.cmdDRemoveAll);
            this.tabDownloads.Controls.Add(this.cmdDOpenFolder);
            this.tabDownloads.Controls.Add(this.cmdDCancel);
            this.tabDownloads.Controls.Add(this.cmdDRemove);
            this.tabDownloads.Controls.Add(this.cmdDOpen);
            this.tabDownloads.Location = new System.Drawing.Point(4, 22);
            this.tabDownloads.Name = "tabDownloads";
            this.tabDownloads.Size = new System.Drawing.Size(1012, 677);
            this.tabDownloads.TabIndex = 7;
            this.tabDownloads.Text = "Downloads";
            // 
            // cmdDFindImages
            // 
            this.cmdDFindImages.Location = new System.Drawing.Point(8, 6);
            this.cmdDFindImages.Name = "cmdDFindImages";
            this.cmdDFindImages.Size = new System.Drawing.Size(110, 35);
            this.cmdDFindImages.TabIndex = 10;
            this.cmdDFindImages.Text = "Find Images";
            this.cmdDFindImages.UseVisualStyleBackColor = true;
            this.cmdDFindImages.Click += new System.EventHandler(this.cmdDFindImages_Click);
            // 
            // lvDList
            // 
            this.lvDList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDName,
            this.colDSize,
            this.colDDownloaded,
            this.colDProgress,
            this.colDDone,
            this.colDDownSpeed,
            this.colDETA});
            this.lvDList.FullRowSelect = true;
            this.lvDList.Location = new System.Drawing.Point(8, 47);
            this.lvDList.Name = "lvDList";
            this.lvDList.Size = new System.Drawing.Size(992, 623);
            this.lvDList.TabIndex = 9;
            this.lvDList.UseCompatibleStateImageBehavior = false;
            this.lvDList.View = System.Windows.Forms.View.Details;
            // 
            // colDName
            // 
            this.colDName.Text = "Name";
            this.colDName.Width = 380;
            // 
            // colDSize
            // 
            this.colDSize.Text = "Size";
            this.colDSize.Width = 100;
            // 
            // colDDownloaded
            // 
            this.colDDownloaded.Text = "Downloaded";
            this.colDDownloaded.Width = 100;
            // 
            // colDProgress
            // 
            this.colDProgress.Text = "Progress";
            this.colDProgress.Width = 140;
            // 
            // colDDone
            // 
            this.colDDone.Text = "Done";
            // 
            // colDDownSpeed
            // 
            this.colDDownSpeed.Text = "Down Speed";
            this.colDDownSpeed.Width = 100;
            // 
            // colDETA
            // 
            this.colDETA.Text = "ETA";
            this.colDETA.Width = 100;
            // 
            // cmdDRemoveAll
            // 
            this.cmdDRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDRemoveAll.Location = new System.Drawing.Point(890, 6);
            this.cmdDRemoveAll.Name = "cmdDRemoveAll";
            this.cmdDRemoveAll.Size = new System.Drawing.Size(110, 35);
            this.cmdDRemoveAll.TabIndex = 8;
            this.cmdDRemoveAll.Text = "Remove All";
            this.cmdDRemoveAll.UseVisualStyleBackColor = true;
            this.cmdDRemoveAll.Click += new System.EventHandler(this.cmdDRemoveAll_Click);
            // 
            // cmdDOpenFolder
            // 
            this.cmdDOpenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDOpenFolder.Location = new System.Drawing.Point(774, 6);
            this.cmdDOpenFolder.Name = "cmdDOpenFolder";
            this.cmdDOpenFolder.Size = new System.Drawing.Size(110, 35);
            this.cmdDOpenFolder.TabIndex = 7;
            this.cmdDOpenFolder.Text = "Open Folder";
            this.cmdDOpenFolder.UseVisualStyleBackColor = true;
            this.cmdDOpenFolder.Click += new System.EventHandler(this.cmdDOpenFolder_Click);
            // 
            // cmdDCancel
            // 
            this.cmdDCancel.Location = new System.Drawing.Point(356, 6);
            this.cmdDCancel.Name = "cmdDCancel";
            this.cmdDCancel.Size = new System.Drawing.Size(110, 35);
            this.cmdDCancel.TabIndex = 6;
            this.cmdDCancel.Text = "Cancel";
            this.cmdDCancel.UseVisualStyleBackColor = true;
            this.cmdDCancel.Click += new System.EventHandler(this.cmdDCancel_Click);
            // 
            // cmdDRemove
            // 
            this.cmdDRemove.Location = new System.Drawing.Point(240, 6);
            this.cmdDRemove.Name = "cmdDRemove";
            this.cmdDRemove.Size = new System.Drawing.Size(110, 35);
            this.cmdDRemove.TabIndex = 5;
            this.cmdDRemove.Text = "Remove";
            this.cmdDRemove.UseVisualStyleBackColor = true;
            this.cmdDRemove.Click += new System.EventHandler(this.cmdDRemove_Click);
            // 
            // cmdDOpen
            // 
            this.cmdDOpen.Location = new System.Drawing.Point(124, 6);
            this.cmdDOpen.Name = "cmdDOpen";
            this.cmdDOpen.Size = new System.Drawing.Size(110, 35);
            this.cmdDOpen.TabIndex = 3;
            this.cmdDOpen.Text = "Open";
            this.cmdDOpen.UseVisualStyleBackColor = true;
            this.cmdDOpen.Click += new System.EventHandler(this.cmdDOpen_Click);
            // 
            // tabLibrary
            // 
            this.tabLibrary.BackColor = System.Drawing.Color.White;
            this.tabLibrary.Controls.Add(this.txtLPCFolder);
            this.tabLibrary.Controls.Add(this.cmdLPCFolder);
            this.tabLibrary.Controls.Add(this.lblLPC);
            this.tabLibrary.Controls.Add(this.txtLDeviceFolder);
            this.tabLibrary.Controls.Add(this.lblLDevice);
            this.tabLibrary.Controls.Add(this.cmdLDeviceFolder);
            this.tabLibrary.Controls.Add(this.grpLEditName);
            this.tabLibrary.Controls.Add(this.lvLPCFiles);
            this.tabLibrary.Controls.Add(this.cmdLPlay);
            this.tabLibrary.Controls.Add(this.cmdLDelete);
            this.tabLibrary.Controls.Add(this.cmdLMoveToPC);
            this.tabLibrary.Controls.Add(this.cmdLMoveToDevice);
            this.tabLibrary.Controls.Add(this.cmdLCopyToPC);
            this.tabLibrary.Controls.Add(this.cmdLCopyToDevice);
            this.tabLibrary.Controls.Add(this.lvLDeviceFiles);
            this.tabLibrary.Location = new System.Drawing.Point(4, 22);
            this.tabLibrary.Name = "tabLibrary";
            this.tabLibrary.Size = new System.Drawing.Size(1012, 677);
            this.tabLibrary.TabIndex = 6;
            this.tabLibrary.Text = "Library";
            // 
            // txtLPCFolder
            // 
            this.txtLPCFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLPCFolder.Location = new System.Drawing.Point(8, 40);
            this.txtLPCFolder.Name = "txtLPCFolder";
            this.txtLPCFolder.ReadOnly = true;
            this.txtLPCFolder.Size = new System.Drawing.Size(377, 20);
            this.txtLPCFolder.TabIndex = 14;
            // 
            // cmdLPCFolder
            // 
            this.cmdLPCFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLPCFolder.Location = new System.Drawing.Point(391, 37);
            this.cmdLPCFolder.Name = "cmdLPCFolder";
            this.cmdLPCFolder.Size = new System.Drawing.Size(110, 23);
            this.cmdLPCFolder.TabIndex = 13;
            this.cmdLPCFolder.Text = "Change Folder";
            this.cmdLPCFolder.UseVisualStyleBackColor = true;
            this.cmdLPCFolder.Click += new System.EventHandler(this.cmdLPCFolder_Click);
            // 
            // lblLPC
            // 
            this.lblLPC.AutoSize = true;
            this.lblLPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLPC.Location = new System.Drawing.Point(3, 8);
            this.lblLPC.Name = "lblLPC";
            this.lblLPC.Size = new System.Drawing.Size(105, 29);
            this.lblLPC.TabIndex = 12;
            this.lblLPC.Text = "PC Files";
            // 
            // txtLDeviceFolder
            // 
            this.txtLDeviceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLDeviceFolder.Location = new System.Drawing.Point(507, 40);
            this.txtLDeviceFolder.Name = "txtLDeviceFolder";
            this.txtLDeviceFolder.ReadOnly = true;
            this.txtLDeviceFolder.Size = new System.Drawing.Size(377, 20);
            this.txtLDeviceFolder.TabIndex = 11;
            // 
            // lblLDevice
            // 
            this.lblLDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLDevice.AutoSize = true;
            this.lblLDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLDevice.Location = new System.Drawing.Point(502, 8);
            this.lblLDevice.Name = "lblLDevice";
            this.lblLDevice.Size = new System.Drawing.Size(146, 29);
            this.lblLDevice.TabIndex = 10;
            this.lblLDevice.Text = "Device Files";
            // 
            // cmdLDeviceFolder
            // 
            this.cmdLDeviceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLDeviceFolder.Location = new System.Drawing.Point(890, 37);
            this.cmdLDeviceFolder.Name = "cmdLDeviceFolder";
            this.cmdLDeviceFolder.Size = new System.Drawing.Size(110, 23);
            this.cmdLDeviceFolder.TabIndex = 9;
            this.cmdLDeviceFolder.Text = "Change Folder";
            this.cmdLDeviceFolder.UseVisualStyleBackColor = true;
            this.cmdLDeviceFolder.Click += new System.EventHandler(this.cmdLDeviceFolder_Click);
            // 
            // grpLEditName
            // 
            this.grpLEditName.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.grpLEditName.Controls.Add(this.lblLEditNameIndex);
            this.grpLEditName.Controls.Add(this.lblLEditNameListView);
            this.grpLEditName.Controls.Add(this.cmdLEditName);
            this.grpLEditName.Controls.Add(this.txtLEditName);
            this.grpLEditName.Location = new System.Drawing.Point(8, 594);
            this.grpLEditName.Name = "grpLEditName";
            this.grpLEditName.Size = new System.Drawing.Size(300, 75);
            this.grpLEditName.TabIndex = 8;
            this.grpLEditName.TabStop = false;
            this.grpLEditName.Text = "Edit Filename";
            // 
            // lblLEditNameIndex
            // 
            this.lblLEditNameIndex.AutoSize = true;
            this.lblLEditNameIndex.Location = new System.Drawing.Point(61, 45);
            this.lblLEditNameIndex.Name = "lblLEditNameIndex";
            this.lblLEditNameIndex.Size = new System.Drawing.Size(41, 13);
            this.lblLEditNameIndex.TabIndex = 3;
            this.lblLEditNameIndex.Text = "IndexN";
            this.lblLEditNameIndex.Visible = false;
            // 
            // lblLEditNameListView
            // 
            this.lblLEditNameListView.AutoSize = true;
            this.lblLEditNameListView.Location = new System.Drawing.Point(6, 45);
            this.lblLEditNameListView.Name = "lblLEditNameListView";
            this.lblLEditNameListView.Size = new System.Drawing.Size(49, 13);
            this.lblLEditNameListView.TabIndex = 2;
            this.lblLEditNameListView.Text = "DeviceN";
            this.lblLEditNameListView.Visible = false;
            // 
            // cmdLEditName
            // 
            this.cmdLEditName.Location = new System.Drawing.Point(219, 45);
            this.cmdLEditName.Name = "cmdLEditName";
            this.cmdLEditName.Size = new System.Drawing.Size(75, 23);
            this.cmdLEditName.TabIndex = 1;
            this.cmdLEditName.Text = "Apply";
            this.cmdLEditName.UseVisualStyleBackColor = true;
            this.cmdLEditName.Click += new System.EventHandler(this.cmdLEditName_Click);
            // 
            // txtLEditName
            // 
            this.txtLEditName.Location = new System.Drawing.Point(6, 19);
            this.txtLEditName.Name = "txtLEditName";
            this.txtLEditName.Size = new System.Drawing.Size(288, 20);
            this.txtLEditName.TabIndex = 0;
            // 
            // lvLPCFiles
            // 
            this.lvLPCFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLPCFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLPCName,
            this.colLPCSize,
            this.colLPCDate});
            this.lvLPCFiles.Location = new System.Drawing.Point(8, 66);
            this.lvLPCFiles.Name = "lvLPCFiles";
            this.lvLPCFiles.Size = new System.Drawing.Size(493, 522);
            this.lvLPCFiles.TabIndex = 7;
            this.lvLPCFiles.UseCompatibleStateImageBehavior = false;
            this.lvLPCFiles.View = System.Windows.Forms.View.Details;
            this.lvLPCFiles.SelectedIndexChanged += new System.EventHandler(this.lvLPCFiles_SelectedIndexChanged);
            // 
            // colLPCName
            // 
            this.colLPCName.Text = "Name";
            this.colLPCName.Width = 210;
            // 
            // colLPCSize
            // 
            this.colLPCSize.Text = "Size";
            this.colLPCSize.Width = 100;
            // 
            // colLPCDate
            // 
            this.colLPCDate.Text = "Date";
            this.colLPCDate.Width = 130;
            // 
            // cmdLPlay
            // 
            this.cmdLPlay.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLPlay.Location = new System.Drawing.Point(658, 594);
            this.cmdLPlay.Name = "cmdLPlay";
            this.cmdLPlay.Size = new System.Drawing.Size(110, 35);
            this.cmdLPlay.TabIndex = 6;
            this.cmdLPlay.Text = "View File";
            this.cmdLPlay.UseVisualStyleBackColor = true;
            this.cmdLPlay.Click += new System.EventHandler(this.cmdLPlay_Click);
            // 
            // cmdLDelete
            // 
            this.cmdLDelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLDelete.Location = new System.Drawing.Point(658, 635);
            this.cmdLDelete.Name = "cmdLDelete";
            this.cmdLDelete.Size = new System.Drawing.Size(110, 35);
            this.cmdLDelete.TabIndex = 5;
            this.cmdLDelete.Text = "Delete File";
            this.cmdLDelete.UseVisualStyleBackColor = true;
            this.cmdLDelete.Click += new System.EventHandler(this.cmdLDelete_Click);
            // 
            // cmdLMoveToPC
            // 
            this.cmdLMoveToPC.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLMoveToPC.Location = new System.Drawing.Point(774, 594);
            this.cmdLMoveToPC.Name = "cmdLMoveToPC";
            this.cmdLMoveToPC.Size = new System.Drawing.Size(110, 35);
            this.cmdLMoveToPC.TabIndex = 4;
            this.cmdLMoveToPC.Text = "Move to PC";
            this.cmdLMoveToPC.UseVisualStyleBackColor = true;
            this.cmdLMoveToPC.Click += new System.EventHandler(this.cmdLMoveToPC_Click);
            // 
            // cmdLMoveToDevice
            // 
            this.cmdLMoveToDevice.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLMoveToDevice.Location = new System.Drawing.Point(774, 635);
            this.cmdLMoveToDevice.Name = "cmdLMoveToDevice";
            this.cmdLMoveToDevice.Size = new System.Drawing.Size(110, 35);
            this.cmdLMoveToDevice.TabIndex = 3;
            this.cmdLMoveToDevice.Text = "Move to Device";
            this.cmdLMoveToDevice.UseVisualStyleBackColor = true;
            this.cmdLMoveToDevice.Click += new System.EventHandler(this.cmdLMoveToDevice_Click);
            // 
            // cmdLCopyToPC
            // 
            this.cmdLCopyToPC.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLCopyToPC.Location = new System.Drawing.Point(890, 594);
            this.cmdLCopyToPC.Name = "cmdLCopyToPC";
            this.cmdLCopyToPC.Size = new System.Drawing.Size(110, 35);
            this.cmdLCopyToPC.TabIndex = 2;
            this.cmdLCopyToPC.Text = "Copy to PC";
            this.cmdLCopyToPC.UseVisualStyleBackColor = true;
            this.cmdLCopyToPC.Click += new System.EventHandler(this.cmdLCopyToPC_Click);
            // 
            // cmdLCopyToDevice
            // 
            this.cmdLCopyToDevice.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdLCopyToDevice.Location = new System.Drawing.Point(890, 635);
            this.cmdLCopyToDevice.Name = "cmdLCopyToDevice";
            this.cmdLCopyToDevice.Size = new System.Drawing.Size(110, 35);
            this.cmdLCopyToDevice.TabIndex = 1;
            this.cmdLCopyToDevice.Text = "Copy to Device";
            this.cmdLCopyToDevice.UseVisualStyleBackColor = true;
            this.cmdLCopyToDevice.Click += new System.EventHandler(this.cmdLCopyToDevice_Click);
            // 
            // lvLDeviceFiles
            // 
            this.lvLDeviceFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLDeviceFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLDeviceName,
            this.colLDeviceSize,
            this.colLDeviceDate});
            this.lvLDeviceFiles.Location = new System.Drawing.Point(507, 66);
            this.lvLDeviceFiles.Name = "lvLDeviceFiles";
            this.lvLDeviceFiles.Size = new System.Drawing.Size(493, 522);
            this.lvLDeviceFiles.TabIndex = 0;
            this.lvLDeviceFiles.UseCompatibleStateImageBehavior = false;
            this.lvLDeviceFiles.View = System.Windows.Forms.View.Details;
            this.lvLDeviceFiles.SelectedIndexChanged += new System.EventHandler(this.lvLDeviceFiles_SelectedIndexChanged);
            // 
            // colLDeviceName
            // 
            this.colLDeviceName.Text = "Name";
            this.colLDeviceName.Width = 210;
            // 
            // colLDeviceSize
            // 
            this.colLDeviceSize.Text = "Size";
            this.colLDeviceSize.Width = 100;
            // 
            // colLDeviceDate
            // 
            this.colLDeviceDate.Text = "Date";
            this.colLDeviceDate.Width = 130;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.White;
            this.tabSettings.Controls.Add(this.grpSUserInterface);
            this.tabSettings.Controls.Add(this.cmdSSaveSettings);
            this.tabSettings.Controls.Add(this.grpSDefault);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tabSettings.Size = new System.Drawing.Size(1012, 677);
            this.tabSettings.TabIndex = 2;
            this.tabSettings.Text = "Settings";
            // 
            // grpSUserInterface
            // 
            this.grpSUserInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSUserInterface.Controls.Add(this.chkSUHideToTray);
            this.grpSUserInterface.Location = new System.Drawing.Point(8, 146);
            this.grpSUserInterface.Name = "grpSUserInterface";
            this.grpSUserInterface.Size = new System.Drawing.Size(992, 44);
            this.grpSUserInterface.TabIndex = 3;
            this.grpSUserInterface.TabStop = false;
            this.grpSUserInterface.Text = "User Interface";
            // 
            // chkSUHideToTray
            // 
            this.chkSUHideToTray.AutoSize = true;
            this.chkSUHideToTray.Location = new System.Drawing.Point(12, 19);
            this.chkSUHideToTray.Name = "chkSUHideToTray";
            this.chkSUHideToTray.Size = new System.Drawing.Size(139, 17);
            this.chkSUHideToTray.TabIndex = 0;
            this.chkSUHideToTray.Text = "Minimize to System Tray";
            this.chkSUHideToTray.UseVisualStyleBackColor = true;
            // 
            // cmdSSaveSettings
            // 
            this.cmdSSaveSettings.Location = new System.Drawing.Point(864, 635);
            this.cmdSSaveSettings.Name = "cmdSSaveSettings";
            this.cmdSSaveSettings.Size = new System.Drawing.Size(136, 35);
            this.cmdSSaveSettings.TabIndex = 1;
            this.cmdSSaveSettings.Text = "Save Settings";
            this.cmdSSaveSettings.UseVisualStyleBackColor = true;
            this.cmdSSaveSettings.Click += new System.EventHandler(this.cmdSSaveSettings_Click);
            // 
            // grpSDefault
            // 
            this.grpSDefault.Controls.Add(this.cmdSDownloadDir);
            this.grpSDefault.Controls.Add(this.cmdSDeviceDir);
            this.grpSDefault.Controls.Add(this.cmdSOutputDir);
            this.grpSDefault.Controls.Add(this.tlpSDefault);
            this.grpSDefault.Location = new System.Drawing.Point(8, 5);
            this.grpSDefault.Name = "grpSDefault";
            this.grpSDefault.Size = new System.Drawing.Size(992, 135);
            this.grpSDefault.TabIndex = 0;
            this.grpSDefault.TabStop = false;
            this.grpSDefault.Text = "Wallpaper App Defaults";
            // 
            // cmdSDownloadDir
            // 
            this.cmdSDownloadDir.Location = new System.Drawing.Point(518, 100);
            this.cmdSDownloadDir.Name = "cmdSDownloadDir";
            this.cmdSDownloadDir.Size = new System.Drawing.Size(90, 20);
            this.cmdSDownloadDir.TabIndex = 3;
            this.cmdSDownloadDir.Text = "Browse";
            this.cmdSDownloadDir.UseVisualStyleBackColor = true;
            this.cmdSDownloadDir.Click += new System.EventHandler(this.cmdSDownloadDir_Click);
            // 
            // cmdSDeviceDir
            // 
            this.cmdSDeviceDir.Location = new System.Drawing.Point(518, 74);
            this.cmdSDeviceDir.Name = "cmdSDeviceDir";
            this.cmdSDeviceDir.Size = new System.Drawing.Size(90, 20);
            this.cmdSDeviceDir.TabIndex = 2;
            this.cmdSDeviceDir.Text = "Browse";
            this.cmdSDeviceDir.UseVisualStyleBackColor = true;
            this.cmdSDeviceDir.Click += new System.EventHandler(this.cmdSDeviceDir_Click);
            // 
            // cmdSOutputDir
            // 
            this.cmdSOutputDir.Location = new System.Drawing.Point(518, 48);
            this.cmdSOutputDir.Name = "cmdSOutputDir";
            this.cmdSOutputDir.Size = new System.Drawing.Size(90, 20);
            this.cmdSOutputDir.TabIndex = 1;
            this.cmdSOutputDir.Text = "Browse";
            this.cmdSOutputDir.UseVisualStyleBackColor = true;
            this.cmdSOutputDir.Click += new System.EventHandler(this.cmdSOutputDir_Click);
            // 
            // tlpSDefault
            // 
            this.tlpSDefault.ColumnCount = 2;
            this.tlpSDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSDefault.Controls.Add(this.lblSDevice, 0, 0);
            this.tlpSDefault.Controls.Add(this.lblSOutputDir, 0, 1);
            this.tlpSDefault.Controls.Add(this.lblSDeviceDir, 0, 2);
            this.tlpSDefault.Controls.Add(this.lblSDownloadDir, 0, 3);
            this.tlpSDefault.Controls.Add(this.cmbSDevice, 1, 0);
            this.tlpSDefault.Controls.Add(this.txtSOutputDir, 1, 1);
            this.tlpSDefault.Controls.Add(this.txtSDeviceDir, 1, 2);
            this.tlpSDefault.Controls.Add(this.txtSDownloadDir, 1, 3);
            this.tlpSDefault.Location = new System.Drawing.Point(6, 19);
            this.tlpSDefault.Name = "tlpSDefault";
            this.tlpSDefault.RowCount = 4;
            this.tlpSDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpSDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpSDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpSDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpSDefault.Size = new System.Drawing.Size(506, 106);
            this.tlpSDefault.TabIndex = 0;
            // 
            // lblSDevice
            // 
            this.lblSDevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSDevice.AutoSize = true;
            this.lblSDevice.Location = new System.Drawing.Point(3, 6);
            this.lblSDevice.Name = "lblSDevice";
            this.lblSDevice.Size = new System.Drawing.Size(41, 13);
            this.lblSDevice.TabIndex = 0;
            this.lblSDevice.Text = "Device";
            // 
            // lblSOutputDir
            // 
            this.lblSOutputDir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSOutputDir.AutoSize = true;
            this.lblSOutputDir.Location = new System.Drawing.Point(3, 32);
            this.lblSOutputDir.Name = "lblSOutputDir";
            this.lblSOutputDir.Size = new System.Drawing.Size(71, 13);
            this.lblSOutputDir.TabIndex = 1;
            this.lblSOutputDir.Text = "Output Folder";
            // 
            // lblSDeviceDir
            // 
            this.lblSDeviceDir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSDeviceDir.AutoSize = true;
            this.lblSDeviceDir.Location = new System.Drawing.Point(3, 58);
            this.lblSDeviceDir.Name = "lblSDeviceDir";
            this.lblSDeviceDir.Size = new System.Drawing.Size(73, 13);
            this.lblSDeviceDir.TabIndex = 2;
            this.lblSDeviceDir.Text = "Device Folder";
            // 
            // lblSDownloadDir
            // 
            this.lblSDownloadDir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSDownloadDir.AutoSize = true;
            this.lblSDownloadDir.Location = new System.Drawing.Point(3, 85);
            this.lblSDownloadDir.Name = "lblSDownloadDir";
            this.lblSDownloadDir.Size = new System.Drawing.Size(87, 13);
            this.lblSDownloadDir.TabIndex = 3;
            this.lblSDownloadDir.Text = "Download Folder";
            // 
            // cmbSDevice
            // 
            this.cmbSDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDevice.FormattingEnabled = true;
            this.cmbSDevice.Location = new System.Drawing.Point(96, 3);
            this.cmbSDevice.Name = "cmbSDevice";
            this.cmbSDevice.Size = new System.Drawing.Size(407, 21);
            this.cmbSDevice.TabIndex = 4;
            // 
            // txtSOutputDir
            // 
            this.txtSOutputDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSOutputDir.Location = new System.Drawing.Point(96, 29);
            this.txtSOutputDir.Name = "txtSOutputDir";
            this.txtSOutputDir.Size = new System.Drawing.Size(407, 20);
            this.txtSOutputDir.TabIndex = 5;
            // 
            // txtSDeviceDir
            // 
            this.txtSDeviceDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSDeviceDir.Location = new System.Drawing.Point(96, 55);
            this.txtSDeviceDir.Name = "txtSDeviceDir";
            this.txtSDeviceDir.Size = new System.Drawing.Size(407, 20);
            this.txtSDeviceDir.TabIndex = 6;
            // 
            // txtSDownloadDir
            // 
            this.txtSDownloadDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSDownloadDir.Location = new System.Drawing.Point(96, 81);
            this.txtSDownloadDir.Name = "txtSDownloadDir";
            this.txtSDownloadDir.Size = new System.Drawing.Size(407, 20);
            this.txtSDownloadDir.TabIndex = 7;
            // 
            // tabConsole
            // 
            this.tabConsole.BackColor = System.Drawing.Color.White;
            this.tabConsole.Controls.Add(this.rtbCLog);
            this.tabConsole.Controls.Add(this.cmdCCopy);
            this.tabConsole.Controls.Add(this.cmdCClear);
            this.tabConsole.Controls.Add(this.chkCEnable);
            this.tabConsole.Location = new System.Drawing.Point(4, 22);
            this.tabConsole.Name = "tabConsole";
            this.tabConsole.Size = new System.Drawing.Size(1012, 677);
            this.tabConsole.TabIndex = 8;
            this.tabConsole.Text = "Console";
            // 
            // rtbCLog
            // 
            this.rtbCLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCLog.Location = new System.Drawing.Point(8, 37);
            this.rtbCLog.Name = "rtbCLog";
            this.rtbCLog.Size = new System.Drawing.Size(992, 633);
            this.rtbCLog.TabIndex = 5;
            this.rtbCLog.Text = "";
            // 
            // cmdCCopy
            // 
            this.cmdCCopy.Location = new System.Drawing.Point(734, 6);
            this.cmdCCopy.Name = "cmdCCopy";
            this.cmdCCopy.Size = new System.Drawing.Size(130, 25);
            this.cmdCCopy.TabIndex = 4;
            this.cmdCCopy.Text = "Copy Console";
            this.cmdCCopy.UseVisualStyleBackColor = true;
            this.cmdCCopy.Click += new System.EventHandler(this.CopyFramboozleConsoleButton_Click);
            // 
            // cmdCClear
            // 
            this.cmdCClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCClear.Location = new System.Drawing.Point(870, 6);
            this.cmdCClear.Name = "cmbCClear";
            this.cmdCClear.Size = new System.Drawing.Size(130, 25);
            this.cmdCClear.TabIndex = 2;
            this.cmdCClear.Text = "Clear Console";
            this.cmdCClear.UseVisualStyleBackColor = true;
            this.cmdCClear.Click += new System.EventHandler(this.ClearFramboozleConsoleButton_Click);
            // 
            // chkCEnable
            // 
            this.chkCEnable.AutoSize = true;
            this.chkCEnable.Location = new System.Drawing.Point(8, 11);
            this.chkCEnable.Name = "chkCEnable";
            this.chkCEnable.Size = new System.Drawing.Size(100, 17);
            this.chkCEnable.TabIndex = 1;
            this.chkCEnable.Text = "Enable Console";
            this.chkCEnable.UseVisualStyleBackColor = true;
            // 
            // tabInterstitial
            // 
            this.tabInterstitial.Controls.Add(this.webInterstitial);
            this.tabInterstitial.Location = new System.Drawing.Point(4, 22);
            this.tabInterstitial.Name = "tabInterstitial";
            this.tabInterstitial.Size = new System.Drawing.Size(1012, 677);
            this.tabInterstitial.TabIndex = 5;
            this.tabInterstitial.Text = "Interstitial";
            this.tabInterstitial.UseVisualStyleBackColor = true;
            // 
            // webInterstitial
            // 
            this.webInterstitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webInterstitial.Location = new System.Drawing.Point(0, 0);
            this.webInterstitial.Name = "webInterstitial";
            this.webInterstitial.Size = new System.Drawing.Size(1012, 677);
            this.webInterstitial.TabIndex = 1;
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Wallpaperio Maker";
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openConverterToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(164, 48);
            // 
            // openConverterToolStripMenuItem
            // 
            this.openConverterToolStripMenuItem.Name = "openConverterToolStripMenuItem";
            this.openConverterToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.openConverterToolStripMenuItem.Text = "Open Converter";
            this.openConverterToolStripMenuItem.Click += new System.EventHandler(this.OpenConverterToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // tsMenu
            // 
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHome,
            this.tsbEditor,
            this.tsbDownloads,
            this.tsbLibrary,
            this.tsbSettings,
            this.tsbHelp,
            this.tslInterstitial});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(1016, 25);
            this.tsMenu.TabIndex = 1;
            this.tsMenu.Text = "Menu";
            // 
            // tsbHome
            // 
            this.tsbHome.Checked = true;
            this.tsbHome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHome.Image")));
            this.tsbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(54, 22);
            this.tsbHome.Text = "Home";
            this.tsbHome.Click += new System.EventHandler(this.tsbHome_Click);
            // 
            // tsbEditor
            // 
            this.tsbEditor.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditor.Image")));
            this.tsbEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditor.Name = "tsbEditor";
            this.tsbEditor.Size = new System.Drawing.Size(75, 22);
            this.tsbEditor.Text = "Wallpaper";
            this.tsbEditor.Click += new System.EventHandler(this.tsbEditor_Click);
            // 
            // tsbDownloads
            // 
            this.tsbDownloads.Image = ((System.Drawing.Image)(resources.GetObject("tsbDownloads.Image")));
            this.tsbDownloads.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownloads.Name = "tsbDownloads";
            this.tsbDownloads.Size = new System.Drawing.Size(79, 22);
            this.tsbDownloads.Text = "Downloads";
            this.tsbDownloads.Click += new System.EventHandler(this.tsbDownloads_Click);
            // 
            // tsbLibrary
            // 
            this.tsbLibrary.Image = ((System.Drawing.Image)(resources.GetObject("tsbLibrary.Image")));
            this.tsbLibrary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLibrary.Name = "tsbLibrary";
            this.tsbLibrary.Size = new System.Drawing.Size(60, 22);
            this.tsbLibrary.Text = "Library";
            this.tsbLibrary.Click += new System.EventHandler(this.tsbLibrary_Click);
            // 
            // tsbSettings
            // 
            this.tsbSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettings.Image")));
            this.tsbSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettings.Name = "tsbSettings";
            this.tsbSettings.Size = new System.Drawing.Size(66, 22);
            this.tsbSettings.Text = "Settings";
            this.tsbSettings.Click += new System.EventHandler(this.tsbSettings_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(48, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tslInterstitial
            // 
            this.tslInterstitial.Name = "tslInterstitial";
            this.tslInterstitial.Size = new System.Drawing.Size(44, 22);
            this.tslInterstitial.Text = "Click Ad";
            this.tslInterstitial.Visible = false;
            // 
            // MainForm
            // 
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.tabMain);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wallpaperio Maker";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.tabMain.ResumeLayout(false);
            this.tabHome.ResumeLayout(false);
            this.tabHome.PerformLayout();
            this.grpHOnline.ResumeLayout(false);
            this.grpHAbout.ResumeLayout(false);
            this.grpHAbout.PerformLayout();
            this.grpHDonate.ResumeLayout(false);
            this.grpHDonate.PerformLayout();
            this.tsHomeBrowser.ResumeLayout(false);
            this.tsHomeBrowser.PerformLayout();
            this.grpHVersion.ResumeLayout(false);
            this.grpHVersion.PerformLayout();
            this.tabEditor.ResumeLayout(false);
            this.tabEditorMain.ResumeLayout(false);
            this.tabEditorEdit.ResumeLayout(false);
            this.pnlE1Canvas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picE1Editor)).EndInit();
            this.pnlE1Menu.ResumeLayout(false);
            this.pnlE1Menu.PerformLayout();
            this.grpE1ImgOption.ResumeLayout(false);
            this.tlpE1IO.ResumeLayout(false);
            this.tlpE1IO.PerformLayout();
            this.grpE1DevOption.ResumeLayout(false);
            this.tlpE1DO.ResumeLayout(false);
            this.tlpE1DO.PerformLayout();
            this.grpE1AspectRatio.ResumeLayout(false);
            this.tlpE1AR.ResumeLayout(false);
            this.tlpE1AR.PerformLayout();
            this.grpE1OutOption.ResumeLayout(false);
            this.tlpE1OO.ResumeLayout(false);
            this.tlpE1OO.PerformLayout();
            this.tabEditorPreview.ResumeLayout(false);
            this.pnlE2Canvas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picE2Preview)).EndInit();
            this.tabDownloads.ResumeLayout(false);
            this.tabLibrary.ResumeLayout(false);
            this.tabLibrary.PerformLayout();
            this.grpLEditName.ResumeLayout(false);
            this.grpLEditName.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.grpSUserInterface.ResumeLayout(false);
            this.grpSUserInterface.PerformLayout();
            this.grpSDefault.ResumeLayout(false);
            this.tlpSDefault.ResumeLayout(false);
            this.tlpSDefault.PerformLayout();
            this.tabConsole.ResumeLayout(false);
            this.tabConsole.PerformLayout();
            this.tabInterstitial.ResumeLayout(false);
            this.trayMenu.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Owns the tray icon and tray menu and is disposed with the form.
        /// </summary>
        private IContainer components;
        private TabControl tabMain;
        private TabPage tabHome;
        private TabPage tabDownloads;
        /// <summary>
        /// Shown only while the window is hidden to the tray: MainForm_Resize turns it on and the
        /// tray menu handlers turn it off. ChangeTitle, SetTrayText and SetTrayLabel all write its
        /// tooltip.
        /// </summary>
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem openConverterToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStrip tsMenu;
        private ToolStripButton tsbHome;
        private ToolStripButton tsbDownloads;
        private ToolStripButton tsbEditor;
        private GroupBox grpHVersion;
        /// <summary>
        /// Though a Label, it holds the version string that GetVersion returns and GetRequestUrl
        /// adds to every site address.
        /// </summary>
        private Label txtHVersion;
        private GroupBox grpHDonate;
        private LinkLabel llHDonate;
        private Label lblHDonate;
        private ToolStrip tsHomeBrowser;
        private ToolStripButton tsbHBack;
        private ToolStripButton tsbHForward;
        private ToolStripButton tsbHReload;
        private ToolStripButton tsbHHome;
        private ToolStripSeparator tssDownload;
        private ToolStripButton tsbHDownloader;
        private GroupBox grpHAbout;
        private Label lblHOnline1;
        private GroupBox grpHOnline;
        private TabPage tabConsole;
        private RichTextBox rtbCLog;
        private Button cmdCCopy;
        private Button cmdCClear;
        private CheckBox chkCEnable;
        private TabPage tabLibrary;
        private Button cmdLDelete;
        private Button cmdLMoveToPC;
        private Button cmdLMoveToDevice;
        private Button cmdLCopyToPC;
        private Button cmdLCopyToDevice;
        private ListView lvLDeviceFiles;
        private ColumnHeader colLDeviceName;
        private ColumnHeader colLDeviceSize;
        private ColumnHeader colLDeviceDate;
        private GroupBox grpLEditName;
        private Button cmdLEditName;
        private TextBox txtLEditName;
        private Button cmdLPlay;
        /// <summary>
        /// Hidden label used as storage: it holds the row index of the file picked for renaming, or
        /// "IndexN" when none is picked.
        /// </summary>
        private Label lblLEditNameIndex;
        /// <summary>
        /// Hidden label used as storage: "PC" or "Device" names the list a rename applies to, and
        /// "DeviceN" means nothing is picked.
        /// </summary>
        private Label lblLEditNameListView;
        private Button cmdDOpenFolder;
        private Button cmdDCancel;
        private Button cmdDRemove;
        private Button cmdDOpen;
        private ListView lvDList;
        private ColumnHeader colDName;
        private ColumnHeader colDSize;
        private ColumnHeader colDDownloaded;
        private ColumnHeader colDProgress;
        private ColumnHeader colDDone;
        private ColumnHeader colDDownSpeed;
        private ColumnHeader colDETA;
        private Button cmdDRemoveAll;
        private TabPage tabSettings;
        private GroupBox grpSDefault;
        private Button cmdSDownloadDir;
        private Button cmdSDeviceDir;
        private Button cmdSOutputDir;
        private TableLayoutPanel tlpSDefault;
        private Label lblSDevice;
        private Label lblSOutputDir;
        private Label lblSDeviceDir;
        private Label lblSDownloadDir;
        private ComboBox cmbSDevice;
        private TextBox txtSOutputDir;
        private TextBox txtSDeviceDir;
        private TextBox txtSDownloadDir;
        private TabPage tabInterstitial;
        /// <summary>
        /// Takes the place of the hidden toolbar buttons with a message while the interstitial page
        /// is up.
        /// </summary>
        private ToolStripLabel tslInterstitial;
        private TabPage tabEditor;
        private TabControl tabEditorMain;
        private TabPage tabEditorEdit;
        private Panel pnlE1Canvas;
        private PictureBox picE1Editor;
        private Panel pnlE1Menu;
        private GroupBox grpE1ImgOption;
        private Button cmdE1IOColor;
        private TableLayoutPanel tlpE1IO;
        /// <summary>
        /// Every item text ends in "%", which the zoom code strips before parsing, so any new entry
        /// must keep that form.
        /// </summary>
        private ComboBox cmbE1IOZoom;
        private Panel pnlE1IOColor;
        private Label lblE1IOZoom;
        private Label lblE1IOColor;
        private Button cmdE1IOZoomIn;
        private Button cmdE1IOZoomOut;
        private GroupBox grpE1DevOption;
        private TableLayoutPanel tlpE1DO;
        private ComboBox cmbE1DOResolution;
        private ComboBox cmbE1DODevice;
        private Label lblE1DODevice;
        private Label lblE1DOResolution;
        private CheckBox chkE1MoreOptions;
        private GroupBox grpE1AspectRatio;
        private TableLayoutPanel tlpE1AR;
        private RadioButton radE1ARStretch;
        private RadioButton radE1ARAspect;
        private GroupBox grpE1OutOption;
        private Button cmdE1OOFolder;
        private TableLayoutPanel tlpE1OO;
        private Label lblE1OOFolder;
        private TextBox txtE1OOFolder;
        private Label lblE1OOFilename;
        private TextBox txtE1OOFilename;
        private Button cmdE1Save;
        private Button cmdE1Preview;
        private Button cmdE1Select;
        private TabPage tabEditorPreview;
        private Panel pnlE2Canvas;
        private PictureBox picE2Preview;
        private Label lblE2Preview;
        private Button cmdDFindImages;
        /// <summary>
        /// The four box labels are 2-pixel black bars that together draw the crop frame; the left
        /// bar's location is the frame's outer corner, and the aspect-mode crop is read from it.
        /// </summary>
        private Label lblE1BoxRight;
        private Label lblE1BoxLeft;
        private Label lblE1BoxBottom;
        private Label lblE1BoxTop;
        private GroupBox grpSUserInterface;
        private CheckBox chkSUHideToTray;
        private Button cmdSSaveSettings;
        private ToolStripButton tsbLibrary;
        private TextBox txtAbout;
        private Button cmdLPCFolder;
        private Label lblLPC;
        private TextBox txtLDeviceFolder;
        private Label lblLDevice;
        private Button cmdLDeviceFolder;
        private TextBox txtLPCFolder;
        private ListView lvLPCFiles;
        private ColumnHeader colLPCName;
        private ColumnHeader colLPCSize;
        private ColumnHeader colLPCDate;
        private ToolStripButton tsbSettings;
        private ToolStripButton tsbHelp;
        /// <summary>
        /// Home page browser: hidden until its page reports the expected title, and its document
        /// title is read as commands.
        /// </summary>
        private Skybound.Gecko.GeckoWebBrowser webHome;
        /// <summary>
        /// Ad page browser; its document title also carries commands.
        /// </summary>
        private Skybound.Gecko.GeckoWebBrowser webInterstitial;
        /// <summary>
        /// Created in the constructor once the controls exist; every later handler assumes it is
        /// set.
        /// </summary>
        private Zalnetra.Core.ShellController shell;
        /// <summary>
        /// Device key from the command line with its first character removed, or empty; kept so
        /// MainForm_Load can pass it to LoadStartup.
        /// </summary>
        private string startupDevice;
        /// <summary>
        /// Set once the form has been shown; see DisableWhileOpen.
        /// </summary>
        private bool shown;
        #endregion

        #region Custom
        #region Framboozle Code
        /// <summary>
        /// Any exception from building controls, starting the controller or reading the version is
        /// shown as a stage 0 startup error by ExceptionHandler. The form is still returned to the
        /// caller, possibly with shell unset.
        /// </summary>
        public MainForm(string[] args)
        {
            try
            {
                this.InitializeComponent();

                // Must follow InitializeComponent, which creates both browsers.
                BindWebEvents();

                this.startupDevice = "";

                if (args.Length == 0)
                {
                    this.startupDevice = "";
                }
                else
                {
                    // Drops the first character of the first argument, so "/abc" becomes "abc" and
                    // "/" becomes empty. An empty first argument makes Substring throw, which
                    // lands in the general catch below; further arguments are ignored.
                    this.startupDevice = args[0].Substring(1, args[0].Length - 1);
                }

                // Initialize the main variable with class
                shell = new Zalnetra.Core.ShellController(this);
                // Start gets the device key before InitBrowser sets the title and version;
                // LoadStartup later receives the same key.
                shell.Start(this.startupDevice);
                this.InitBrowser();
            }
            catch (System.IO.FileNotFoundException error1)
            {
                // FileNotFoundException is caught first so ExceptionHandler can pick out the
                // missing settings file case by its message.
                this.ExceptionHandler(0, "FileNotFoundException", error1);
            }
            catch (Exception error0)
            {
                this.ExceptionHandler(0, "Exception", error0);
            }
        }

        public void BindWebEvents()
        {
            webHome.DocumentTitleChanged +=
                new EventHandler(this.webHome_DocumentTitleChanged);

            webInterstitial.DocumentTitleChanged +=
                new EventHandler(this.webInterstitial_DocumentTitleChanged);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Makes the interstitial page current once during load and then returns to home, so
            // home is the page selected when the window first appears.
            tabMain.SelectedTab = tabInterstitial;
            tabMain.SelectedTab = tabHome;

            // Stays hidden until the start page reports the title webHome_DocumentTitleChanged
            // waits for; InterstitialLoad also waits on that moment.
            webHome.Visible = false;

            // LoadStartup may open the device setup form instead of loading the start page.
            this.LoadStartup(this.startupDevice);
        }

        private void MainForm_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Saves position and size; a failure is reported as stage 1 and does not cancel
                // the close.
                shell.SaveWindowState(this.Top, this.Left, this.Width,
                    this.Height);
            }
            catch (Exception error1)
            {
                this.ExceptionHandler(1, "Exception", error1);
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Hides to the tray only when the setting is on and the window has just been
            // minimised; bringing it back goes through OpenConverterToolStripMenuItem_Click.
            if (true == chkSUHideToTray.Checked &&
                FormWindowState.Minimized == this.WindowState)
            {
                trayIcon.Visible = true;
                this.Hide();
            }
        }

        /// <summary>
        /// The tab handlers share one pattern: select the page, clear every toolbar check, then
        /// check the clicked button, so exactly one button stays checked.
        /// </summary>
        private void tsbHome_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabHome;
            this.UncheckToolBar();

            tsbHome.Checked = true;
        }

        private void tsbEditor_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabEditor;
            this.UncheckToolBar();

            tsbEditor.Checked = true;
        }

        private void tsbDownloads_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabDownloads;
            this.UncheckToolBar();

            tsbDownloads.Checked = true;
        }

        private void tsbLibrary_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabLibrary;
            this.UncheckToolBar();

            tsbLibrary.Checked = true;

            // The library folders are copied from Settings each time this tab opens, replacing any
            // folder picked with Change Folder, and each side is reloaded only when its folder
            // text is not empty.
            txtLPCFolder.Text = txtSOutputDir.Text;
            if (txtLPCFolder.Text != "") shell.LoadPcWallpapers(txtLPCFolder.Text);

            txtLDeviceFolder.Text = txtSDeviceDir.Text;
            if (txtLDeviceFolder.Text != "") shell.LoadDeviceWallpapers(txtLDeviceFolder.Text);
        }

        private void tsbSettings_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabSettings;
            this.UncheckToolBar();

            tsbSettings.Checked = true;
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            // Reveals the online notice on the home page; nothing hides it again when the user
            // leaves help.
            grpHOnline.Visible = true;
            tabMain.SelectedTab = tabHome;
            this.UncheckToolBar();

            tsbHelp.Checked = true;

            // Navigates only when the home browser is already showing and not yet on a help page,
            // so a repeat click keeps the user's place in help; a page whose address contains
            // "/help/" is left alone.
            if (webHome.Visible == true &&
                !webHome.Url.ToString().Contains("/help/"))
            {
                webHome.Navigate("http://www.wallpaper-portal.example/software/wallpapermaker2/" + this.GetProductID() + "/help/index.php" + this.GetRequestUrl());
            }
        }

        /// <summary>
        /// Clears all six buttons; the tab handlers check one afterwards, while InterstitialLoad
        /// leaves them all cleared.
        /// </summary>
        private void UncheckToolBar()
        {
            tsbHome.Checked = false;
            tsbEditor.Checked = false;
            tsbDownloads.Checked = false;
            tsbLibrary.Checked = false;
            tsbSettings.Checked = false;
            tsbHelp.Checked = false;
        }

        /// <summary>
        /// Opens the donate page in the system's default browser.
        /// </summary>
        private void llHDonate_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(
                "http://www.wallpaper-portal.example/maker/donate/");
        }

        /// <summary>
        /// The home page controls the form through its document title. "Redirect:" (9 characters)
        /// navigates inside the browser. "RedirectEx:" (11 characters) opens an external browser.
        /// The two prefixes never both match, because they differ at the ninth character.
        /// "Download:" (9 characters) downloads the address into the download folder.
        /// </summary>
        private void webHome_DocumentTitleChanged(object sender, EventArgs e)
        {
            // This is the same text InitBrowser passes to ChangeTitle; it marks the real start
            // page and makes the browser fill the tab, and InterstitialLoad later tests that
            // through Dock.
            if (webHome.DocumentTitle == "Wallpaperio Maker")
            {
                webHome.Visible = true;
                webHome.Dock = DockStyle.Fill;
            }

            // Acts like the Wallpaper toolbar button.
            if (webHome.DocumentTitle == "Go:MakeWallpaper")
            {
                tabMain.SelectedTab = tabEditor;
                this.UncheckToolBar();

                tsbEditor.Checked = true;
            }

            if (webHome.DocumentTitle.StartsWith("Redirect:"))
            {
                // Everything after the 9-character prefix is used as the address, exactly as
                // written.
                String addr = webHome.DocumentTitle.Substring(9);

                webHome.Navigate(addr);
            }

            if (webHome.DocumentTitle.StartsWith("Download:"))
            {
                String addr = webHome.DocumentTitle.Substring(9);

                // The file name is the text after the last '/', so an address ending in
                // "/img/a.jpg" gives "a.jpg"; with no '/', LastIndexOf returns -1 and the whole
                // address becomes the name, and an address ending in '/' gives an empty name.
                shell.StartDownload(addr, addr.Substring(addr.LastIndexOf('/') + 1));
            }

            if (webHome.DocumentTitle.StartsWith("RedirectEx:"))
            {
                String addr = webHome.DocumentTitle.Substring(11);

                Uri target;
                // Only an absolute http or https address is handed to the default browser;
                // anything else is dropped without notice.
                if (Uri.TryCreate(addr, UriKind.Absolute, out target) &&
                    (target.Scheme == Uri.UriSchemeHttp ||
                    target.Scheme == Uri.UriSchemeHttps))
                {
                    System.Diagnostics.Process.Start(target.AbsoluteUri);
                }
            }
        }
        #endregion

        #region Framboozle Browser Code
        private void tsbHBack_Click(object sender, EventArgs e) // back
        {
            webHome.GoBack();
        }

        private void tsbHForward_Click(object sender, EventArgs e) // forward
        {
            webHome.GoForward();
        }

        private void tsbHReload_Click(object sender, EventArgs e) // reload
        {
            // Reloads the current home page in place.
            webHome.Refresh();
        }

        private void tsbHDownloader_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Home goes back to help or to the start page depending on whether Help is the checked
        /// button, so it stays in whichever area the user chose.
        /// </summary>
        private void tsbHHome_Click(object sender, EventArgs e) // home
        {
            if (tsbHelp.Checked) webHome.Navigate("http://www.wallpaper-portal.example/software/wallpapermaker2/" + this.GetProductID() + "/help/index.php" + this.GetRequestUrl());
            else webHome.Navigate("http://www.wallpaper-portal.example/software/wallpapermaker2/" + this.GetProductID() + "/start/index.php" + this.GetRequestUrl());
        }
        #endregion

        #region Editor Code v2
        /// <summary>
        /// Draws the crop frame centred on the click so that its inside is exactly the output width
        /// and height. Example: w = 320, h = 480, cursor at screen (500,400) and tab page origin at
        /// screen (100,150) give frameLocation (238,8); the top bar sits at (240,8), the bottom at
        /// (240,490), the right at (560,8), and the side bars are 484 tall, leaving a 320 by 480
        /// inside that starts at (240,10).
        /// </summary>
        private void picE1Editor_Click(object sender, EventArgs e)
        {
            // Resets the bars first so the old frame never shows while the new one is being
            // placed.
            this.HideLines();

            int w = shell.GetVideoWidth(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);
            int h = shell.GetVideoHeight(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);

            lblE1BoxTop.Size = new Size(w, 2);
            lblE1BoxBottom.Size = new Size(w, 2);
            // Side bars are 4 taller than h so they also cover the corners beside the 2-pixel top
            // and bottom bars.
            lblE1BoxLeft.Size = new Size(2, h + 4);
            lblE1BoxRight.Size = new Size(2, h + 4);

            Point frameScreenPosition = new Point();
            // Subtracting half the size centres the inside on the cursor; the extra 2 steps out to
            // the outer edge of the 2-pixel bars.
            frameScreenPosition.X = System.Windows.Forms.Cursor.Position.X - (w /
                2) - 2;
            frameScreenPosition.Y = System.Windows.Forms.Cursor.Position.Y - (h /
                2) - 2;

            Point cursorInTab;
            // cursorInTab is the cursor relative to the tab page, so tabOrigin is the tab page
            // origin in screen coordinates. Subtracting it turns the screen-based frame position
            // into tab page coordinates.
            cursorInTab = tabEditorEdit.PointToClient(
                System.Windows.Forms.Cursor.Position);

            Point tabOrigin = new Point();
            tabOrigin.X = System.Windows.Forms.Cursor.Position.X - cursorInTab.X;
            tabOrigin.Y = System.Windows.Forms.Cursor.Position.Y - cursorInTab.Y;

            Point frameLocation = new Point(frameScreenPosition.X - tabOrigin.X,
                frameScreenPosition.Y - tabOrigin.Y);

            lblE1BoxTop.Location = new Point(frameLocation.X + 2, frameLocation.Y);
            lblE1BoxBottom.Location = new Point(frameLocation.X + 2, frameLocation.Y + 2 +
                h);
            lblE1BoxLeft.Location = frameLocation;
            lblE1BoxRight.Location = new Point(frameLocation.X + 2 + w, frameLocation.Y);

            // Made visible only after every size and location is set.
            lblE1BoxTop.Visible = true;
            lblE1BoxBottom.Visible = true;
            lblE1BoxLeft.Visible = true;
            lblE1BoxRight.Visible = true;
        }

        /// <summary>
        /// Mono 6.8 copies a double-buffered control to the screen without flushing what was drawn
        /// into it, which leaves a 24-bit image (a JPEG) drawn at its own size unseen.
        /// </summary>
        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Flush();
        }

        private void chkE1MoreOptions_CheckedChanged(object sender, EventArgs e)
        {
            // A height of 182 shows both rows of option groups. At 96, the top of the Device
            // Options and Output Options groups, the bottom-docked panel cuts those groups off and
            // the canvas above grows by 86 pixels.
            if (chkE1MoreOptions.Checked == true)
            {
                pnlE1Menu.Size = new Size(pnlE1Menu.Size.Width, 182);
            }
            else
            {
                pnlE1Menu.Size = new Size(pnlE1Menu.Size.Width, 96);
            }
        }

        /// <summary>
        /// Zoom and background colour only apply in aspect mode, so Image Options is enabled just
        /// while aspect is chosen; with an image loaded the picture is laid out again in stretch
        /// mode.
        /// </summary>
        private void radE1ARStretch_CheckedChanged(object sender, EventArgs e)
        {
            if (radE1ARStretch.Checked == true)
            {
                grpE1ImgOption.Enabled = false;
            }
            else
            {
                grpE1ImgOption.Enabled = true;
            }

            if (picE1Editor.Image != null) this.picE1Editor_ARStretch();
        }

        /// <summary>
        /// Mirror of the stretch handler: with an image loaded, the picture is shown at its own
        /// size and the crop frame is centred.
        /// </summary>
        private void radE1ARAspect_CheckedChanged(object sender, EventArgs e)
        {
            if (radE1ARAspect.Checked == true)
            {
                grpE1ImgOption.Enabled = true;
            }
            else
            {
                grpE1ImgOption.Enabled = false;
            }

            if (picE1Editor.Image != null)
                this.picE1Editor_ARPreserveAspectRatio();
        }

        private void cmdE1Select_Click(object sender, EventArgs e)
        {
            OpenFileDialog tempOpenFileDialog = new OpenFileDialog();

            // The first filter entry lists every supported extension at once.
            tempOpenFileDialog.Filter = "Image Files|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png;" +
                "|" + "GIF Files|*.gif" +
                "|" + "JPEG Files|*.jpg;*.jpeg;" +
                "|" + "BMP Files|*.bmp" +
                "|" + "WMF Files|*.wmf" +
                "|" + "PNG Files|*.png" +
                "|" + "All Files|*.*";
            tempOpenFileDialog.Title = "Select Image";
            tempOpenFileDialog.Multiselect = false;

            if (tempOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Proposes the image's name without extension as the output name, so "beach.png"
                // gives "beach".
                txtE1OOFilename.Text =
                    System.IO.Path.GetFileNameWithoutExtension(
                    tempOpenFileDialog.FileName);
                // Image.FromFile keeps the chosen file open while the image is shown in the
                // editor, so the image it replaces is disposed.
                System.Drawing.Image previousImage = picE1Editor.Image;
                picE1Editor.Image =
                    System.Drawing.Image.FromFile(
                    tempOpenFileDialog.FileName);
                if (previousImage != null) previousImage.Dispose();

                // Both tests run, but the radio buttons are exclusive, so only one layout is
                // applied.
                if (radE1ARStretch.Checked == true)
                {
                    this.picE1Editor_ARStretch();
                }
                if (radE1ARAspect.Checked == true)
                {
                    this.picE1Editor_ARPreserveAspectRatio();
                }
            }
        }

        private void cmdE1IOColor_Click(object sender, EventArgs e)
        {
            ColorDialog tempColorDialog = new ColorDialog();

            // Cancel keeps the current colour. Any other result sets both the swatch and the
            // canvas, and aspect-mode output fills uncovered areas with the swatch colour.
            if (tempColorDialog.ShowDialog() != DialogResult.Cancel)
            {
                pnlE1IOColor.BackColor = tempColorDialog.Color;
                pnlE1Canvas.BackColor = pnlE1IOColor.BackColor;
            }
        }

        private void cmbE1IOZoom_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            // Drops the last character and parses the rest with the invariant culture, so "12.5%"
            // becomes 12.5 and a factor of 0.125. Typed text that is not a number followed by one
            // character makes this line throw.
            double zoomPercent =
                Double.Parse(cmbE1IOZoom.Text.Substring(0, cmbE1IOZoom.Text.Length - 1),
                System.Globalization.CultureInfo.InvariantCulture);
            double zoomFactor = zoomPercent / 100;

            // Hidden while it is resized and moved, so the in-between sizes never show.
            picE1Editor.Visible = false;

            picE1Editor.SizeMode = PictureBoxSizeMode.AutoSize;
            // Mono applies AutoSize to a hidden box only at its next layout.
            picE1Editor.Size = picE1Editor.PreferredSize;

            // AutoSize has just made the box the image's own size, which is the base the factor
            // scales. Example: an 800 by 600 image at 0.125 becomes 100 by 75; the casts truncate,
            // so 801 wide also gives 100.
            Size tempSize = picE1Editor.Size;

            picE1Editor.SizeMode = PictureBoxSizeMode.Zoom;

            int newWidth = (int)(tempSize.Width * zoomFactor);
            int newHeight = (int)(tempSize.Height * zoomFactor);

            picE1Editor.Size = new Size(newWidth, newHeight);

            this.CenterPictureBox();

            picE1Editor.Visible = true;

            // The frame is reset and centred again because the picture has moved.
            this.HideLines();
            this.CenterLines();
        }

        private void cmdE1IOZoomOut_Click(object sender, EventArgs e)
        {
            cmdE1IOZoomIn.Enabled = true;

            // At index 0 ("12.5%") the button disables itself instead of stepping; otherwise the
            // new index raises cmbE1IOZoom_SelectedIndexChanged, which does the resize. Zoom In is
            // re-enabled first because there is now room above.
            if (cmbE1IOZoom.SelectedIndex - 1 == -1)
            {
                cmdE1IOZoomOut.Enabled = false;
            }
            else
            {
                cmbE1IOZoom.SelectedIndex = cmbE1IOZoom.SelectedIndex - 1;
            }
        }

        private void cmdE1IOZoomIn_Click(object sender, EventArgs e)
        {
            cmdE1IOZoomOut.Enabled = true;

            // Mirror of Zoom Out: at the last entry ("400%") Zoom In disables itself.
            if (cmbE1IOZoom.SelectedIndex + 1 == cmbE1IOZoom.Items.Count)
            {
                cmdE1IOZoomIn.Enabled = false;
            }
            else
            {
                cmbE1IOZoom.SelectedIndex = cmbE1IOZoom.SelectedIndex + 1;
            }
        }

        private void cmdE1OOFolder_Click(object sender, EventArgs e)
        {
            // Cancelling the folder dialog keeps the current text.
            txtE1OOFolder.Text = this.GetSelectedDir(txtE1OOFolder.Text);
        }

        private void cmdE1Preview_Click(object sender, EventArgs e)
        {
            if (picE1Editor.Image == null)
            {
                this.ShowMessage("Cannot Preview Wallpaper",
                    "You must select an image before you can see a preview of your wallpaper.",
                    "OK", "Exclamation");

                return;
            }

            // The preview file is rewritten in the output folder on each click; an empty folder
            // text makes the path "/preview.jpg".
            string lastpath = txtE1OOFolder.Text + "/preview.jpg";

            if (radE1ARStretch.Checked == true)
            {
                this.E1OutputToJPEG(lastpath);
            }

            if (radE1ARAspect.Checked == true)
            {
                this.E1OutputToJPEG_PAR(lastpath);
            }

            // Reading the written file back makes the preview show the saved JPEG rather than the
            // editor's picture.
            System.IO.FileStream fs = new System.IO.FileStream(lastpath,
                System.IO.FileMode.Open, System.IO.FileAccess.Read);
            picE2Preview.Image = System.Drawing.Image.FromStream(fs);
            fs.Close();

            picE2Preview.Visible = false;

            picE2Preview.Location = new Point(0, 0);

            picE2Preview.SizeMode = PictureBoxSizeMode.AutoSize;
            // Mono applies AutoSize to a hidden box only at its next layout.
            picE2Preview.Size = picE2Preview.PreferredSize;

            Point locpos = new Point();

            // Centres the preview in its panel, clamped at 0, so an image larger than the panel
            // starts at the top-left and the panel's AutoScroll can reach all of it.
            locpos.X = pnlE2Canvas.Size.Width / 2 - picE2Preview.Size.Width / 2;
            locpos.Y = pnlE2Canvas.Size.Height / 2 - picE2Preview.Size.Height / 2;

            if (locpos.X < 0) locpos.X = 0;
            if (locpos.Y < 0) locpos.Y = 0;

            picE2Preview.Location = locpos;

            picE2Preview.Visible = true;

            // The placeholder label fills the panel, so it is hidden once a preview exists.
            lblE2Preview.Visible = false;

            tabEditorMain.SelectedTab = tabEditorPreview;
        }

        private void cmbE1DODevice_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            // Requires GetSupportedResolutions to return at least one entry, because setting index
            // 0 on an empty list throws ArgumentOutOfRangeException. Setting index 0 also runs the
            // resolution handler, so the picture can be redrawn twice.
            string[] resolutions = shell.GetSupportedResolutions(cmbE1DODevice.Text);

            // Cleared first so the new device's resolutions replace the old list instead of adding
            // to it.
            cmbE1DOResolution.Items.Clear();
            for (int i = 0; i < resolutions.Length; i++)
            {
                cmbE1DOResolution.Items.Add(resolutions[i]);
            }
            cmbE1DOResolution.SelectedIndex = 0;

            if (picE1Editor.Image != null)
            {
                if (radE1ARStretch.Checked == true)
                {
                    this.picE1Editor_ARStretch();
                }
                if (radE1ARAspect.Checked == true)
                {
                    this.picE1Editor_ARPreserveAspectRatio();
                }
            }
        }

        private void cmbE1DOResolution_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            // Entries beginning with "Native" skip the redraw.
            if (cmbE1DOResolution.Text.StartsWith("Native")) return;

            if (picE1Editor.Image != null)
            {
                if (radE1ARStretch.Checked == true)
                {
                    this.picE1Editor_ARStretch();
                }
                if (radE1ARAspect.Checked == true)
                {
                    this.picE1Editor_ARPreserveAspectRatio();
                }
            }
        }

        private void cmdE1Save_Click(object sender, EventArgs e)
        {
            if (picE1Editor.Image == null)
            {
                this.ShowMessage("Cannot Save Wallpaper",
                    "You must select an image before you can save your wallpaper.",
                    "OK", "Exclamation");

                return;
            }

            // The output is always a JPEG named from the filename box plus ".jpg" in the output
            // folder; File.Create in the writers overwrites a file of the same name.
            string lastpath = txtE1OOFolder.Text + "/" +
                txtE1OOFilename.Text + ".jpg";

            if (radE1ARStretch.Checked == true)
            {
                this.E1OutputToJPEG(lastpath);
            }

            if (radE1ARAspect.Checked == true)
            {
                this.E1OutputToJPEG_PAR(lastpath);
            }

            // After saving, the ad page is loaded with source "CN"; InterstitialLoad returns at
            // once if the start page was never recognised.
            this.InterstitialLoad("CN");
        }
        #endregion

        #region Downloads Code
        private void cmdDOpen_Click(object sender, EventArgs e) // open
        {
            // By sub-item index the columns are 0 name, 1 size, 2 downloaded, 3 progress, 4 done,
            // 5 speed and 6 ETA; "100%" in column 4 marks a finished file.
            if (lvDList.Items.Count == 0) return;

            if (lvDList.SelectedItems.Count == 1)
            {
                if (lvDList.SelectedItems[0].SubItems[4].Text == "100%")
                {
                    System.Diagnostics.Process tempProcess =
                        new System.Diagnostics.Process();
                    // The name column is started through the system shell, which opens the file
                    // with its registered program; start failures are ignored.
                    tempProcess.StartInfo.FileName =
                        lvDList.SelectedItems[0].SubItems[0].Text;
                    tempProcess.StartInfo.WorkingDirectory = lvDList.Text;
                    try
                    {
                        tempProcess.Start();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    MessageBox.Show("The selected file is still being downloaded.",
                        "Cannot Open File",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void cmdDRemove_Click(object sender, EventArgs e) // remove
        {
            if (lvDList.Items.Count == 0) return;

            if (lvDList.SelectedItems.Count == 1)
            {
                // A row may be removed when it is finished, when its progress text is anything
                // other than "Downloading..." (for example "Cancelled"), or when its done text is
                // empty.
                if (lvDList.SelectedItems[0].SubItems[4].Text == "100%" ||
                    lvDList.SelectedItems[0].SubItems[3].Text !=
                    "Downloading..." ||
                    lvDList.SelectedItems[0].SubItems[4].Text == "")
                {
                    try
                    {
                        // The index is read before removing, because Remove renumbers every later
                        // row; that same index is then passed to the controller.
                        int selectedPos =
                            lvDList.SelectedItems[0].Index;
                        lvDList.Items.Remove(
                            lvDList.SelectedItems[0]);
                        shell.RemoveDownload(selectedPos);
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("The file could not be removed from the list. Please try re-selecting it and performing the operation again.",
                            "Cannot Remove File",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    // Repaints the list after the row is gone.
                    lvDList.Invalidate();
                }
                else
                {
                    MessageBox.Show("Download must be complete before removing a file from the list.",
                        "Cannot Remove File",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void cmdDCancel_Click(object sender, EventArgs e) // cancel
        {
            if (lvDList.Items.Count == 0) return;

            if (lvDList.SelectedItems.Count == 1)
            {
                if (lvDList.SelectedItems[0].SubItems[4].Text == "100%")
                {
                    MessageBox.Show("File has already completed downloading.",
                        "Zalnetra", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    return;
                }

                int selectedPos =
                    lvDList.SelectedItems[0].Index;
                // Only the progress text changes here; the row stays until removed, and the
                // "Cancelled" text is what makes it removable.
                lvDList.SelectedItems[0].SubItems[3].Text = "Cancelled";
                shell.CancelDownload(selectedPos);
            }
        }

        private void cmdDOpenFolder_Click(object sender, EventArgs e) // open folder
        {
            try
            {
                // Opens the download folder named in Settings; failures such as an empty or
                // missing path are ignored.
                System.Diagnostics.Process.Start(txtSDownloadDir.Text);

                return;
            }
            catch (Exception ex) { }
        }

        private void cmdDRemoveAll_Click(object sender, EventArgs e) // remove all
        {
            int numItems = lvDList.Items.Count;

            if (numItems == 0) return;

            // Always examines the first row, so RemoveDownload always receives 0. Removal stops at
            // the first row still downloading, because rows after it are never examined.
            for (int i = 0; i < numItems; i++)
            {
                if (lvDList.Items[0].SubItems[4].Text == "100%" ||
                    lvDList.Items[0].SubItems[3].Text !=
                    "Downloading..." ||
                    lvDList.Items[0].SubItems[4].Text == "")
                {
                    int selectedPos =
                        lvDList.Items[0].Index;
                    lvDList.Items.Remove(
                        lvDList.Items[0]);
                    shell.RemoveDownload(selectedPos);
                }
            }

            lvDList.Invalidate();
        }

        private void cmdDFindImages_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Console Code
        private void CopyFramboozleConsoleButton_Click(object sender,
            EventArgs e)
        {
            // An empty log returns before the clipboard is touched.
            if (rtbCLog.Text == "") return;

            string consoleCopy = rtbCLog.Text;
            string tempNewLine = "";
            string lineRead = "";

            using (System.IO.StringReader reader1 =
                new System.IO.StringReader(consoleCopy))
            {
                // Copies every line except those beginning with "frame=", rejoined with
                // Environment.NewLine; for example "a", "frame=12", "b" is copied as "a" and "b"
                // on two lines.
                while ((lineRead = reader1.ReadLine()) != null)
                {
                    if (!lineRead.StartsWith("frame="))
                    {
                        tempNewLine = tempNewLine + lineRead +
                            Environment.NewLine;
                    }
                }
            }

            Clipboard.SetText(tempNewLine);
        }

        private void ClearFramboozleConsoleButton_Click(object sender,
            EventArgs e)
        {
            rtbCLog.Clear();
        }
        #endregion

        #region Library Code v2
        private void cmdLPCFolder_Click(object sender, EventArgs e)
        {
            txtLPCFolder.Text = this.GetSelectedDir(txtLPCFolder.Text);

            // The list is reloaded only for a non-empty folder.
            if (txtLPCFolder.Text != "")
            {
                shell.LoadPcWallpapers(txtLPCFolder.Text);
            }
        }

        private void cmdLDeviceFolder_Click(object sender, EventArgs e)
        {
            txtLDeviceFolder.Text =
                this.GetSelectedDir(txtLDeviceFolder.Text);

            if (txtLDeviceFolder.Text != "")
            {
                shell.LoadDeviceWallpapers(txtLDeviceFolder.Text);
            }
        }

        private void lvLPCFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selected row records the file; with several or none selected the
            // previous record stays.
            if (lvLPCFiles.SelectedItems.Count != 1) return;

            // Loads the name into the rename box and records "PC" and the row index in the hidden
            // labels.
            txtLEditName.Text = lvLPCFiles.SelectedItems[0].Text;
            lblLEditNameListView.Text = "PC";
            lblLEditNameIndex.Text = lvLPCFiles.SelectedItems[0].Index.ToString();
        }

        private void lvLDeviceFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvLDeviceFiles.SelectedItems.Count != 1) return;

            txtLEditName.Text = lvLDeviceFiles.SelectedItems[0].Text;
            lblLEditNameListView.Text = "Device";
            lblLEditNameIndex.Text = lvLDeviceFiles.SelectedItems[0].Index.ToString();
        }

        private void cmdLEditName_Click(object sender, EventArgs e)
        {
            // Does nothing until a file has been picked; these are the sentinel texts
            // ResetEditName writes.
            if (lblLEditNameListView.Text == "DeviceN" ||
                lblLEditNameIndex.Text == "IndexN") return;

            if (lblLEditNameListView.Text == "PC")
            {
                // The stored index is the row index at selection time, sent with the folder shown
                // above that list.
                shell.RenamePcWallpaper(
                    txtLPCFolder.Text,
                    Int32.Parse(lblLEditNameIndex.Text),
                    txtLEditName.Text);
            }
            if (lblLEditNameListView.Text == "Device")
            {
                shell.RenameDeviceWallpaper(
                    txtLDeviceFolder.Text,
                    Int32.Parse(lblLEditNameIndex.Text),
                    txtLEditName.Text);
            }
        }

        private void cmdLPlay_Click(object sender, EventArgs e)
        {
            bool fileSelectPC = false;
            bool fileSelectDevice = false;

            if (lvLPCFiles.SelectedItems.Count == 1) fileSelectPC = true;
            if (lvLDeviceFiles.SelectedItems.Count == 1) fileSelectDevice = true;

            if (!fileSelectPC && !fileSelectDevice) return;
            // Runs only when exactly one list has exactly one selected row; this second test is
            // true only when both lists have one.
            if (fileSelectPC && fileSelectDevice != false) return;

            string tempPath = "";

            if (fileSelectPC == true)
            {
                tempPath = shell.GetPcWallpaperName(
                    lvLPCFiles.SelectedItems[0].Index);
            }

            if (fileSelectDevice == true)
            {
                tempPath = shell.GetDeviceWallpaperName(
                    lvLDeviceFiles.SelectedItems[0].Index);
            }

            // An empty name from the controller ends the view here.
            if (tempPath == "") return;

            string ourFileName = System.IO.Path.GetFileName(tempPath);
            string ourDirName = System.IO.Path.GetDirectoryName(tempPath);

            System.Diagnostics.Process tempProcess =
                new System.Diagnostics.Process();
            // Starting by file name with the file's folder as the working directory opens it with
            // its registered program; errors are ignored.
            tempProcess.StartInfo.FileName = ourFileName;
            tempProcess.StartInfo.WorkingDirectory = ourDirName;
            try
            {
                tempProcess.Start();
            }
            catch (Exception ex)
            {
            }
        }

        private void cmdLDelete_Click(object sender, EventArgs e)
        {
            // Both flags start true and are cleared for empty lists, so each ends true when its
            // list has any selection.
            bool fileSelectPC = true;
            bool fileSelectDevice = true;

            if (lvLPCFiles.SelectedItems.Count == 0) fileSelectPC = false;
            if (lvLDeviceFiles.SelectedItems.Count == 0) fileSelectDevice = false;

            if (fileSelectPC == false && fileSelectDevice == false) return;

            // With selections in both lists the delete is refused and both selections are cleared,
            // so one delete never spans both sides.
            if (fileSelectPC != false)
            {
                if (fileSelectDevice != false)
                {
                    lvLPCFiles.SelectedItems.Clear();
                    lvLDeviceFiles.SelectedItems.Clear();

                    MessageBox.Show("Please re-select file to delete again",
                        "Delete Files",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
            }

            if (fileSelectPC == true)
            {
                // Every selected row is collected, unlike rename and view, which take a single
                // row.
                int[] indices = new int[lvLPCFiles.SelectedItems.Count];
                for (int i = 0; i < lvLPCFiles.SelectedItems.Count; i++)
                {
                    indices[i] = lvLPCFiles.SelectedItems[i].Index;
                }
                shell.RemovePcWallpapers(txtLPCFolder.Text, indices);
            }

            if (fileSelectDevice == true)
            {
                int[] indices = new int[lvLDeviceFiles.SelectedItems.Count];
                for (int i = 0; i < lvLDeviceFiles.SelectedItems.Count; i++)
                {
                    indices[i] = lvLDeviceFiles.SelectedItems[i].Index;
                }
                shell.RemoveDeviceWallpapers(
                    txtLDeviceFolder.Text, indices);
            }

            // Deleting or moving may renumber rows, so the rename record is cleared; the copy
            // handlers leave it in place.
            this.ResetEditName();
        }

        private void cmdLMoveToPC_Click(object sender, EventArgs e)
        {
            // Only the device folder is tested for empty; the PC folder text is passed as it
            // stands.
            if (txtLDeviceFolder.Text == "") return;
            if (lvLDeviceFiles.SelectedItems.Count == 0) return;

            int[] indices = new int[lvLDeviceFiles.SelectedItems.Count];
            for (int i = 0; i < lvLDeviceFiles.SelectedItems.Count; i++)
            {
                indices[i] = lvLDeviceFiles.SelectedItems[i].Index;
            }

            shell.MoveDeviceWallpapersToPc(txtLDeviceFolder.Text, txtLPCFolder.Text,
                indices);

            this.ResetEditName();
        }

        private void cmdLCopyToPC_Click(object sender, EventArgs e)
        {
            if (txtLDeviceFolder.Text == "") return;
            if (lvLDeviceFiles.SelectedItems.Count == 0) return;

            int[] indices = new int[lvLDeviceFiles.SelectedItems.Count];
            for (int i = 0; i < lvLDeviceFiles.SelectedItems.Count; i++)
            {
                indices[i] = lvLDeviceFiles.SelectedItems[i].Index;
            }

            shell.CopyDeviceWallpapersToPc(txtLDeviceFolder.Text, txtLPCFolder.Text,
                indices);
        }

        private void cmdLMoveToDevice_Click(object sender, EventArgs e)
        {
            if (txtLDeviceFolder.Text == "") return;
            if (lvLPCFiles.SelectedItems.Count == 0) return;

            int[] indices = new int[lvLPCFiles.SelectedItems.Count];
            for (int i = 0; i < lvLPCFiles.SelectedItems.Count; i++)
            {
                indices[i] = lvLPCFiles.SelectedItems[i].Index;
            }

            shell.MovePcWallpapersToDevice(txtLPCFolder.Text, txtLDeviceFolder.Text,
                indices);

            this.ResetEditName();
        }

        private void cmdLCopyToDevice_Click(object sender, EventArgs e)
        {
            if (txtLDeviceFolder.Text == "") return;
            if (lvLPCFiles.SelectedItems.Count == 0) return;

            int[] indices = new int[lvLPCFiles.SelectedItems.Count];
            for (int i = 0; i < lvLPCFiles.SelectedItems.Count; i++)
            {
                indices[i] = lvLPCFiles.SelectedItems[i].Index;
            }

            shell.CopyPcWallpapersToDevice(txtLPCFolder.Text, txtLDeviceFolder.Text,
                indices);
        }
        #endregion

        #region Settings Code
        private void cmdSOutputDir_Click(object sender, EventArgs e) // Output Folder
        {
            txtSOutputDir.Text = this.GetSelectedDir(txtSOutputDir.Text);
        }

        private void cmdSDeviceDir_Click(object sender, EventArgs e) // Device Folder
        {
            // Also points the library's device side at the new folder and reloads it when the
            // folder is not empty.
            txtSDeviceDir.Text = this.GetSelectedDir(txtSDeviceDir.Text);

            txtLDeviceFolder.Text = txtSDeviceDir.Text;
            if (txtLDeviceFolder.Text != "")
            {
                shell.LoadDeviceWallpapers(txtLDeviceFolder.Text);
            }
        }

        private void cmdSDownloadDir_Click(object sender, EventArgs e) // Download Folder
        {
            txtSDownloadDir.Text = this.GetSelectedDir(txtSDownloadDir.Text);
        }

        private void cmdSSaveSettings_Click(object sender, EventArgs e) // Save Settings
        {
            // Sends the device name, the output, device and download folders, and the tray choice,
            // in that order.
            shell.SaveConfiguration(
                cmbSDevice.Text,
                txtSOutputDir.Text,
                txtSDeviceDir.Text,
                txtSDownloadDir.Text,
                chkSUHideToTray.Checked);
        }
        #endregion

        #region Interstitial Code
        private void webInterstitial_DocumentTitleChanged(object sender, EventArgs e) // interstitial
        {
            // The ad page steers the window through its title: "Banners" shows this tab,
            // "Interstitial" shows it and replaces four toolbar buttons with a note, "Redirect:"
            // navigates inside it, and any other title brings the toolbar back.
            if (webInterstitial.DocumentTitle.StartsWith("Banners"))
            {
                if (tabMain.SelectedTab != tabInterstitial)
                {
                    tabMain.SelectedTab = tabInterstitial;
                }
            }
            else if (webInterstitial.DocumentTitle.StartsWith("Interstitial"))
            {
                // Home, Downloads, Settings and Help are hidden; Wallpaper and Library stay
                // visible.
                tsbHome.Visible = false;
                tsbDownloads.Visible = false;
                tsbSettings.Visible = false;
                tsbHelp.Visible = false;

                tslInterstitial.Text = "Your Wallpaper has been Saved - Click Ad or Scroll to the Bottom to Close Page";
                tslInterstitial.Visible = true;

                if (tabMain.SelectedTab != tabInterstitial)
                {
                    tabMain.SelectedTab = tabInterstitial;
                }
            }
            else
            {
                if (webInterstitial.DocumentTitle.StartsWith("Redirect:"))
                {
                    String addr = webInterstitial.DocumentTitle.Substring(9);

                    webInterstitial.Navigate(addr);

                    // Returning here leaves the toolbar as it is while the redirect loads.
                    return;
                }

                tslInterstitial.Visible = false;
                tslInterstitial.Text = "Click Ad";

                tsbHome.Visible = true;
                tsbEditor.Visible = true;
                tsbDownloads.Visible = true;
                tsbLibrary.Visible = true;
                tsbSettings.Visible = true;
                tsbHelp.Visible = true;

                // Each close title goes through the matching toolbar handler, so the tab and the
                // button checks end as after a user click, and then the page is blanked. A later
                // title matching none of the values above only restores the toolbar.
                if (webInterstitial.DocumentTitle == "Close:MakeWallpaper")
                {
                    this.tsbEditor_Click(sender, e);

                    webInterstitial.Navigate("about:blank");
                }
                if (webInterstitial.DocumentTitle == "Close:OpenLibrary")
                {
                    this.tsbLibrary_Click(sender, e);

                    webInterstitial.Navigate("about:blank");
                }
                if (webInterstitial.DocumentTitle == "Close:DownloadProgress")
                {
                    this.tsbDownloads_Click(sender, e);

                    webInterstitial.Navigate("about:blank");
                }
                if (webInterstitial.DocumentTitle == "Close:DownloadMore")
                {
                    this.tsbHome_Click(sender, e);

                    webInterstitial.Navigate("about:blank");
                }
            }
        }
        #endregion

        #region Special Commands
        public void ShowFirstRun()
        {
            // The first-run form is registered with the controller before it is shown, and this
            // window is disabled while that form stays open.
            FirstRunForm firstRunForm = new FirstRunForm(shell);
            shell.RegisterFirstRunForm(firstRunForm);
            firstRunForm.Show();
            this.DisableWhileOpen(firstRunForm);
        }

        public void SetFormEnabled(bool enabled)
        {
            // DisableWhileOpen never enables the window again; this method is the public way to do
            // it.
            this.Enabled = enabled;
        }

        public void ShowSetup()
        {
            // The setup form is shown modeless, and DisableWhileOpen then blocks this window
            // instead.
            DeviceSelectForm setupForm = new DeviceSelectForm(shell);
            setupForm.Show();
            this.DisableWhileOpen(setupForm);
        }

        /// <summary>
        /// Under Mono a form disabled before it is first shown takes no clicks after it is enabled
        /// again, so until then the form is disabled once shown, if the dialog is still open.
        /// </summary>
        private void DisableWhileOpen(Form dialog)
        {
            // Before the first Shown event the check is put off: the handler then disables the
            // window only if the dialog is still visible, so a dialog closed by then leaves it
            // enabled.
            if (this.shown) this.Enabled = false;
            else this.Shown += delegate { if (dialog.Visible) this.Enabled = false; };
        }

        protected override void OnShown(EventArgs e)
        {
            // From here on DisableWhileOpen disables the window at once.
            this.shown = true;
            base.OnShown(e);
        }

        private void OpenConverterToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            trayIcon.Visible = false;
            // Under Mono, showing the window while it is still minimised raises Resize, whose
            // handler would hide it again.
            this.Resize -= new System.EventHandler(this.MainForm_Resize);
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Resize += new System.EventHandler(this.MainForm_Resize);
        }

        private void TrayIcon_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            // Double-clicking the tray icon restores the window just as the menu item does.
            this.OpenConverterToolStripMenuItem_Click(sender, e);
        }

        private void ExitToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            // Under Mono a tray icon left shown is removed by its finalizer after the message loop
            // has ended, which hangs the program's exit.
            trayIcon.Visible = false;
            this.Close();
        }
        #endregion

        #region Typical Code That Was Used To Feed WallpaperMakerApp
        public void AddDeviceName(string str)
        {
            // Each device name goes into both the editor and the Settings device lists, keeping
            // them in the same order.
            cmbE1DODevice.Items.Add(str);
            cmbSDevice.Items.Add(str);
        }

        public void ShowMessage(string title, string text, string buttons,
            string icon)
        {
            MessageBoxButtons mboption = MessageBoxButtons.OK;
            MessageBoxIcon mbimage = MessageBoxIcon.Information;
            // Only "OK" and "Exclamation" are recognised; any other text falls back to an OK
            // button and the information icon.
            if (buttons == "OK")
            {
                mboption = MessageBoxButtons.OK;
            }
            if (icon == "Exclamation")
            {
                mbimage = MessageBoxIcon.Warning;
            }

            MessageBox.Show(text, title, mboption, mbimage);
        }

        /// <summary>
        /// Stretch mode sizes the box to the output width and height so the whole image is squeezed
        /// into it; the canvas turns white, zoom goes back to 100%, and no crop frame is drawn
        /// because the whole box is the output.
        /// </summary>
        private void picE1Editor_ARStretch()
        {
            cmbE1IOZoom.Text = "100%";
            pnlE1Canvas.BackColor = Color.White;

            this.HideLines();

            picE1Editor.Visible = false;
            picE1Editor.Location = new Point(0, 0);
            picE1Editor.SizeMode = PictureBoxSizeMode.StretchImage;

            int tempWidth = shell.GetVideoWidth(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);
            int tempHeight = shell.GetVideoHeight(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);

            picE1Editor.Size = new Size(tempWidth, tempHeight);

            this.CenterPictureBox();

            picE1Editor.Visible = true;
        }

        /// <summary>
        /// Aspect mode shows the image at its own size on the chosen background colour, with the
        /// crop frame centred on the canvas.
        /// </summary>
        private void picE1Editor_ARPreserveAspectRatio()
        {
            cmbE1IOZoom.Text = "100%";
            pnlE1Canvas.BackColor = pnlE1IOColor.BackColor;

            this.HideLines();

            picE1Editor.Visible = false;
            picE1Editor.Location = new Point(0, 0);
            picE1Editor.SizeMode = PictureBoxSizeMode.AutoSize;
            // Mono applies AutoSize to a hidden box only at its next layout.
            picE1Editor.Size = picE1Editor.PreferredSize;

            this.CenterPictureBox();

            picE1Editor.Visible = true;

            this.CenterLines();
        }

        private void CenterPictureBox()
        {
            // Centres the box, clamped at 0 so a larger picture starts at the top-left and
            // scrolls. Example: a 998 by 463 canvas and a 320 by 240 box give (339,111).
            Point locpos = new Point();

            locpos.X = pnlE1Canvas.Size.Width / 2 - picE1Editor.Size.Width / 2;
            locpos.Y = pnlE1Canvas.Size.Height / 2 - picE1Editor.Size.Height / 2;

            if (locpos.X < 0) locpos.X = 0;
            if (locpos.Y < 0) locpos.Y = 0;

            // In aspect mode a clamped Y becomes 2, which lines the picture's top up with the
            // inside of the frame when CenterLines also clamps to 0 and adds its 2-pixel bar.
            if (radE1ARAspect.Checked == true && locpos.Y == 0) locpos.Y = 2;

            picE1Editor.Location = locpos;
        }

        private void HideLines()
        {
            // Returns the bars to their designer sizes and spots while they are hidden.
            lblE1BoxTop.Visible = false;
            lblE1BoxBottom.Visible = false;
            lblE1BoxLeft.Visible = false;
            lblE1BoxRight.Visible = false;

            lblE1BoxTop.Size = new Size(100, 2);
            lblE1BoxBottom.Size = new Size(100, 2);
            lblE1BoxLeft.Size = new Size(2, 100);
            lblE1BoxRight.Size = new Size(2, 100);

            lblE1BoxTop.Location = new Point(336, 61);
            lblE1BoxBottom.Location = new Point(336, 73);
            lblE1BoxLeft.Location = new Point(320, 61);
            lblE1BoxRight.Location = new Point(328, 61);
        }

        private void CenterLines()
        {
            // Same frame geometry as a click, but centred on the canvas. Example: a 998 by 463
            // canvas with a 320 by 480 output gives X = 499 - 160 - 2 = 337 and Y = 231 - 240 - 2
            // = -11, clamped to 0, so the inside runs 320 by 480 from (339,2).
            int tempWidth = shell.GetVideoWidth(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);
            int tempHeight = shell.GetVideoHeight(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);

            lblE1BoxTop.Size = new Size(tempWidth, 2);
            lblE1BoxBottom.Size = new Size(tempWidth, 2);
            lblE1BoxLeft.Size = new Size(2, tempHeight + 4);
            lblE1BoxRight.Size = new Size(2, tempHeight + 4);

            Point locpos = new Point();

            locpos.X = pnlE1Canvas.Size.Width / 2 - tempWidth / 2;
            locpos.Y = pnlE1Canvas.Size.Height / 2 - tempHeight / 2;

            locpos.X = locpos.X - 2;
            locpos.Y = locpos.Y - 2;

            if (locpos.X < 0) locpos.X = 0;
            if (locpos.Y < 0) locpos.Y = 0;

            lblE1BoxTop.Location = new Point(locpos.X + 2, locpos.Y);
            lblE1BoxBottom.Location = new Point(locpos.X + 2, locpos.Y + 2 +
                tempHeight);
            lblE1BoxLeft.Location = locpos;
            lblE1BoxRight.Location = new Point(locpos.X + 2 + tempWidth,
                locpos.Y);

            lblE1BoxTop.Visible = true;
            lblE1BoxBottom.Visible = true;
            lblE1BoxLeft.Visible = true;
            lblE1BoxRight.Visible = true;
        }

        private void E1OutputToJPEG(string destfile)
        {
            // File: Copy From PictureBox To File

            System.Drawing.Image objGraphic;
            objGraphic = picE1Editor.Image;

            // GetVideoWidth and GetVideoHeight are used throughout as the output width and height for
            // the selected device and resolution.
            int tempWidth = shell.GetVideoWidth(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);
            int tempHeight = shell.GetVideoHeight(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);

            // Resize IMG

            Bitmap resizedImg = new Bitmap(tempWidth, tempHeight);
            // Drawing the whole image into an output-sized bitmap with bicubic interpolation
            // stretches it, ignoring its aspect ratio.
            Graphics resizeGraphics = Graphics.FromImage(resizedImg);
            resizeGraphics.InterpolationMode =
                InterpolationMode.HighQualityBicubic;
            resizeGraphics.DrawImage(objGraphic, 0, 0, tempWidth, tempHeight);
            resizeGraphics.Dispose();

            // Change Reference

            objGraphic = resizedImg;

            // Save JPEG

            using (System.IO.FileStream fs = System.IO.File.Create(destfile))
                objGraphic.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
            // objGraphic was pointed at the resized copy, so only that copy is disposed and the
            // editor's image stays intact.
            objGraphic.Dispose();
        }

        private void E1OutputToJPEG_PAR(string destfile)
        {
            // File: Copy From PictureBox To File

            int tempWidth = shell.GetVideoWidth(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);
            int tempHeight = shell.GetVideoHeight(cmbE1DODevice.Text,
                cmbE1DOResolution.Text);

            // Get Zoom Value

            double zoomPercent =
                Double.Parse(cmbE1IOZoom.Text.Substring(0, cmbE1IOZoom.Text.Length - 1),
                System.Globalization.CultureInfo.InvariantCulture);
            // Uses the same factor as the editor display, so resizedImg matches the zoomed picture
            // box in size; an 800 by 600 image at 50% gives 400 by 300 for both.
            double zoomFactor = zoomPercent / 100;

            System.Drawing.Image objGraphic;
            objGraphic = picE1Editor.Image;

            int newWidth = (int)(objGraphic.Width * zoomFactor);
            int newHeight = (int)(objGraphic.Height * zoomFactor);

            Bitmap resizedImg = new Bitmap(newWidth, newHeight);
            Graphics resizeGraphics = Graphics.FromImage(resizedImg);
            resizeGraphics.InterpolationMode =
                InterpolationMode.HighQualityBicubic;
            resizeGraphics.DrawImage(objGraphic, 0, 0, newWidth, newHeight);
            resizeGraphics.Dispose();

            // Crop IMG From Selection Box

            Rectangle cropArea = new Rectangle();

            Point locpos = new Point();
            // The left bar's location is the frame's outer corner, plus 2 gives its inside corner,
            // and subtracting the picture location turns that into picture coordinates. Example: a
            // frame at (337,0) and a picture at (239,2) give a crop origin of (100,0).
            locpos.X = lblE1BoxLeft.Location.X -
                picE1Editor.Location.X + 2;
            locpos.Y = lblE1BoxLeft.Location.Y -
                picE1Editor.Location.Y + 2;

            cropArea.Location = locpos;
            cropArea.Size = new Size(tempWidth, tempHeight);

            // The crop may stick out of the picture on any side when the picture is smaller than
            // the output or off-centre; this path builds a full-size output with the background
            // colour behind the part that exists.
            if (cropArea.Location.X < 0 ||
                cropArea.Location.Y < 0 ||
                (cropArea.Location.X + cropArea.Size.Width) >
                    picE1Editor.Width ||
                (cropArea.Location.Y + cropArea.Size.Height) >
                    picE1Editor.Height)
            {
                int realX = 0;
                int realY = 0;

                if (cropArea.Location.X < 0)
                {
                    // Left overflow: a crop X of -50 with width 320 becomes X 0 with width 270 and
                    // realX 50, so the image lands 50 pixels in from the output's left edge. Top
                    // overflow is handled the same way with Y.
                    realX = -cropArea.Location.X;
                    cropArea.Size = new Size(
                        cropArea.Size.Width + cropArea.Location.X,
                        cropArea.Size.Height);
                    cropArea.Location = new Point(0, cropArea.Location.Y);
                }
                if (cropArea.Location.Y < 0)
                {
                    realY = -cropArea.Location.Y;
                    cropArea.Size = new Size(
                        cropArea.Size.Width,
                        cropArea.Size.Height + cropArea.Location.Y);
                    cropArea.Location = new Point(cropArea.Location.X, 0);
                }

                if ((cropArea.Location.X + cropArea.Size.Width) >
                    picE1Editor.Width)
                {
                    // Right overflow trims the width to end at the picture's edge: X 400 with
                    // width 320 on a 600-wide picture gives width 200.
                    int newSizeWidth = (cropArea.Size.Width -
                        (cropArea.Location.X + cropArea.Size.Width -
                        picE1Editor.Width));
                    cropArea.Size = new Size(newSizeWidth,
                        cropArea.Size.Height);
                }

                if ((cropArea.Location.Y + cropArea.Size.Height) >
                    picE1Editor.Height)
                {
                    int newSizeHeight = (cropArea.Size.Height -
                        (cropArea.Location.Y + cropArea.Size.Height -
                        picE1Editor.Height));
                    cropArea.Size = new Size(cropArea.Size.Width,
                        newSizeHeight);
                }

                // Clone reads from the resized bitmap, whose size equals the picture box size used
                // in the bounds checks above.
                Bitmap croppedGraphic = resizedImg.Clone(cropArea,
                    resizedImg.PixelFormat);

                objGraphic = croppedGraphic;

                // The output keeps the full device size; parts the image does not cover show the
                // swatch colour.
                Bitmap backBitmap = new Bitmap(tempWidth, tempHeight);
                Graphics backGraphics =
                    Graphics.FromImage(backBitmap);
                using (SolidBrush backBrush = new SolidBrush(pnlE1IOColor.BackColor))
                    backGraphics.FillRectangle(backBrush, 0, 0, tempWidth,
                    tempHeight);
                backGraphics.DrawImage(objGraphic, realX, realY);
                backGraphics.Dispose();
                croppedGraphic.Dispose();

                objGraphic = backBitmap;

                using (System.IO.FileStream fs = System.IO.File.Create(destfile))
                    objGraphic.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                objGraphic.Dispose();
            }
            else
            {
                // The crop lies inside the picture on every side, so it is copied straight out.
                Bitmap croppedGraphic = resizedImg.Clone(cropArea,
                    resizedImg.PixelFormat);

                objGraphic = croppedGraphic;

                using (System.IO.FileStream fs = System.IO.File.Create(destfile))
                    objGraphic.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                objGraphic.Dispose();
            }
            // Each path disposes its own output; the scaled copy is freed here.
            resizedImg.Dispose();
        }

        public void AddDownloadItem(string name, string size, string downloaded, string progress, string done, string speed, string eta)
        {
            // The name becomes the row text and the six other values become sub-items in column
            // order, so indices 1 to 6 line up with size through ETA as the download buttons read
            // them.
            ListViewItem listItem1 = new ListViewItem(name);

            ListViewItem.ListViewSubItem listSubItem1 =
            new ListViewItem.ListViewSubItem(listItem1, size);
            ListViewItem.ListViewSubItem listSubItem2 =
              new ListViewItem.ListViewSubItem(listItem1, downloaded);
            ListViewItem.ListViewSubItem listSubItem3 =
              new ListViewItem.ListViewSubItem(listItem1, progress);
            ListViewItem.ListViewSubItem listSubItem4 =
              new ListViewItem.ListViewSubItem(listItem1, done);
            ListViewItem.ListViewSubItem listSubItem5 =
              new ListViewItem.ListViewSubItem(listItem1, speed);
            ListViewItem.ListViewSubItem listSubItem6 =
              new ListViewItem.ListViewSubItem(listItem1, eta);

            listItem1.SubItems.Add(listSubItem1);
            listItem1.SubItems.Add(listSubItem2);
            listItem1.SubItems.Add(listSubItem3);
            listItem1.SubItems.Add(listSubItem4);
            listItem1.SubItems.Add(listSubItem5);
            listItem1.SubItems.Add(listSubItem6);

            lvDList.Items.Add(listItem1);
        }

        public void UpdateDownloadItem(int itemIndex, 
            string name, string size, string downloaded, string progress, string done, string speed, string eta)
        {
            // Packs the row index and seven column texts into one array so a single object can
            // cross to the UI thread.
            string[] row = new string[8] {
                itemIndex.ToString(),
                name,
                size,
                downloaded,
                progress,
                done,
                speed,
                eta };

            this.EditQueueItem_Helper(row);
        }

        /// <summary>
        /// Signature of the callback Invoke runs on the UI thread.
        /// </summary>
        private delegate void UpdateItemDelegate(object state);

        private void EditQueueItem_Update(object state)
        {
            string[] row = (string[])state;
            int itemIndex;
            // The index is parsed back from the array; an index outside the list throws on the UI
            // thread, and Invoke passes that exception on to the caller.
            itemIndex = Int32.Parse(row[0]);

            ListViewItem updateItem1 = lvDList.Items[itemIndex];

            // Fills all seven columns from row[1..7]; row[0] holds the row index.
            for (int i = 0; i < 7; i++)
            {
                updateItem1.SubItems[i].Text = row[i + 1];
            }

            lvDList.Invalidate();
        }

        /// <summary>
        /// Kept as a field and replaced on each update.
        /// </summary>
        UpdateItemDelegate updateItemDelegate;

        private void EditQueueItem_Helper(string[] state)
        {
            this.updateItemDelegate =
                new UpdateItemDelegate(EditQueueItem_Update);

            // Control.Invoke blocks the caller until the update has run on the thread that owns
            // the list, so a caller on another thread sees the row updated on return.
            this.lvDList.Invoke(this.updateItemDelegate,
                new object[] { state } );
        }

        public void AppendConsole(string str)
        {
            // The console writers drop text while "Enable Console" is off; nothing is buffered for
            // later.
            if (chkCEnable.Checked == true)
            {
                rtbCLog.AppendText(str);
            }
        }

        public void AppendConsoleLine(string str)
        {
            if (chkCEnable.Checked == true)
            {
                rtbCLog.AppendText(str + Environment.NewLine);
            }
        }

        public void AppendTimestampedLog(string str)
        {
            if (chkCEnable.Checked == true)
            {
                // The parts are not zero-padded, so 9:05:03.007 is written as "[9:5:3:7] ".
                string datestr = "[" + DateTime.Now.Hour + ":" +
                    DateTime.Now.Minute + ":" +
                    DateTime.Now.Second + ":" +
                    DateTime.Now.Millisecond + "] ";

                rtbCLog.AppendText(datestr + str + Environment.NewLine);
            }
        }

        public void AppendBoldLine(string str)
        {
            if (chkCEnable.Checked == true)
            {
                // Setting SelectionFont at the end of the text before appending makes the new text
                // bold; the font is reset afterwards so later appends are plain.
                rtbCLog.SelectionFont =
                    new Font(rtbCLog.Font, rtbCLog.Font.Style |
                        FontStyle.Bold);
                rtbCLog.AppendText(str + Environment.NewLine);
                rtbCLog.SelectionFont =
                    new Font(rtbCLog.Font, rtbCLog.Font.Style);
            }
        }

        public void AppendErrorLine(string str)
        {
            if (chkCEnable.Checked == true)
            {
                rtbCLog.SelectionFont =
                    new Font(rtbCLog.Font, rtbCLog.Font.Style |
                        FontStyle.Bold);
                // Red is set the same way as the font and set back to black after the line.
                rtbCLog.SelectionColor = Color.Red;
                rtbCLog.AppendText(str + Environment.NewLine);
                rtbCLog.SelectionFont =
                    new Font(rtbCLog.Font, rtbCLog.Font.Style);
                rtbCLog.SelectionColor = Color.Black;
            }
        }

        public void ClearPcFiles()
        {
            lvLPCFiles.Items.Clear();
        }

        public void AddPcFile(string tempName, string tempSize, string tempDate)
        {
            // Row order follows the order of calls, and row indices are what the library buttons
            // send back to the controller.
            ListViewItem listItem1 = new ListViewItem(tempName);
            ListViewItem.ListViewSubItem listSubItem1 =
                new ListViewItem.ListViewSubItem(listItem1, tempSize);
            ListViewItem.ListViewSubItem listSubItem2 =
                new ListViewItem.ListViewSubItem(listItem1, tempDate);

            listItem1.SubItems.Add(listSubItem1);
            listItem1.SubItems.Add(listSubItem2);

            lvLPCFiles.Items.Add(listItem1);
        }

        public void ClearDeviceFiles()
        {
            lvLDeviceFiles.Items.Clear();
        }

        public void AddDeviceFile(string tempName, string tempSize, string tempDate)
        {
            ListViewItem listItem1 = new ListViewItem(tempName);
            ListViewItem.ListViewSubItem listSubItem1 =
                new ListViewItem.ListViewSubItem(listItem1, tempSize);
            ListViewItem.ListViewSubItem listSubItem2 =
                new ListViewItem.ListViewSubItem(listItem1, tempDate);

            listItem1.SubItems.Add(listSubItem1);
            listItem1.SubItems.Add(listSubItem2);

            lvLDeviceFiles.Items.Add(listItem1);
        }

        public void ResetEditName()
        {
            // Restores the sentinel texts that make cmdLEditName do nothing.
            txtLEditName.Text = "";
            lblLEditNameListView.Text = "DeviceN";
            lblLEditNameIndex.Text = "IndexN";
        }

        private string GetSelectedDir(string startPath)
        {
            // Opens the Shell32 folder browser with no owner window and no options; startPath is
            // not the dialog's starting folder, only the value returned when the dialog is
            // cancelled.
            Shell32.ShellClass tempclass = new Shell32.ShellClass();

            Shell32.Folder2 tempfolder =
                (Shell32.Folder2)tempclass.BrowseForFolder(
                0, "Select a directory.", 0, 
                System.Reflection.Missing.Value);

            if (tempfolder != null)
            {
                startPath = tempfolder.Self.Path;
            }

            return startPath;
        }

        public void SetTrayText(string newText)
        {
            trayIcon.Text = newText;
        }

        public void SetWindowTop(int newValue)
        {
            this.Top = newValue;
        }

        public void SetWindowLeft(int newValue)
        {
            this.Left = newValue;
        }

        public void SetWindowWidth(int newValue)
        {
            // Setting Width or Height raises Resize; MainForm_Resize acts only when the window is
            // minimised.
            this.Width = newValue;
        }

        public void SetWindowHeight(int newValue)
        {
            this.Height = newValue;
        }

        public void SelectDevice(string newValue)
        {
            // A name that is not in the list makes IndexOf return -1, which clears the selection.
            cmbSDevice.SelectedIndex = cmbSDevice.Items.IndexOf(newValue);
        }

        public void SetOutputDir(string newValue)
        {
            txtSOutputDir.Text = newValue;
        }

        public void SetDeviceDir(string newValue)
        {
            txtSDeviceDir.Text = newValue;
        }

        public void SetDownloadDir(string newValue)
        {
            txtSDownloadDir.Text = newValue;
        }

        public void SetOutputFolder(string newValue)
        {
            txtE1OOFolder.Text = newValue;
        }

        public void SelectEditorDevice(string newValue)
        {
            // A new selection runs cmbE1DODevice_SelectedIndexChanged, which refills the
            // resolution list.
            cmbE1DODevice.SelectedIndex = cmbE1DODevice.Items.IndexOf(newValue);
        }

        public void SetHideToTray(bool newValue)
        {
            chkSUHideToTray.Checked = newValue;
        }

        private void InterstitialLoad(string ourLanguage)
        {
            // Does nothing until the start page has been recognised, which is when webHome's Dock
            // became Fill.
            if (webHome.Dock != DockStyle.Fill) return;

            // The site path comes from GetProductID, so it follows the device chosen in Settings.
            webInterstitial.Navigate("http://www.wallpaper-portal.example/software/wallpapermaker2/" + this.GetProductID() + "/interstitial/index.php?source=" + ourLanguage);

            this.UncheckToolBar();
        }

        private void InitBrowser()
        {
            this.ChangeTitle("Wallpaperio Maker");

            // Keeps the first four characters of the product version, so "3.10.0" gives "3.10"; a
            // version shorter than four characters throws, and the constructor's catch reports it.
            txtHVersion.Text = Application.ProductVersion.Substring(0, 4);
        }

        public void LoadStartup(string deviceKey)
        {
            // A name that is not valid falls back to SelectSingleDevice. An empty result opens the device
            // setup form and skips the start page.
            if (shell.IsKnownKey(deviceKey) == false)
            {
                string singleDevice = shell.SelectSingleDevice();

                if (singleDevice == "")
                {
                    this.ShowSetup();

                    return;
                }
                else
                {
                    deviceKey = singleDevice;
                }
            }

            this.ChangeTitle(shell.GetWallpaperTitle(deviceKey));

            // When the controller accepts the device as a first-run device, the start page is not
            // loaded here.
            if (shell.TrySetFirstRunDevice(deviceKey) == false)
            {
                this.NavigateStart();
            }
        }

        public void NavigateStart()
        {
            webHome.Navigate("http://www.wallpaper-portal.example/software/wallpapermaker2/" + this.GetProductID() + "/start/index.php" + this.GetRequestUrl());

            return;
        }

        private string GetProductID()
        {
            // Every site address is built from the Settings device name, converted by the
            // controller.
            return shell.GetLowerKeyFromName(cmbSDevice.Text);
        }

        private string GetRequestUrl()
        {
            // Query string for site pages, such as "?version=3.10".
            return "?version=" + txtHVersion.Text;
        }

        private void ChangeTitle(string newTitle)
        {
            this.Text = newTitle;
            // The first tray menu item, the restore item, is relabelled with the title.
            trayIcon.ContextMenuStrip.Items[0].Text = "Open " + newTitle;
            trayIcon.Text = newTitle;
        }

        public string GetVersion()
        {
            return txtHVersion.Text;
        }

        public string GetSelectedDevice()
        {
            return cmbSDevice.Text;
        }

        public string GetStartupPath()
        {
            return Application.StartupPath;
        }

        private void ExceptionHandler(int errorStage, string errorType,
            Exception error)
        {
            string errorCode = "";
            string errorSolution = "";
            string errorMessage = "";
            string errorTitle = "";

            // Stage 0 is a startup failure and stage 1 a failure while saving on close; any other
            // stage shows a message with empty text and title. The missing settings file is
            // recognised only by the exception message ending in "Program.xml'.".
            if (errorStage == 0)
            {
                errorCode = "000001";
                errorSolution = "Possible Problem: There is a problem with your configuration.\nPossible Solution: Manually delete the following two directories:\nC:\\Program Files\\Bluefield Apps\\Wallpaper App\\\n" +
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                    "\\Bluefield Apps\\\nThen re-install Wallpaper App.";

                if (errorType == "FileNotFoundException" &&
                    error.Message.EndsWith("Program.xml'."))
                {
                    errorCode = "000002";
                    errorSolution = "Problem: Your settings file (Program.xml) is missing.\nSolution: Re-install Wallpaper App.";
                }

                errorTitle = "Could Not Start Wallpaper App (Error Code:" + errorCode + ")";
                errorMessage = "An error occured while trying to load Wallpaper App.\nYou will not be able to use the software until you fix the cause of this problem.\nTo copy the text of this message press CTRL+C\n\n" +
                    errorSolution + "\n\nFull Error Details:\n" + error.ToString();
            }

            if (errorStage == 1)
            {
                errorTitle = "Cannot Close Wallpaper App Properly (Error Code: 000100)";
                errorMessage = "An error occured while trying to close Wallpaper App.\nYour settings were not saved properly.\n\n\nFull Error Details:\n" +
                    error.ToString();
            }

            MessageBox.Show(errorMessage, errorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public bool DeleteFiles(string[] sourcePaths)
        {
            // The Delete, Move and Copy wrappers hand the paths to the shell file operation with
            // this window as owner and return its success flag; the arrays are passed unchanged.
            Zalnetra.Win32.Shell.ShellFileOperation fileOperation =
                new Zalnetra.Win32.Shell.ShellFileOperation();
            fileOperation.Operation =
                Zalnetra.Win32.Shell.ShellFileOperation.FileOperationType.Delete;
            fileOperation.OwnerHandle = this.Handle;
            fileOperation.SourcePaths = sourcePaths;
            return fileOperation.Execute();
        }

        public bool MoveFiles(string[] sourcePaths, string[] destinationPaths)
        {
            Zalnetra.Win32.Shell.ShellFileOperation fileOperation =
                new Zalnetra.Win32.Shell.ShellFileOperation();
            fileOperation.Operation =
                Zalnetra.Win32.Shell.ShellFileOperation.FileOperationType.Move;
            fileOperation.OwnerHandle = this.Handle;
            fileOperation.SourcePaths = sourcePaths;
            fileOperation.DestinationPaths = destinationPaths;
            return fileOperation.Execute();
        }

        public bool CopyFiles(string[] sourcePaths, string[] destinationPaths)
        {
            Zalnetra.Win32.Shell.ShellFileOperation fileOperation =
                new Zalnetra.Win32.Shell.ShellFileOperation();
            fileOperation.Operation =
                Zalnetra.Win32.Shell.ShellFileOperation.FileOperationType.Copy;
            fileOperation.OwnerHandle = this.Handle;
            fileOperation.SourcePaths = sourcePaths;
            fileOperation.DestinationPaths = destinationPaths;
            return fileOperation.Execute();
        }

        public void SetTrayLabel(string newText)
        {
            trayIcon.Text = newText;
        }
        #endregion
        #endregion
    }
}
