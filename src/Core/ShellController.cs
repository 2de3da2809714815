namespace Zalnetra.Core
{
    /// <summary>
    /// Connects the main form with the wallpaper logic.
    /// </summary>
    public class ShellController
    {
        /// <summary>
        /// Window position reported for a minimized form.
        /// </summary>
        private const int MinimizedPosition = -32000;

        /// <summary>
        /// Reference to the main form.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Reference to the first run form, if one is registered.
        /// </summary>
        private FirstRunForm firstRunForm;

        /// <summary>
        /// Reference to the wallpaper logic.
        /// </summary>
        private WallpaperController wallpaperController;

        /// <summary>
        /// Core Logic Constructor.
        /// </summary>
        /// <param name="mainForm">Main Form instance.</param>
        public ShellController(MainForm mainForm)
        {
            this.mainForm = mainForm;

            // The controller receives this instance. mainForm is assigned first so any call the
            // controller makes back through this class already has a form to reach.
            wallpaperController = new WallpaperController(this);
        }

        /// <summary>
        /// Starts the wallpaper logic.
        /// </summary>
        /// <param name="selectedDevice">The device key given at startup, or empty.</param>
        public void Start(string selectedDevice)
        {
            wallpaperController.Start(selectedDevice);
        }

        /// <summary>
        /// Registers the first run form.
        /// </summary>
        /// <param name="form">The first run form.</param>
        public void RegisterFirstRunForm(FirstRunForm form)
        {
            this.firstRunForm = form;
        }

        /// <summary>
        /// Passes a device to the first run form.
        /// </summary>
        /// <param name="device">The device to set.</param>
        /// <returns>True if a first run form is registered, false OTW.</returns>
        public bool TrySetFirstRunDevice(string device)
        {
            // With no form registered, or after RegisterFirstRunForm(null), the device is dropped
            // and false tells the caller nothing was sent.
            if (firstRunForm == null)
                return(false);

            firstRunForm.SetDevice(device);
            return(true);
        }

        /// <summary>
        /// Updates the device and refreshes the display.
        /// </summary>
        /// <param name="id">The device id.</param>
        /// <param name="key">The device key.</param>
        public void UpdateDevice(string id, string key)
        {
            wallpaperController.UpdateDevice(id, key);
            // The two-argument UpdateDevice changes no folder and does not save. The device change
            // stays in memory until a later save.
            UpdateDisplay(key);
        }

        /// <summary>
        /// Updates the device, stores the given folder, saves the settings and refreshes the display.
        /// </summary>
        /// <param name="id">The device id.</param>
        /// <param name="key">The device key.</param>
        /// <param name="folder">The folder to store.</param>
        public void UpdateDevice(string id, string key, string folder)
        {
            // The device is updated first so the folder and the save below apply to the new
            // selection.
            wallpaperController.UpdateDevice(id, key);
            // This is the same setter SaveConfiguration uses for the device folder. It runs before
            // UpdateDisplay, which reads the device folder back from the store to show it.
            wallpaperController.GetSettingsStore().getMaker().getDefaults().setDeviceFolder(folder);
            // Saving here writes the device change and the new folder together, so both survive a
            // restart even if SaveConfiguration never runs.
            wallpaperController.SaveProgramSettings();
            UpdateDisplay(key);
        }

        /// <summary>
        /// Retrieves the names of the devices.
        /// </summary>
        /// <returns>Array of device names.</returns>
        public string[] GetDeviceNames()
        {
            // These are the names the controller reports, while GetAllKeys returns catalog keys.
            // The two arrays are not expected to line up.
            return(wallpaperController.GetDeviceNames());
        }

        /// <summary>
        /// Retrieves all of the known device keys.
        /// </summary>
        /// <returns>Array of device keys.</returns>
        public string[] GetAllKeys()
        {
            return(DeviceCatalog.GetAllKeys());
        }

        /// <summary>
        /// Gets the key of a device name.
        /// </summary>
        public string GetKeyFromName(string name)
        {
            return(DeviceCatalog.GetKeyFromName(name));
        }

        /// <summary>
        /// Gets the name of a device key.
        /// </summary>
        public string GetNameFromKey(string key)
        {
            return(DeviceCatalog.GetNameFromKey(key));
        }

        /// <summary>
        /// Gets the lower case key of a device name.
        /// </summary>
        public string GetLowerKeyFromName(string name)
        {
            return(DeviceCatalog.GetLowerKeyFromName(name));
        }

        /// <summary>
        /// Gets the lower case key of a device key.
        /// </summary>
        public string GetLowerKeyFromKey(string key)
        {
            return(DeviceCatalog.GetLowerKeyFromKey(key));
        }

        /// <summary>
        /// Gets the wallpaper title of a device key.
        /// </summary>
        public string GetWallpaperTitle(string key)
        {
            return(DeviceCatalog.GetWallpaperTitle(key));
        }

        /// <summary>
        /// Returns whether or not a device key is known.
        /// </summary>
        public bool IsKnownKey(string key)
        {
            return(DeviceCatalog.IsKnownKey(key));
        }

        /// <summary>
        /// Gets the supported resolutions of a device.
        /// </summary>
        public string[] GetSupportedResolutions(string name)
        {
            return(DeviceCatalog.GetSupportedResolutions(name));
        }

        /// <summary>
        /// Gets the video width of a device.
        /// </summary>
        public int GetVideoWidth(string device, string resolution)
        {
            return(DeviceCatalog.GetVideoWidth(device, resolution));
        }

        /// <summary>
        /// Gets the video height of a device.
        /// </summary>
        public int GetVideoHeight(string device, string resolution)
        {
            return(DeviceCatalog.GetVideoHeight(device, resolution));
        }

        /// <summary>
        /// Starts a download.
        /// </summary>
        public void StartDownload(string url, string fileName)
        {
            wallpaperController.StartDownload(url, fileName);
        }

        /// <summary>
        /// Cancels a download.
        /// </summary>
        public void CancelDownload(int index)
        {
            wallpaperController.CancelDownload(index);
        }

        /// <summary>
        /// Removes a download.
        /// </summary>
        public void RemoveDownload(int index)
        {
            wallpaperController.RemoveDownload(index);
        }

        /// <summary>
        /// Loads the wallpapers from the PC folder.
        /// </summary>
        public void LoadPcWallpapers(string path)
        {
            wallpaperController.LoadPrimaryWallpapers(path);
        }

        /// <summary>
        /// Loads the wallpapers from the device folder.
        /// </summary>
        public void LoadDeviceWallpapers(string path)
        {
            wallpaperController.LoadSecondaryWallpapers(path);
        }

        /// <summary>
        /// Gets the name of a PC wallpaper.
        /// </summary>
        public string GetPcWallpaperName(int index)
        {
            // Across the name, rename and remove calls, false selects the PC list and true selects
            // the device list. The index refers to that list only.
            return(wallpaperController.GetWallpaperName(false, index));
        }

        /// <summary>
        /// Gets the name of a device wallpaper.
        /// </summary>
        public string GetDeviceWallpaperName(int index)
        {
            return(wallpaperController.GetWallpaperName(true, index));
        }

        /// <summary>
        /// Renames a PC wallpaper.
        /// </summary>
        public void RenamePcWallpaper(string path, int index, string name)
        {
            wallpaperController.RenameWallpaper(false, path, index, name);
        }

        /// <summary>
        /// Renames a device wallpaper.
        /// </summary>
        public void RenameDeviceWallpaper(string path, int index, string name)
        {
            wallpaperController.RenameWallpaper(true, path, index, name);
        }

        /// <summary>
        /// Removes PC wallpapers.
        /// </summary>
        public void RemovePcWallpapers(string path, int[] indices)
        {
            wallpaperController.RemoveWallpapers(false, path, indices);
        }

        /// <summary>
        /// Removes device wallpapers.
        /// </summary>
        public void RemoveDeviceWallpapers(string path, int[] indices)
        {
            wallpaperController.RemoveWallpapers(true, path, indices);
        }

        /// <summary>
        /// Exports device wallpapers.
        /// </summary>
        public void MoveDeviceWallpapersToPc(string source, string target, int[] indices)
        {
            // Both device export methods call the same export. The only difference is the first
            // argument, which is true here and false in CopyDeviceWallpapersToPc.
            wallpaperController.ExportSecondaryWallpapers(true, source, target, indices);
        }

        /// <summary>
        /// Exports device wallpapers.
        /// </summary>
        public void CopyDeviceWallpapersToPc(string source, string target, int[] indices)
        {
            wallpaperController.ExportSecondaryWallpapers(false, source, target, indices);
        }

        /// <summary>
        /// Exports PC wallpapers.
        /// </summary>
        public void MovePcWallpapersToDevice(string source, string target, int[] indices)
        {
            // The PC exports follow the same pattern: true here, false in
            // CopyPcWallpapersToDevice.
            wallpaperController.ExportPrimaryWallpapers(true, source, target, indices);
        }

        /// <summary>
        /// Exports PC wallpapers.
        /// </summary>
        public void CopyPcWallpapersToDevice(string source, string target, int[] indices)
        {
            wallpaperController.ExportPrimaryWallpapers(false, source, target, indices);
        }

        /// <summary>
        /// Saves the folders, the device and the tray option.
        /// </summary>
        /// <param name="device">The device name.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="deviceFolder">The device folder.</param>
        /// <param name="downloadFolder">The download folder.</param>
        /// <param name="hideToTray">Whether the form hides to the tray.</param>
        public void SaveConfiguration(string device, string outputFolder, string deviceFolder, string downloadFolder, bool hideToTray)
        {
            // Callers pass the display name, and it becomes a key before UpdateDevice. Passing a
            // key here would look it up again as if it were a name.
            device = DeviceCatalog.GetKeyFromName(device);

            Zalnetra.Settings.AppSettings settings = wallpaperController.GetSettingsStore();

            // The three folders are stored as given; no path checks happen before the save.
            settings.getMaker().getDefaults().setOutputFolder(outputFolder);
            settings.getMaker().getDefaults().setDeviceFolder(deviceFolder);
            settings.getMaker().getDefaults().setDownloadFolder(downloadFolder);

            // The tray option is stored in the same save as the folders and device, so they are
            // always written together.
            settings.getUserInterface().getGeneral().setHideToSystemTray(hideToTray);

            wallpaperController.UpdateDevice(device);

            wallpaperController.SaveProgramSettings();
        }

        /// <summary>
        /// Saves the window placement unless the window is minimized.
        /// </summary>
        /// <param name="top">Window top.</param>
        /// <param name="left">Window left.</param>
        /// <param name="width">Window width.</param>
        /// <param name="height">Window height.</param>
        public void SaveWindowState(int top, int left, int width, int height)
        {
            Zalnetra.Settings.AppSettings settings = wallpaperController.GetSettingsStore();

            // Windows reports a top and left of -32000 for a minimized window. Storing those
            // values would restore the window off screen, so all four values keep their last
            // placement. Only top is tested, so a window whose top is -32000 for any other reason
            // is also skipped.
            if(top != MinimizedPosition)
            {
                settings.getUserInterface().getWindowState().setTop(top);
                settings.getUserInterface().getWindowState().setLeft(left);
                settings.getUserInterface().getWindowState().setWidth(width);
                settings.getUserInterface().getWindowState().setHeight(height);
            }

            // Settings are saved even when the placement is skipped, so changes made elsewhere in
            // the store are still written on a minimized close.
            wallpaperController.SaveProgramSettings();
        }

        /// <summary>
        /// Selects the only device, if there is one.
        /// </summary>
        public string SelectSingleDevice()
        {
            return(wallpaperController.SelectSingleDevice());
        }

        /// <summary>
        /// Sets the tray label.
        /// </summary>
        public void SetTrayLabel(string text)
        {
            mainForm.SetTrayLabel(text);
        }

        /// <summary>
        /// Adds a device name to the main form.
        /// </summary>
        public void AddDeviceName(string name)
        {
            mainForm.AddDeviceName(name);
        }

        /// <summary>
        /// Shows the converter.
        /// </summary>
        public void ShowFirstRun()
        {
            mainForm.ShowFirstRun();
        }

        /// <summary>
        /// Enables or disables the main form.
        /// </summary>
        public void SetFormEnabled(bool enabled)
        {
            mainForm.SetFormEnabled(enabled);
        }

        /// <summary>
        /// Selects a device by name and applies the saved settings.
        /// </summary>
        /// <param name="name">The device name.</param>
        public void SelectDeviceByName(string name)
        {
            // The device is selected before GetSelectedDevice is read below, so LoadStartup gets
            // the device just chosen.
            wallpaperController.SelectDeviceByName(name);
            // ApplySettings turns its argument into a display name with GetNameFromKey, and the
            // same value is passed here.
            ApplySettings(name);

            mainForm.LoadStartup(wallpaperController.GetSelectedDevice());
        }

        /// <summary>
        /// Adds a download to the main form.
        /// </summary>
        public void ShowDownload(Zalnetra.Download.DownloadInfo download)
        {
            // AddDownloadItem and UpdateDownloadItem take the download fields in the same order. A
            // change to one call must be made to the other.
            mainForm.AddDownloadItem(download.GetName(), download.GetSize(), download.GetDownloaded(), download.GetProgress(), download.GetDone(), download.GetSpeed(), download.GetEta());
        }

        /// <summary>
        /// Updates a download on the main form.
        /// </summary>
        public void UpdateDownload(int index, Zalnetra.Download.DownloadInfo download)
        {
            // The index picks the download row on the form to overwrite. It is not checked here.
            mainForm.UpdateDownloadItem(index, download.GetName(), download.GetSize(), download.GetDownloaded(), download.GetProgress(), download.GetDone(), download.GetSpeed(), download.GetEta());
        }

        /// <summary>
        /// Appends text to the console.
        /// </summary>
        public void AppendConsole(string text)
        {
            mainForm.AppendConsole(text);
        }

        /// <summary>
        /// Appends a line to the console.
        /// </summary>
        public void AppendConsoleLine(string text)
        {
            mainForm.AppendConsoleLine(text);
        }

        /// <summary>
        /// Appends a bold line to the console.
        /// </summary>
        public void AppendBoldLine(string text)
        {
            mainForm.AppendBoldLine(text);
        }

        /// <summary>
        /// Appends an error line to the console.
        /// </summary>
        public void AppendErrorLine(string text)
        {
            mainForm.AppendErrorLine(text);
        }

        /// <summary>
        /// Clears the PC file list.
        /// </summary>
        public void ClearPcFiles()
        {
            mainForm.ClearPcFiles();
        }

        /// <summary>
        /// Adds a wallpaper to the PC file list.
        /// </summary>
        public void AddPcFile(Zalnetra.Library.Wallpaper.WallpaperItem item)
        {
            mainForm.AddPcFile(item.GetName(), item.GetFileSize(), item.GetFileDate());
        }

        /// <summary>
        /// Clears the device file list.
        /// </summary>
        public void ClearDeviceFiles()
        {
            mainForm.ClearDeviceFiles();
        }

        /// <summary>
        /// Adds a wallpaper to the device file list.
        /// </summary>
        public void AddDeviceFile(Zalnetra.Library.Wallpaper.WallpaperItem item)
        {
            mainForm.AddDeviceFile(item.GetName(), item.GetFileSize(), item.GetFileDate());
        }

        /// <summary>
        /// Deletes files.
        /// </summary>
        public bool DeleteFiles(string[] files)
        {
            return(mainForm.DeleteFiles(files));
        }

        /// <summary>
        /// Moves files.
        /// </summary>
        public bool MoveFiles(string[] sources, string[] targets)
        {
            return(mainForm.MoveFiles(sources, targets));
        }

        /// <summary>
        /// Copies files.
        /// </summary>
        public bool CopyFiles(string[] sources, string[] targets)
        {
            return(mainForm.CopyFiles(sources, targets));
        }

        /// <summary>
        /// Shows a message on the main form.
        /// </summary>
        public void ShowMessage(string title, string text, string buttons, string icon)
        {
            mainForm.ShowMessage(title, text, buttons, icon);
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public string GetVersion()
        {
            return(mainForm.GetVersion());
        }

        /// <summary>
        /// Gets the key of the selected device.
        /// </summary>
        public string GetSelectedDeviceKey()
        {
            string key = mainForm.GetSelectedDevice();

            // The form returns the display name, and callers of this method receive the key. An
            // empty or unknown selection goes to the catalog as is.
            key = DeviceCatalog.GetKeyFromName(key);

            return(key);
        }

        /// <summary>
        /// Gets the startup path.
        /// </summary>
        public string GetStartupPath()
        {
            return(mainForm.GetStartupPath());
        }

        /// <summary>
        /// Retrieves the Main Form
        /// </summary>
        /// <returns>MainForm</returns>
        public MainForm GetMainForm()
        {
            return(this.mainForm);
        }

        /// <summary>
        /// Applies the saved window placement, folders, device and tray option to the main form.
        /// </summary>
        /// <param name="key">The device key.</param>
        public void ApplySettings(string key)
        {
            Zalnetra.Settings.AppSettings settings = wallpaperController.GetSettingsStore();
            // One name drives both SelectDevice and SelectEditorDevice below, so the two selectors
            // always show the same device after settings are applied.
            string name = DeviceCatalog.GetNameFromKey(key);

            mainForm.SetWindowTop(settings.getUserInterface().getWindowState().getTop());
            mainForm.SetWindowLeft(settings.getUserInterface().getWindowState().getLeft());
            mainForm.SetWindowWidth(settings.getUserInterface().getWindowState().getWidth());
            mainForm.SetWindowHeight(settings.getUserInterface().getWindowState().getHeight());
            mainForm.SelectDevice(name);
            // The output folder value goes to both SetOutputDir and SetOutputFolder, so the two
            // stay equal after loading.
            mainForm.SetOutputDir(settings.getMaker().getDefaults().getOutputFolder());
            mainForm.SetDeviceDir(settings.getMaker().getDefaults().getDeviceFolder());
            mainForm.SetDownloadDir(settings.getMaker().getDefaults().getDownloadFolder());
            mainForm.SetOutputFolder(settings.getMaker().getDefaults().getOutputFolder());
            mainForm.SelectEditorDevice(name);
            mainForm.SetHideToTray(settings.getUserInterface().getGeneral().getHideToSystemTray());
        }

        /// <summary>
        /// Selects the device on the main form and navigates to the start page.
        /// </summary>
        /// <param name="key">The device key.</param>
        public void UpdateDisplay(string key)
        {
            string name = DeviceCatalog.GetNameFromKey(key);

            mainForm.SelectDevice(name);
            // The folder is read from the store rather than passed in. Whatever was stored last,
            // such as by the three-argument UpdateDevice, is what appears.
            mainForm.SetDeviceDir(wallpaperController.GetSettingsStore().getMaker().getDefaults().getDeviceFolder());
            mainForm.NavigateStart();
        }
    }
}
