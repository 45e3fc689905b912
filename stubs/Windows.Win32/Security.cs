// Stands in for the CsWin32-generated Windows API layer and the disk device behind it, answering from the machine file named by SSU_MACHINE.
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Security
{
    /// <summary>CreateFile's optional security attributes; the stand-in ignores them.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SECURITY_ATTRIBUTES
    {
        public uint nLength;
        public IntPtr lpSecurityDescriptor;
        public BOOL bInheritHandle;
    }
}
