/*
 * Turns disk cache settings and wireless interface details into display strings, and falls back to
 * ToolResource.notAvail on any failure instead of throwing. CollectDiskCache opens the device for
 * shared reading, issues IOCTL_DISK_GET_CACHE_INFORMATION and formats the returned structure. Both
 * wireless methods run netsh afresh through GetWlanInterfaces. That method parses the text output
 * into one case-insensitive dictionary per interface block and keeps only the blocks of the
 * requested adapter. Field and ToNetCfgInstanceID then read values out of those dictionaries, with
 * missing or empty entries becoming notAvail.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using SSU.Models;
using Windows.Win32;
using Windows.Win32.Storage.FileSystem;
using Windows.Win32.System.Ioctl;
using Format = SSU.Resources.Format;

namespace SSU.Controllers
{
    /// <summary>
    /// Reads the disk cache policy through DeviceIoControl and the wireless interfaces through
    /// `netsh wlan show interfaces`.
    /// </summary>
    public class DeviceIoControlWrapperController : IDeviceIoControlWrapperController
    {
        public DeviceIoControlWrapperController() { }

        public string CollectDiskCache(string driverName)
        {
            TraceObj trace = new();
            try
            {
                using SafeHandle device = PInvoke.CreateFile(driverName, (uint)FILE_ACCESS_RIGHTS.FILE_GENERIC_READ,
                    FILE_SHARE_MODE.FILE_SHARE_READ | FILE_SHARE_MODE.FILE_SHARE_WRITE, null,
                    FILE_CREATION_DISPOSITION.OPEN_EXISTING, FILE_FLAGS_AND_ATTRIBUTES.FILE_ATTRIBUTE_NORMAL, null);
                // CreateFile reports failure through an invalid handle, not an exception, so the
                // Win32 error is read right away before any other call can change it.
                if (device.IsInvalid)
                {
                    trace.Error("CreateFile " + driverName + " failed, error " + Marshal.GetLastWin32Error());
                    return Format.ToolResource.notAvail;
                }

                // The buffer is exactly the size of the structure. A reply shorter than that
                // counts as failure, so no field is read from bytes the driver did not write.
                byte[] buffer = new byte[Marshal.SizeOf<DISK_CACHE_INFORMATION>()];
                if (!PInvoke.DeviceIoControl(device, PInvoke.IOCTL_DISK_GET_CACHE_INFORMATION, default, buffer, out uint bytesReturned, null)
                    || bytesReturned < buffer.Length)
                {
                    trace.Error("IOCTL_DISK_GET_CACHE_INFORMATION on " + driverName + " failed, error " + Marshal.GetLastWin32Error());
                    return Format.ToolResource.notAvail;
                }

                // MemoryMarshal.Read reinterprets the raw bytes in the structure's own field
                // layout.
                DISK_CACHE_INFORMATION info = MemoryMarshal.Read<DISK_CACHE_INFORMATION>(buffer);
                // The retention priorities share their numbers with the device's, so they cast straight.
                return "Read cache: " + (info.ReadCacheEnabled ? Format.ToolResource.Enabled : Format.ToolResource.Disabled)
                    + ", Write cache: " + (info.WriteCacheEnabled ? Format.ToolResource.Enabled : Format.ToolResource.Disabled)
                    + ", Read retention: " + (Format.DISK_CACHE_RETENTION_PRIORITY)info.ReadRetentionPriority
                    + ", Write retention: " + (Format.DISK_CACHE_RETENTION_PRIORITY)info.WriteRetentionPriority;
            }
            catch (Exception ex)
            {
                trace.Error(ex);
                return Format.ToolResource.notAvail;
            }
        }

        public List<WireLessModel> CollectWirelessData(string NetCfgInstanceID)
        {
            TraceObj trace = new();
            // Each matching interface block becomes one model, so an adapter that netsh does not
            // list gives an empty list. Missing fields show notAvail through Field.
            return GetWlanInterfaces(NetCfgInstanceID).Select(lines => new WireLessModel()
            {
                GUID = ToNetCfgInstanceID(lines),
                State = Field(lines, "State"),
                NetworkName = Field(lines, "SSID"),
                // Newer netsh versions print the BSSID as "AP BSSID".
                AccessPoint = lines.ContainsKey("BSSID") ? Field(lines, "BSSID") : Field(lines, "AP BSSID"),
                NetworkType = Field(lines, "Network type"),
                RadioType = Field(lines, "Radio type"),
                Authentication = Field(lines, "Authentication"),
                Cipher = Field(lines, "Cipher"),
                ConnectionMode = Field(lines, "Connection mode"),
                Channel = Field(lines, "Channel"),
                ReceiveRate = Field(lines, "Receive rate (Mbps)"),
                TransmitRate = Field(lines, "Transmit rate (Mbps)"),
                SignalStrength = Field(lines, "Signal"),
                Profile = Field(lines, "Profile"),
            }).ToList();
        }

        public string CollectNetworkIoData(string NetCfgInstanceID, string searchFor)
        {
            TraceObj trace = new();
            // Only the first matching block that holds searchFor is used. For example, a block
            // with "Signal : 87%" and searchFor "Signal" returns "87%". A null or empty searchFor
            // matches nothing and returns notAvail, although netsh still runs.
            Dictionary<string, string> lines = GetWlanInterfaces(NetCfgInstanceID).FirstOrDefault(x => !string.IsNullOrEmpty(searchFor) && x.ContainsKey(searchFor));
            return lines != null ? Field(lines, searchFor) : Format.ToolResource.notAvail;
        }

        /// <summary>
        /// Runs `netsh wlan show interfaces` and returns the interface blocks whose GUID, in
        /// NetCfgInstanceID form, equals NetCfgInstanceID (case-insensitive); each block maps the names
        /// of its "    Name : value" lines to their values. A block starts at each "Name" line. Empty when
        /// netsh is missing, fails or lists no such interface.
        /// </summary>
        private static List<Dictionary<string, string>> GetWlanInterfaces(string NetCfgInstanceID)
        {
            TraceObj trace = new();
            List<Dictionary<string, string>> blocks = new();
            // An empty id returns an empty list without starting netsh.
            if (string.IsNullOrEmpty(NetCfgInstanceID))
            {
                return blocks;
            }
            try
            {
                ProcessStartInfo startInfo = new("netsh", "wlan show interfaces")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                };
                using Process netsh = Process.Start(startInfo);
                // Output is read to the end before WaitForExit, so a full output pipe cannot block
                // netsh. A timeout of ten seconds or a non-zero exit code yields an empty list.
                string output = netsh.StandardOutput.ReadToEnd();
                if (!netsh.WaitForExit(10000) || netsh.ExitCode != 0)
                {
                    trace.Error("netsh wlan show interfaces failed");
                    return new();
                }

                Dictionary<string, string> block = null;
                foreach (string line in output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Lines with no colon, such as the header, are skipped.
                    int colon = line.IndexOf(':');
                    if (colon < 0)
                    {
                        continue;
                    }
                    // Only the first colon splits the line, so values that contain colons stay
                    // whole. For example, "    BSSID : 12:34:56" gives the name "BSSID" and the
                    // value "12:34:56".
                    string name = line.Substring(0, colon).Trim();
                    if (name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                    {
                        block = new(StringComparer.OrdinalIgnoreCase);
                        blocks.Add(block);
                    }
                    // Lines before the first Name line belong to no block and are dropped. A name
                    // that repeats within a block keeps its last value.
                    if (block != null)
                    {
                        block[name] = line.Substring(colon + 1).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                trace.Error(ex);
                return new();
            }
            // A block without a GUID line maps to null, so it never equals the non-empty id.
            return blocks.Where(x => string.Equals(ToNetCfgInstanceID(x), NetCfgInstanceID, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>netsh prints the GUID bare and lower-case; NetCfgInstanceID is "{GUID}" upper-case.</summary>
        private static string ToNetCfgInstanceID(Dictionary<string, string> lines)
        {
            // For example, a GUID of "ab12-cd34" becomes "{AB12-CD34}". A missing or empty GUID
            // gives null.
            return lines.TryGetValue("GUID", out string guid) && guid.Length > 0 ? "{" + guid.ToUpperInvariant() + "}" : null;
        }

        private static string Field(Dictionary<string, string> lines, string name)
        {
            return lines.TryGetValue(name, out string value) && value.Length > 0 ? value : Format.ToolResource.notAvail;
        }
    }
}
