// Stands in for CsWin32's CreateFile flags and the DISK_CACHE_INFORMATION structure that IOCTL_DISK_GET_CACHE_INFORMATION fills.
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Storage.FileSystem
{
    /// <summary>Access rights for CreateFile's dwDesiredAccess (passed as uint).</summary>
    [Flags]
    public enum FILE_ACCESS_RIGHTS : uint
    {
        FILE_GENERIC_READ = 0x00120089,
    }

    [Flags]
    public enum FILE_SHARE_MODE : uint
    {
        FILE_SHARE_READ = 0x00000001,
        FILE_SHARE_WRITE = 0x00000002,
    }

    public enum FILE_CREATION_DISPOSITION : uint
    {
        OPEN_EXISTING = 3,
    }

    [Flags]
    public enum FILE_FLAGS_AND_ATTRIBUTES : uint
    {
        FILE_ATTRIBUTE_NORMAL = 0x00000080,
    }

    /// <summary>
    /// Output of IOCTL_DISK_GET_CACHE_INFORMATION, 24 bytes as on Windows. Windows' fields are declared up to the
    /// retention priorities the program reads (ints it casts to its own enum); Size keeps the prefetch fields' room.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct DISK_CACHE_INFORMATION
    {
        internal BOOLEAN ParametersSavable;
        public BOOLEAN ReadCacheEnabled;
        public BOOLEAN WriteCacheEnabled;
        public int ReadRetentionPriority;
        public int WriteRetentionPriority;
    }
}
