/*
 * Declares the P/Invoke entry points for the Windows shell's file operation and change
 * notification, with a struct laid out field by field like the native one so it can be passed by
 * reference.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalnetra.Win32.Shell
{
    /// <summary>
    /// The shell32 calls that ShellFileOperation makes.
    /// </summary>
    public class NativeShell
    {
        /// <summary>
        /// SHFILEOPSTRUCTW.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct FileOperationInfo
        {
            public IntPtr hwnd;
            public UInt32 wFunc;
            /// <summary>
            /// pFrom and pTo point to caller-filled Unicode path lists that must end in two null
            /// characters.
            /// </summary>
            public IntPtr pFrom;
            public IntPtr pTo;
            public UInt16 fFlags;
            public Int32 fAnyOperationsAborted;
            public IntPtr hNameMappings;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String lpszProgressTitle;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "SHFileOperationW")]
        public static extern int SHFileOperation(ref FileOperationInfo lpFileOp);

        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(UInt32 wEventId, UInt32 uFlags, IntPtr dwItem1, IntPtr dwItem2);
    }
}
