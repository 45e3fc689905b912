// Stands in for CsWin32's DISK_CACHE_INFORMATION structure that IOCTL_DISK_GET_CACHE_INFORMATION fills.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Ioctl
{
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
