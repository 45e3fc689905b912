// Stands in for the CsWin32-generated Windows API layer and the disk device behind it, answering from the machine file named by SSU_MACHINE.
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

    /// <summary>The disk's cache retention priority, as the device reports it (an int in the structure).</summary>
    public enum DISK_CACHE_RETENTION_PRIORITY
    {
        EqualPriority = 0,
        KeepPrefetchedData = 1,
        KeepReadData = 2,
    }

    /// <summary>Output of IOCTL_DISK_GET_CACHE_INFORMATION; laid out as Windows' structure (24 bytes).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DISK_CACHE_INFORMATION
    {
        public BOOLEAN ParametersSavable;
        public BOOLEAN ReadCacheEnabled;
        public BOOLEAN WriteCacheEnabled;
        public DISK_CACHE_RETENTION_PRIORITY ReadRetentionPriority;
        public DISK_CACHE_RETENTION_PRIORITY WriteRetentionPriority;
        public ushort DisablePrefetchTransferLength;
        public BOOLEAN PrefetchScalar;
        /// <summary>Windows' unnamed union: ScalarPrefetch when PrefetchScalar is set, BlockPrefetch otherwise.</summary>
        public PrefetchUnion Anonymous;

        [StructLayout(LayoutKind.Explicit)]
        public struct PrefetchUnion
        {
            [FieldOffset(0)]
            public ScalarPrefetchLimits ScalarPrefetch;

            [FieldOffset(0)]
            public BlockPrefetchLimits BlockPrefetch;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ScalarPrefetchLimits
        {
            public ushort Minimum;
            public ushort Maximum;
            public ushort MaximumBlocks;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BlockPrefetchLimits
        {
            public ushort Minimum;
            public ushort Maximum;
        }
    }
}
