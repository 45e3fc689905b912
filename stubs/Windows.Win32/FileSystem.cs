// Stands in for CsWin32's CreateFile flags.
using System;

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
}
