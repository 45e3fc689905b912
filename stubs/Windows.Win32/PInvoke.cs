// Stands in for the CsWin32-generated Windows API layer and the disk device behind it, answering from the machine file named by SSU_MACHINE.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using Windows.Win32.Foundation;
using Windows.Win32.Security;
using Windows.Win32.Storage.FileSystem;
using Windows.Win32.System.Ioctl;

namespace Windows.Win32
{
    /// <summary>
    /// The Win32 calls the program makes. Failures set the last Win32 error, read as on Windows with
    /// Marshal.GetLastWin32Error().
    /// </summary>
    public static partial class PInvoke
    {
        /// <summary>CTL_CODE(IOCTL_DISK_BASE, 0x0035, METHOD_BUFFERED, FILE_READ_ACCESS).</summary>
        public const uint IOCTL_DISK_GET_CACHE_INFORMATION = 0x000740D4;

        private const int ERROR_INVALID_FUNCTION = 1;
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_INVALID_HANDLE = 6;

        /// <summary>
        /// Opens a device: one of the machine file's &lt;disk path=...&gt; entries (case-insensitive);
        /// any other path gives an invalid handle with ERROR_FILE_NOT_FOUND.
        /// </summary>
        public static SafeHandle CreateFile(string lpFileName, uint dwDesiredAccess, FILE_SHARE_MODE dwShareMode, SECURITY_ATTRIBUTES? lpSecurityAttributes, FILE_CREATION_DISPOSITION dwCreationDisposition, FILE_FLAGS_AND_ATTRIBUTES dwFlagsAndAttributes, SafeHandle? hTemplateFile)
        {
            DiskHandle handle = new DiskHandle(FindDisk(lpFileName));
            if (handle.IsInvalid)
            {
                SetLastError(ERROR_FILE_NOT_FOUND);
            }
            return handle;
        }

        /// <summary>
        /// Only IOCTL_DISK_GET_CACHE_INFORMATION is known, and only to disks that have a &lt;cache&gt;;
        /// anything else fails with ERROR_INVALID_FUNCTION.
        /// </summary>
        public static BOOL DeviceIoControl(SafeHandle hDevice, uint dwIoControlCode, ReadOnlySpan<byte> lpInBuffer, Span<byte> lpOutBuffer, out uint lpBytesReturned, NativeOverlapped? lpOverlapped)
        {
            lpBytesReturned = 0;
            if (!(hDevice is DiskHandle device) || device.IsInvalid || device.IsClosed)
            {
                SetLastError(ERROR_INVALID_HANDLE);
                return new BOOL(false);
            }
            XElement? cache = device.Disk.Element("cache");
            if (dwIoControlCode != IOCTL_DISK_GET_CACHE_INFORMATION || cache == null)
            {
                SetLastError(ERROR_INVALID_FUNCTION);
                return new BOOL(false);
            }

            DISK_CACHE_INFORMATION info = new DISK_CACHE_INFORMATION
            {
                ParametersSavable = Flag(cache, "parametersSavable"),
                ReadCacheEnabled = Flag(cache, "readCacheEnabled"),
                WriteCacheEnabled = Flag(cache, "writeCacheEnabled"),
                ReadRetentionPriority = Number(cache, "readRetentionPriority"),
                WriteRetentionPriority = Number(cache, "writeRetentionPriority"),
            };
            MemoryMarshal.Write(lpOutBuffer, ref info);
            lpBytesReturned = (uint)Marshal.SizeOf<DISK_CACHE_INFORMATION>();
            return new BOOL(true);
        }

        private static BOOLEAN Flag(XElement cache, string name)
        {
            return new BOOLEAN(string.Equals((string?)cache.Attribute(name), "true", StringComparison.OrdinalIgnoreCase));
        }

        private static int Number(XElement cache, string name)
        {
            return int.TryParse((string?)cache.Attribute(name), out int value) ? value : 0;
        }

        /// <summary>The machine file's &lt;disk&gt; with this path, or null.</summary>
        private static XElement? FindDisk(string? path)
        {
            string? file = Environment.GetEnvironmentVariable("SSU_MACHINE");
            if (string.IsNullOrEmpty(path) || string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                return null;
            }
            return XDocument.Load(file).Root?.Elements("disk")
                .FirstOrDefault(disk => string.Equals((string?)disk.Attribute("path"), path, StringComparison.OrdinalIgnoreCase));
        }

        // The runtime keeps the last Win32 error per thread; neither .NET Framework nor Mono makes its setter public.
        private static readonly MethodInfo? LastErrorSetter = typeof(Marshal).GetMethod("SetLastWin32Error", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(int) }, null);

        private static void SetLastError(int error)
        {
            LastErrorSetter?.Invoke(null, new object[] { error });
        }

        /// <summary>A handle to an opened disk of the machine file; closing it releases the disk.</summary>
        private sealed class DiskHandle : SafeHandle
        {
            private static long lastHandle;

            public DiskHandle(XElement? disk) : base(new IntPtr(-1), true)
            {
                Disk = disk;
                if (disk != null)
                {
                    SetHandle(new IntPtr(Interlocked.Increment(ref lastHandle) * 4));
                }
            }

            public XElement Disk { get; }

            public override bool IsInvalid => handle == new IntPtr(-1);

            protected override bool ReleaseHandle()
            {
                return true;
            }
        }
    }
}
