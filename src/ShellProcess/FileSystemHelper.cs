using System;
using System.IO;

namespace Zalnetra.ShellProcess
{
    /// <summary>
    /// File and folder calls of the wallpaper library and the configuration copy.
    /// </summary>
    public static class FileSystemHelper
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static void CopyFile(string src, string dest)
        {
            File.Copy(src, dest);
        }

        /// <summary>
        /// The files in dir, sorted by path.
        /// </summary>
        public static string[] GetFiles(string dir)
        {
            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>
        /// Gives { size, date } for the Size and Date columns, for example { "12 KB", "14/12/2026 09:30" }.
        /// </summary>
        public static string[] GetSizeAndDate(string file)
        {
            FileInfo info = new FileInfo(file);
            long kiloBytes = (info.Length + 1023) / 1024;
            return new string[] { kiloBytes + " KB", info.LastWriteTime.ToString("g") };
        }

        /// <summary>
        /// Frees what the program may still hold open on the file, such as an image that was shown
        /// and dropped but not yet disposed, so that it can be renamed.
        /// </summary>
        public static void ReleaseFile(string path)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public static string GetExtension(string path)
        {
            return Path.GetExtension(path);
        }

        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// The name the library lists show and the rename box starts from: "C:\W\a.jpg" gives "a".
        /// </summary>
        public static string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }
}
