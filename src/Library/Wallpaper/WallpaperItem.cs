using System;


namespace Zalnetra.Library.Wallpaper 
{
    public class WallpaperItem 
    {
        private string filePath;
        private string name;
        private string fileSize;
        private string fileDate;
        /// <summary>
        /// The name is derived from the path only here. SetFilePath does not recompute it,
        /// so call SetName as well when the path changes. Size and date are stored as given.
        /// </summary>
        public WallpaperItem(string path,string size,string date)
        {
            filePath = path;
            name = Zalnetra.ShellProcess.FileSystemHelper.GetFileNameWithoutExtension(path);
            fileSize = size;
            fileDate = date;
        }
        public string GetFilePath()
        {
            return filePath;
        }
        public string GetName()
        {
            return name;
        }
        public string GetFileSize()
        {
            return fileSize;
        }
        public string GetFileDate()
        {
            return fileDate;
        }

        public void SetFilePath(String pNew)
        {
            filePath = pNew;
        }

        public void SetName(String pNew)
        {
            name = pNew;
        }

        public void SetFileSize(String pNew)
        {
            fileSize = pNew;
        }

        public void SetFileDate(String pNew)
        {
            fileDate = pNew;
        }
    }
}
