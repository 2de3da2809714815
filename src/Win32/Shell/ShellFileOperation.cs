/*
 * Wraps the Windows shell file-operation call. Callers set the public fields (operation, owner
 * window, flags, title, source and destination paths) and then call Execute. Execute turns the
 * path arrays into the double-null-terminated lists the shell expects, copies them into unmanaged
 * memory for the call, frees that memory afterwards and sends a shell change notification. The
 * nested enums supply the numeric codes and bit flags passed through to the native structure.
 */
using System;
using System.Windows;
using System.Windows.Forms ;
using System.Runtime.InteropServices ;


namespace Zalnetra.Win32.Shell 
{
    public class ShellFileOperation
    {
        public FileOperationType Operation;
        public System.IntPtr OwnerHandle;
        public FileOperationFlags Flags;
        public String ProgressTitle;
        public String[] SourcePaths;
        public String[] DestinationPaths;
        public ShellFileOperation()
        {
            Operation = ShellFileOperation.FileOperationType. Copy;
            OwnerHandle = System.IntPtr.Zero;
            // The default flags add up to 1+64+8192+16384 = 24641, which fits the 16-bit field
            // Execute casts them to. MultiDestFiles makes the shell read DestinationPaths as one
            // target per source.
            Flags = FileOperationFlags. WantNukeWarning  | FileOperationFlags.NoConnectedElements  | FileOperationFlags.AllowUndo  |FileOperationFlags . MultiDestFiles;
            ProgressTitle = "";         
        }
     
        public Boolean Execute()
        {
NativeShell.FileOperationInfo operationInfo;
            
            operationInfo = new NativeShell.FileOperationInfo();
            operationInfo.hwnd = OwnerHandle;
            operationInfo.wFunc = (UInt32)Operation; // switch Move=1, Copy=2, Delete=3  ;  
            String sourceList = ConvertPathArrayToString(SourcePaths);
            String destinationList = ConvertPathArrayToString(DestinationPaths);
            // Both strings go to unmanaged memory because the native structure holds raw pointers.
            // They are freed right after the call and before the result is checked, so no return
            // may be placed between allocation and release.
            operationInfo.pFrom = Marshal.StringToHGlobalUni(sourceList);
            operationInfo.pTo = Marshal.StringToHGlobalUni(destinationList);
            // The cast to UInt16 keeps only the low 16 bits, which holds every FileOperationFlags
            // value because the largest is 32768.
            operationInfo.fFlags = (UInt16)Flags;
            operationInfo.lpszProgressTitle = ProgressTitle;
            operationInfo.fAnyOperationsAborted = 0;
            operationInfo.hNameMappings = System.IntPtr.Zero;
            int result = NativeShell.SHFileOperation(ref operationInfo);
            Marshal.FreeHGlobal(operationInfo.pFrom);
            Marshal.FreeHGlobal(operationInfo.pTo);
            // The change notification is sent after every call, whether it succeeded or not, with
            // AllEvents as the event mask.
            NativeShell.SHChangeNotify((UInt32)ShellChangeEvents.AllEvents, 3u , IntPtr.Zero, IntPtr.Zero);
            // A nonzero return code and an aborted operation both yield false, so callers cannot
            // tell them apart from the result alone.
            if (result != 0) { return false; }
            if (operationInfo.fAnyOperationsAborted != 0) { return false; }
            return true;

        }
        /// <summary>
        /// Puts a null after each path and one more at the end, e.g. {"a.txt","b.txt"} becomes
        /// "a.txt\0b.txt\0\0". A null array gives the empty string, and an empty array gives a lone
        /// "\0".
        /// </summary>
        String ConvertPathArrayToString(string[] stringarray)
        {
            string paths = "";
            if (stringarray == null)
            {
                return "";
            }
            for (int i = 0; i < stringarray.Length; i++)
            {
                paths += stringarray[i] + '\0';

            }
            paths += '\0';
            return paths;
        }

        public enum ShellItemKind
        {
            Empty = 0,
            Item = 1,
            Folder = 2,
            Drive = 3,
            Network = 5,
            Removable = 6,
            Any = 255,
            Shortcut = 4096,
            Hidden = 8192,
        }
        /// <summary>
        /// These bit flags are OR-ed together in Flags and passed unchanged, apart from the 16-bit
        /// cast, to the native fFlags field.
        /// </summary>
        [Flags]
        public enum FileOperationFlags
        {
            MultiDestFiles = 1,
            ConfirmMouse = 2,
            Silent = 4,
            RenameOnCollision = 8,
            NoConfirmation = 16,
            WantMappingHandle = 32,
            AllowUndo = 64,
            FilesOnly = 128,
            SimpleProgress = 256,
            NoConfirmMkdir = 512,
            NoErrorUi = 1024,
            NoCopySecurityAttribs = 2048,
            NoRecursion = 4096,
            NoConnectedElements = 8192,
            WantNukeWarning = 16384,
            NoRecurseReparse = 32768
        }
        /// <summary>
        /// These numeric values are written straight into wFunc, so they must keep these exact
        /// numbers.
        /// </summary>
        public enum FileOperationType
        {
            Delete = 3,
            Move = 1,
            Copy = 2,
            Rename = 4
        }

        /// <summary>
        /// Only AllEvents is used in this class, as the event mask Execute sends.
        /// </summary>
        [Flags]
        public enum ShellChangeEvents : uint
        {
            RenameItem = 0x00000001,
            Create = 0x00000002,
            Delete = 0x00000004,
            MakeDir = 0x00000008,
            RemoveDir = 0x00000010,
            MediaInserted = 0x00000020,
            MediaRemoved = 0x00000040,
            DriveRemoved = 0x00000080,
            DriveAdd = 0x00000100,
            NetShare = 0x00000200,
            NetUnshare = 0x00000400,
            Attributes = 0x00000800,
            UpdateDir = 0x00001000,
            UpdateItem = 0x00002000,
            ServerDisconnect = 0x00004000,
            UpdateImage = 0x00008000,
            DriveAddGui = 0x00010000,
            RenameFolder = 0x00020000,
            FreeSpace = 0x00040000,
            ExtendedEvent = 0x04000000,
            AssocChanged = 0x08000000,
            MiscEvents = 0x0002381F,
            CombinedEvents = 0x0C0581E0,
            AllEvents = 0x7FFFFFFF,
            Interrupt = 0x80000000

        }

    }
}
