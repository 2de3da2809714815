/*
 * Runs the wallpaper program's data side for a ShellController window. It loads the device list
 * and program settings from XML files and builds two in-memory wallpaper libraries from folder
 * listings. Downloads, renames, deletions and exports go through the shell's file operations.
 * Start must run first, because deviceList and settingStore are filled only there and most later
 * calls read them. Methods that change files look up list indices in the current library, ask the
 * shell to act, then rebuild the affected library from disk. Device and program settings are saved
 * to whichever config folder getConfigPath picks.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Zalnetra.XML.RootTypes;
using Zalnetra.Settings;
using Zalnetra.ShellProcess;
using Zalnetra.Library.Wallpaper;
using Zalnetra.Download;
using Skybound.Gecko;

namespace Zalnetra.Core
{
    internal class WallpaperController
    {
        /// <summary>
        /// The window this controller drives. UI updates and the move, copy and delete of wallpaper
        /// files go through it, and it supplies the install folder.
        /// </summary>
        private ShellController WallpaperGUI;

        /// <summary>
        /// Program settings read in loadSettingStore. This stays null until Start has run, and
        /// StartDownload and GetOutputFolder read it.
        /// </summary>
        private AppSettings settingStore;
        /// <summary>
        /// Device entries loaded in loadDevice. Wherever they are walked, Values are first copied
        /// to an array in Hashtable enumeration order, which is not insertion order, so "first
        /// entry" below means first in that order.
        /// </summary>
        private Hashtable deviceList;

        /// <summary>
        /// Active downloads. An entry's position in this list is the index passed to the shell's
        /// UpdateDownload and taken by CancelDownload and RemoveDownload.
        /// </summary>
        private DownloadList downloads;
        /// <summary>
        /// Primary backs the PC file list and secondary backs the device file list. Each Load
        /// method replaces its library object outright, so an index is valid only until the next
        /// reload, and both stay null until their first load.
        /// </summary>
        private WallpaperLibrary primaryArchives;
        private WallpaperLibrary secondaryArchives;

        /// <summary>
        /// Id of the device in use. An empty string means none is chosen, and loadDevice and
        /// loadSettingStore each handle that case separately.
        /// </summary>
        private string selectedDevice;

        /// <summary>
        /// Only wires up the shell and an empty download list; nothing is read from disk until
        /// Start.
        /// </summary>
        public WallpaperController(ShellController zalnetraGUI)
        {
            this.WallpaperGUI = zalnetraGUI;
            downloads = new DownloadList();

            selectedDevice = "";
        }

        /// <summary>
        /// The id is stored before loading because loadDevice and loadSettingStore both match
        /// entries against this field.
        /// </summary>
        public void Start(string selectedDevice)
        {
            this.selectedDevice = selectedDevice;

            loadDevicePanel();
            loadDeviceAndSettings();
        }

        /// <summary>
        /// Order matters. loadSettingStore walks deviceList, which loadDevice sets. loadDevice may
        /// also call createConfig, after which getConfigPath finds the per-user Program.xml.
        /// </summary>
        private void loadDeviceAndSettings()
        {
            loadDevice();
            loadSettingStore();
        }

        /// <summary>
        /// A catalog key is listed only when a matching icon exists: for key k, the file
        /// &lt;startup path&gt;\Icons\k.ico must be present. Keys without an icon are left out of
        /// the panel.
        /// </summary>
        private void loadDevicePanel()
        {
            string[] devices = DeviceCatalog.GetAllKeys();

            foreach (string device in devices)
            {
                if (FileSystemHelper.FileExists(this.WallpaperGUI.GetStartupPath() + "\\Icons\\" + device + ".ico"))
                {
                    this.WallpaperGUI.AddDeviceName(DeviceCatalog.GetNameFromKey(device));
                }
            }
        }

        private void loadDevice()
        {
            // load device list
            deviceList = DeviceList.loadDeviceList(getConfigPath("Settings\\Device.xml"), "Settings\\Device.xml");

            // When the loader returns null, everything below is skipped, so no first-run setup
            // happens here.
            if (deviceList != null)
            {
                DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];

                deviceList.Values.CopyTo(tDevice, 0);

                bool deviceFound = false;

                foreach (DeviceEntry device in tDevice)
                {
                    // An entry whose name is empty counts as not yet set up, so the per-user
                    // config is created and the first-run screen shown. The break makes this
                    // happen at most once per call.
                    if (device.GetId() == selectedDevice)
                    {
                        deviceFound = true;

                        if (device.GetName() == "")
                        {
                            createConfig();
                            WallpaperGUI.ShowFirstRun();

                            break;
                        }
                    }
                }

                // A non-empty id with no matching entry also triggers first-run setup. With an
                // empty id nothing is created here, whatever the list holds.
                if (!deviceFound && selectedDevice != "")
                {
                    // config needs to be updated

                    createConfig();
                    WallpaperGUI.ShowFirstRun();
                }
            }
        }

        private void loadSettingStore()
        {
            // getConfigPath prefers the per-user Program.xml and otherwise returns the install
            // folder, so before createConfig has run the shipped copy is read.
            Zalnetra.XML.RootTypes.Settings settings = Zalnetra.XML.RootTypes.Settings.loadSettings(getConfigPath("Settings\\Program.xml"), "Settings\\Program.xml");
            settingStore = settings.getSettings();

            // load defaults if there is not defaults
            if (settingStore.getMaker().getDefaults().getDownloadFolder() == "")
            {
                // Reached only when the download folder is empty. Download and output folders are
                // both reset and saved, and DeviceFolder is left unchanged. For example, Documents
                // at D:\Docs gives D:\Docs\Brightleaf Labs\Downloads. The output folder is created,
                // parent first as in createConfig, since the Editor saves into it.
                string myDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                settingStore.getMaker().getDefaults().setDownloadFolder(myDocPath + "\\Brightleaf Labs\\Downloads");
                settingStore.getMaker().getDefaults().setOutputFolder(myDocPath + "\\Brightleaf Labs\\Wallpaper");
                FileSystemHelper.CreateDirectory(myDocPath + "\\Brightleaf Labs");
                FileSystemHelper.CreateDirectory(myDocPath + "\\Brightleaf Labs\\Wallpaper");

                // The save also goes through getConfigPath, so the new defaults land in the
                // per-user file if it exists, otherwise in the install folder's copy.
                SaveProgramSettings();
            }

            // get device name
            DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];
            deviceList.Values.CopyTo(tDevice, 0);

            // The name passed to ApplySettings falls back in steps: the matched entry's name, else
            // its id, and with no match the selected id itself is kept. For example, if the
            // selected id "a" has an entry with an empty name, the result is "a"; if that entry is
            // named "Phone", the result is "Phone".
            string deviceName = this.selectedDevice;

            if (selectedDevice != "")
            {
                foreach (DeviceEntry device in tDevice)
                {
                    if (device.GetId() == selectedDevice)
                    {
                        deviceName = device.GetName();

                        if (deviceName == "")
                        {
                            deviceName = device.GetId();
                        }
                        break;
                    }
                }
            }
            else
            {
                // With no device selected, the first entry in enumeration order is used with the
                // same name-or-id rule. An empty table makes tDevice[0] throw
                // IndexOutOfRangeException.
                deviceName = tDevice[0].GetName();

                if (deviceName == "")
                {
                    deviceName = tDevice[0].GetId();
                }
            }

            WallpaperGUI.ApplySettings(deviceName);
        }

        private void createConfig()
        {
            string folderSetting = @"\Brightleaf Labs\WallpaperMakerApp2";

            string myDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string appDocPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string installPath = WallpaperGUI.GetStartupPath();

            // Folders are listed parent before child: the two document subfolders after their
            // shared parent, then the application-data folder, its program subfolder and that
            // subfolder's Settings. Folders that already exist are skipped.
            string[] tDir = new string[]{
                    myDocPath + @"\Brightleaf Labs",
                    myDocPath + @"\Brightleaf Labs\Downloads",
                    myDocPath + @"\Brightleaf Labs\Wallpaper",
                    appDocPath + @"\Brightleaf Labs",
                    appDocPath + folderSetting,
                    appDocPath + folderSetting + @"\Settings"};

            for (int a = 0; a < tDir.Length; a++)
            {
                if (!FileSystemHelper.DirectoryExists(tDir[a]))
                    FileSystemHelper.CreateDirectory(tDir[a]);
            }

            // copy file Program.xml on first run
            string src, dest;

            dest = appDocPath + folderSetting + @"\Settings\Program.xml";
            if (!FileSystemHelper.FileExists(dest))
            {
                src = installPath + @"\Settings\Program.xml";
                FileSystemHelper.CopyFile(src, dest);
            }

            // Device.xml is seeded the same way as Program.xml. An existing per-user file is left
            // as it is, and once a copy exists getConfigPath picks it from then on.
            dest = appDocPath + folderSetting + @"\Settings\Device.xml";
            if (!FileSystemHelper.FileExists(dest))
            {
                src = installPath + @"\Settings\Device.xml";
                FileSystemHelper.CopyFile(src, dest);
            }
        }

        /// <summary>
        /// Returns a folder, not a file: the per-user settings folder with a trailing backslash if
        /// it already holds the given file, else the install folder. Callers append a backslash and
        /// the file name. The choice is made per file, so Program.xml and Device.xml can come from
        /// different folders.
        /// </summary>
        private string getConfigPath(string file)
        {
            string preferredPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Brightleaf Labs\WallpaperMakerApp2\";

            if (FileSystemHelper.FileExists(preferredPath + file))
            {
                return preferredPath;
            }

            return this.WallpaperGUI.GetStartupPath();
        }

        /// <summary>
        /// The download is registered under the current download folder before it is shown, so the
        /// shell holds the same DownloadInfo that later updates refer to. The WebDownloadTask is
        /// given this controller and is not stored here.
        /// </summary>
        public void StartDownload(string url, string filename)
        {
            DownloadInfo downloadInfo
                = downloads.Add(url, settingStore.getMaker().getDefaults().getDownloadFolder(), filename);

            this.WallpaperGUI.ShowDownload(downloadInfo);
            new Zalnetra.Download.Web.WebDownloadTask(this, downloadInfo);
        }

        public void AddDownloadToView(DownloadInfo downloadInfo)
        {
            // The entry's position in downloads is the row index the shell is told to update.
            int index = downloads.IndexOf(downloadInfo);

            this.WallpaperGUI.UpdateDownload(index, downloadInfo);
        }

        public void CancelDownload(int index)
        {
            DownloadInfo downloadInfo = downloads.GetAt(index);

            // Only the status changes; the entry keeps its place in the list until RemoveDownload.
            downloadInfo.SetStatus("Cancelled");
        }

        public void RemoveDownload(int index)
        {
            downloads.RemoveAt(index);
        }

        public void LoadPrimaryWallpapers(string directoryInput)
        {
            // The PC list is cleared and primaryArchives replaced before the folder check, so a
            // missing folder leaves an empty library rather than the old one. Matching files are
            // added to the library and to the list in the same order.
            this.WallpaperGUI.ClearPcFiles();

            primaryArchives = new WallpaperLibrary();

            if (!FileSystemHelper.DirectoryExists(directoryInput))
                return;

            string[] files = FileSystemHelper.GetFiles(directoryInput);
            
            foreach (string file in files)
            {
                if (IsJpeg(file))
                {
                    string[] sizeAndDate = FileSystemHelper.GetSizeAndDate(file);

                    // create a new archive
                    WallpaperItem myArchive = primaryArchives.Add(file, sizeAndDate[0], sizeAndDate[1]);

                    this.WallpaperGUI.AddPcFile(myArchive);
                }
            }
        }

        /// <summary>
        /// Same steps as LoadPrimaryWallpapers, but for secondaryArchives and the device file list.
        /// </summary>
        public void LoadSecondaryWallpapers(string directoryInput)
        {
            this.WallpaperGUI.ClearDeviceFiles();

            secondaryArchives = new WallpaperLibrary();

            if (!FileSystemHelper.DirectoryExists(directoryInput))
                return;

            string[] files = FileSystemHelper.GetFiles(directoryInput);

            foreach( string file in files )
            {
                if( IsJpeg( file ) )
                {
                    string[] sizeAndDate = FileSystemHelper.GetSizeAndDate(file);

                    // create a new archive
                    WallpaperItem myArchive = secondaryArchives.Add(file, sizeAndDate[0], sizeAndDate[1]);

                    this.WallpaperGUI.AddDeviceFile(myArchive);
                }
            }
        }

        /// <summary>
        /// Case-sensitive suffix test: photo.jpg passes, while photo.JPG and photo.jpeg do not.
        /// </summary>
        public bool IsJpeg(string filename)
        {
            if( filename.EndsWith(".jpg") )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the item's full path, as given by GetFilePath, from the secondary or the primary
        /// library.
        /// </summary>
        public string GetWallpaperName(bool secondary, int index)
        {
            WallpaperItem myArchive;

            if (secondary)
                myArchive = secondaryArchives.GetAt(index);
            else
                myArchive = primaryArchives.GetAt(index);

            return myArchive.GetFilePath();
        }

        /// <summary>
        /// A rename is a move within the same folder, sent to the shell's MoveFiles as one-element
        /// arrays. The chosen library is then reloaded from directoryInput, so any index held
        /// before the call is stale afterwards.
        /// </summary>
        public void RenameWallpaper(bool secondary, string directoryInput, int index, string newName)
        {
            ArrayList source = new ArrayList();
            ArrayList dest = new ArrayList();

            WallpaperItem file;

            if (secondary)
                file = secondaryArchives.GetAt(index);
            else
                file = primaryArchives.GetAt(index);

            // The extension is kept. Name "beach" on C:\W\a.jpg gives C:\W\beach.jpg.
            string _outputLocation = FileSystemHelper.GetDirectoryName( file.GetFilePath() );

            FileSystemHelper.ReleaseFile(file.GetFilePath());

            string extension = FileSystemHelper.GetExtension(file.GetFilePath());

            source.Add(file.GetFilePath());
            dest.Add(_outputLocation + "\\" + newName + extension);

            string[] aSource = new string[source.Count];
            source.CopyTo(aSource, 0);

            string[] aDest = new string[dest.Count];
            dest.CopyTo(aDest, 0);

            this.WallpaperGUI.MoveFiles(aSource, aDest);

            if (secondary)
                LoadSecondaryWallpapers(directoryInput);
            else
                LoadPrimaryWallpapers(directoryInput);
        }

        /// <summary>
        /// Each index is looked up in the chosen library, and a duplicate index puts the same path
        /// into the delete list twice.
        /// </summary>
        public void RemoveWallpapers(bool secondary, string directoryInput, int[] files)
        {
            ArrayList paths = new ArrayList();

            // All paths are resolved before DeleteFiles, since the reload afterwards replaces the
            // library these indices point into.
            for (int a = 0; a < files.Length; a++)
            {
                WallpaperItem file;

                if (secondary)
                    file = secondaryArchives.GetAt(files[a]);
                else
                    file = primaryArchives.GetAt(files[a]);

                paths.Add(file.GetFilePath());
            }

            string[] delFiles = new string[paths.Count];
            paths.CopyTo(delFiles, 0);

            this.WallpaperGUI.DeleteFiles(delFiles);

            // Only the library that was deleted from is rebuilt.
            if (secondary)
                LoadSecondaryWallpapers(directoryInput);
            else
                LoadPrimaryWallpapers(directoryInput);
        }

        /// <summary>
        /// Sends the chosen primary files to _outputLocation under their own names, e.g.
        /// C:\Lib\a.jpg to E:\Dev\a.jpg. With remove set they go through MoveFiles, otherwise
        /// through CopyFiles. Nothing happens if _outputLocation is missing.
        /// </summary>
        public void ExportPrimaryWallpapers(bool remove, string directoryInput, string _outputLocation, int[] indices)
        {
            ArrayList dest = new ArrayList();

            ArrayList source = new ArrayList();

            // check output exsist
            bool foundFolder = FileSystemHelper.DirectoryExists(_outputLocation);

            if (!foundFolder)
                return;

            WallpaperItem file;
            string name;
            for (int a = 0; a < indices.Length; a++)
            {
                file = primaryArchives.GetAt(indices[a]);

                source.Add(file.GetFilePath());

                name = FileSystemHelper.GetFileName(file.GetFilePath());

                dest.Add(_outputLocation + "\\" + name);
            }

            string[] aSource = new string[source.Count];
            source.CopyTo(aSource, 0);

            string[] aDest = new string[dest.Count];
            dest.CopyTo(aDest, 0);

            if (remove)
                this.WallpaperGUI.MoveFiles(aSource, aDest);
            else
                this.WallpaperGUI.CopyFiles(aSource, aDest);

            // Only a move changes the source folder, so only then is the primary library reloaded.
            // The secondary list is reloaded from the destination whenever the export ran, so the
            // sent files appear there.
            if (remove)
                LoadPrimaryWallpapers(directoryInput);

            LoadSecondaryWallpapers(_outputLocation);
        }

        /// <summary>
        /// Mirrors ExportPrimaryWallpapers in the other direction. Here the existence check is on
        /// sourceLocation, not on the destination, so a missing destination is passed to the
        /// shell's copy or move as given.
        /// </summary>
        public void ExportSecondaryWallpapers(bool remove, string sourceLocation, string _outputLocation, int[] indices)
        {
            ArrayList dest = new ArrayList();

            ArrayList source = new ArrayList();

            // check source exsist
            bool foundFolder = FileSystemHelper.DirectoryExists(sourceLocation);

            if (!foundFolder)
                return;

            WallpaperItem file;
            string name;
            for (int a = 0; a < indices.Length; a++)
            {
                file = secondaryArchives.GetAt(indices[a]);

                source.Add(file.GetFilePath());

                name = FileSystemHelper.GetFileName(file.GetFilePath());

                dest.Add(_outputLocation + "\\" + name);
            }

            string[] aSource = new string[source.Count];
            source.CopyTo(aSource, 0);

            string[] aDest = new string[dest.Count];
            dest.CopyTo(aDest, 0);

            if (remove)
                this.WallpaperGUI.MoveFiles(aSource, aDest);
            else
                this.WallpaperGUI.CopyFiles(aSource, aDest);

            if (remove)
                LoadSecondaryWallpapers(sourceLocation);

            // The primary library is rebuilt from the destination folder, which replaces whatever
            // folder it showed before.
            LoadPrimaryWallpapers(_outputLocation);
        }

        public AppSettings GetSettingsStore()
        {
            return settingStore;
        }

        public void SaveProgramSettings()
        {
            // A fresh XML tree is built from the whole store, so the window state and tray setting
            // are written along with the folders. The file is overwritten in the folder
            // getConfigPath picks.
            Zalnetra.XML.RootTypes.Settings setting = new Zalnetra.XML.RootTypes.Settings(settingStore);

            Zalnetra.XML.RootTypes.Settings.saveSettings(setting, getConfigPath("Settings\\Program.xml"), "Settings\\Program.xml");
        }

        public string GetOutputFolder()
        {
            return settingStore.getMaker().getDefaults().getOutputFolder();
        }

        public void UpdateDevice(string deviceArg)
        {
            // Renames the currently selected device.
            UpdateDevice(selectedDevice, deviceArg);
        }

        /// <summary>
        /// The selectedDevice parameter hides the field, so this overload works on any id without
        /// changing the selection. A known id gets the new name and an unknown one gets a new
        /// entry; either way the list is saved. Nothing happens when deviceList is null.
        /// </summary>
        public void UpdateDevice(string selectedDevice, string deviceArg)
        {
            bool save = false;

            if (deviceList != null)
            {
                DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];
                deviceList.Values.CopyTo(tDevice, 0);

                bool found = false;

                // look for the config items
                foreach (DeviceEntry device in tDevice)
                {
                    if (device.GetId() == selectedDevice)
                    {
                        found = true;

                        device.SetName(deviceArg);
                        save = true;

                        break;
                    }
                }

                if (!found)
                {
                    // create a new config
                    DeviceEntry newDevice = new DeviceEntry( selectedDevice , deviceArg );

                    // Keyed by id, as loadDeviceList keys the entries read from Device.xml.
                    deviceList.Add(newDevice.GetId(), newDevice);

                    save = true;
                }

                if (save)
                {
                    DeviceList.saveDeviceList(deviceList, getConfigPath("Settings\\Device.xml"), "Settings\\Device.xml");
                }
            }
        }

        public string GetSelectedDevice()
        {
            return selectedDevice;
        }

        /// <summary>
        /// Selects automatically only when exactly one device is known: it sets the field and
        /// returns that id. Zero or several entries, or no list at all, return an empty string and
        /// leave selectedDevice unchanged.
        /// </summary>
        public string SelectSingleDevice()
        {
            if (deviceList != null)
            {
                if (deviceList.Count != 1)
                    return "";

                DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];
                deviceList.Values.CopyTo(tDevice, 0);

                selectedDevice = tDevice[0].GetId();
                return tDevice[0].GetId();
            }

            return "";
        }

        /// <summary>
        /// Returns one label per entry in enumeration order: the name, or the id when the name is
        /// empty. SelectDeviceByName matches labels by the same rule.
        /// </summary>
        public string[] GetDeviceNames()
        {
            DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];
            deviceList.Values.CopyTo(tDevice, 0);

            string[] result = new string[deviceList.Count];

            for (int a = 0; a < deviceList.Count; a++)
            {
                if (tDevice[a].GetName() != "")
                    result[a] = tDevice[a].GetName();
                else
                    result[a] = tDevice[a].GetId();
            }

            return result;
        }

        public void SelectDeviceByName(string name)
        {
            DeviceEntry[] tDevice = new DeviceEntry[deviceList.Count];
            deviceList.Values.CopyTo(tDevice, 0);

            foreach (DeviceEntry device in tDevice)
            {
                // A device with an empty name is shown by its id (GetDeviceNames), and found by
                // it. With no match, selectedDevice is left unchanged.
                if (device.GetName() == name || (device.GetName() == "" && device.GetId() == name))
                {
                    selectedDevice = device.GetId();
                    return;
                }
            }
        }
        
    }
}
