/*
 * Answers registry questions for the scan as display strings, and returns ToolResource.notAvail
 * when nothing is found; callers compare against that text as the absent marker. Every lookup goes
 * through OpenKey, which sends HKEY_CURRENT_USER paths to that hive and all other paths to
 * HKEY_LOCAL_MACHINE. ReadValue then finds the value name case-insensitively and turns any value
 * type into text. The public methods build on these two: browser names with family-specific
 * versions, .NET versions from subkeys, matching display-class device keys against adapter values,
 * and one node per installed update added to the caller's tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using SSU.Resources.Format;

namespace SSU.Controllers
{
    /// <summary>
    /// Reads what the registry knows: browsers, .NET versions, the OS revision, driver values of
    /// device classes, the DirectX version and installed program updates.
    /// </summary>
    public class RegistrationController : IRegistrationController
    {
        private const string LocalMachinePrefix = @"HKEY_LOCAL_MACHINE\";
        private const string CurrentUserPrefix = @"HKEY_CURRENT_USER\";

        public RegistrationController() { }

        public List<string> CollectBrowsersInstalled()
        {
            TraceObj trace = new();
            List<string> browsers = new List<string>();
            // On 64-bit systems each version lookup is formatted with both views, plain first.
            // FirstValue then keeps the first answer that is not notAvail.
            string[] views = Helper.IsArchX64() ? new[] { "", Constants.Bit64Machine } : new[] { "" };

            foreach (string browserKey in OpenKey(Constants.GetAllBrowsers)?.GetSubKeyNames() ?? new string[0])
            {
                // The empty value name reads the key's default value. When that is missing, the
                // subkey name is shown instead.
                string name = ReadValue(string.Format(Constants.CollectBrowserKey, browserKey), "");
                if (name == ToolResource.notAvail)
                {
                    name = browserKey;
                }

                string version = ToolResource.notAvail;
                // The key is upper-cased once so that the Contains tests ignore case. Only the
                // first matching family is tried, and a browser from no listed family keeps
                // notAvail.
                string key = browserKey.ToUpperInvariant();
                if (key.Contains("IEXPLORE"))
                {
                    version = FirstValue(ReadValue(Constants.CollectIEBrowserVersion, "svcVersion"), ReadValue(Constants.CollectIEBrowserVersion, "Version"));
                }
                else if (key.Contains("EDGE"))
                {
                    version = FirstValue(ReadValue(Constants.CollectEdgeBrowserVersion1, "version"), ReadValue(Constants.CollectEdgeBrowserVersion2, "pv"));
                }
                else if (key.Contains("FIREFOX"))
                {
                    version = FirstValue(views.Select(view => ReadValue(string.Format(Constants.CollectFirebirdBrowserVersion, view), "CurrentVersion")).ToArray());
                }
                else if (key.Contains("CHROME"))
                {
                    version = FirstValue(views.Select(view => CollectChromeVersion(string.Format(Constants.CollectChromeBrowserVersion, view))).ToArray());
                }

                // A found version is appended after a space, for example "Name 1.2". Without one,
                // only the name is listed.
                browsers.Add(version == ToolResource.notAvail ? name : name + " " + version);
            }
            return browsers;
        }

        public string CollectNetVersions()
        {
            TraceObj trace = new();
            List<string> versions = new List<string>();
            RegistryKey ndp = OpenKey(Constants.NetEarlierVersions);

            foreach (string versionKey in ndp?.GetSubKeyNames() ?? new string[0])
            {
                // Subkeys that do not start with "v" are skipped.
                if (!versionKey.StartsWith("v", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Version 4 and later keep their version under v4\Full.
                string version = ReadValue(Constants.NetEarlierVersions + @"\" + versionKey, "Version");
                if (version == ToolResource.notAvail && versionKey.Equals("v4", StringComparison.OrdinalIgnoreCase))
                {
                    version = ReadValue(Constants.NetLaterVersions, "Version");
                }
                // Subkeys whose version cannot be found add nothing. The rest are joined in subkey
                // order, for example "a, b".
                if (version != ToolResource.notAvail)
                {
                    versions.Add(version);
                }
            }
            return versions.Count > 0 ? string.Join(", ", versions) : ToolResource.notAvail;
        }

        /// <summary>
        /// The update build revision (UBR) that follows the build number.
        /// </summary>
        public string CollectOsRevision()
        {
            TraceObj trace = new();
            return ReadValue(Constants.CollectOsRevision, "UBR");
        }

        /// <summary>
        /// valueList holds the adapter's INF file, INF section, DAC type and video processor; the
        /// device subkey of the display class whose values match them holds the co-installers.
        /// </summary>
        public string CollectVideoCoInstallers(List<string> valueList)
        {
            TraceObj trace = new();
            string[] valueNames = { "InfPath", "InfSection", "HardwareInformation.DacType", "HardwareInformation.ChipType" };
            string classKey = string.Format(Constants.CoInstallerIndexCheckRegKey, Constants.VideoGuid);

            foreach (string index in OpenKey(classKey)?.GetSubKeyNames() ?? new string[0])
            {
                string deviceKey = string.Format(Constants.CoInstallerIndexRegKey, Constants.VideoGuid, index);
                bool matches = true;
                // Only as many values as both lists hold are compared, case-insensitively. A
                // notAvail on either side counts as a match, so when valueList is all notAvail the
                // first subkey matches.
                for (int i = 0; i < valueNames.Length && i < valueList.Count; i++)
                {
                    string value = ReadValue(deviceKey, valueNames[i]);
                    if (valueList[i] != ToolResource.notAvail && value != ToolResource.notAvail && !value.Equals(valueList[i], StringComparison.OrdinalIgnoreCase))
                    {
                        matches = false;
                    }
                }
                if (matches)
                {
                    // The co-installers are read from a path separate from the one matched on, and
                    // only the first matching subkey is used.
                    return ReadValue(string.Format(Constants.CoInstallerRegKey, Constants.VideoGuid, index), Constants.CoInstallerValueName);
                }
            }
            return ToolResource.notAvail;
        }

        public string CollectNetworkDetails(string index, string registryKey)
        {
            TraceObj trace = new();
            return ReadValue(Constants.NetworkRegKey + @"\" + index, registryKey);
        }

        public string CollectProcessorDetails(string index, string registryKey)
        {
            TraceObj trace = new();
            return ReadValue(string.Format(Constants.CoInstallerIndexRegKey, Constants.ProcessorGuid, index), registryKey);
        }

        /// <summary>
        /// From the DirectX key, or else from the dxdiag report.
        /// </summary>
        public string CollectDirectXVersion(IDirectXController directXController)
        {
            TraceObj trace = new();
            string version = ReadValue(Constants.DirectXRegKey, "Version");
            // The registry is tried first. The dxdiag report is read, and trimmed, only when the
            // key gives nothing and a controller was passed.
            if (version == ToolResource.notAvail && directXController != null)
            {
                string fromLog = directXController.GetDirectXVersion()?.Trim();
                if (!string.IsNullOrEmpty(fromLog))
                {
                    version = fromLog;
                }
            }
            return version;
        }

        /// <summary>
        /// Adds one node per update below each product of the Updates key: the update's name, and
        /// its description with the date it was installed.
        /// </summary>
        public void CollectInstalledProgramUpdates(NodeDetails InstalledUpdatesRoot)
        {
            TraceObj trace = new();
            string updates = Helper.IsArchX64() ? Constants.ProgramUpdates : Constants.ProgramUpdatesX86;

            foreach (string product in OpenKey(updates)?.GetSubKeyNames() ?? new string[0])
            {
                string productKey = updates + @"\" + product;
                foreach (string update in OpenKey(productKey)?.GetSubKeyNames() ?? new string[0])
                {
                    string updateKey = productKey + @"\" + update;
                    // Missing parts show up as notAvail text inside the string, for example
                    // "Description [notAvail]".
                    InstalledUpdatesRoot.Add(new NodeDetails(update, ReadValue(updateKey, "Description") + " [" + ReadValue(updateKey, "InstalledDate") + "]"));
                }
            }
        }

        private string CollectChromeVersion(string clientsKey)
        {
            foreach (string client in OpenKey(clientsKey)?.GetSubKeyNames() ?? new string[0])
            {
                string clientKey = clientsKey + @"\" + client;
                // Returns "pv" from the first client whose name contains "Chrome", ignoring case.
                if (ReadValue(clientKey, "name").IndexOf("Chrome", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return ReadValue(clientKey, "pv");
                }
            }
            return ToolResource.notAvail;
        }

        private static string FirstValue(params string[] values)
        {
            // With no values, or with all of them notAvail, the result is notAvail.
            return values.FirstOrDefault(x => x != ToolResource.notAvail) ?? ToolResource.notAvail;
        }

        /// <summary>
        /// Opens a key given with its hive (HKEY_LOCAL_MACHINE\…, HKEY_CURRENT_USER\…) or relative
        /// to HKEY_LOCAL_MACHINE; null when it is absent.
        /// </summary>
        private static RegistryKey OpenKey(string path)
        {
            TraceObj trace = new();
            try
            {
                // HKEY_CURRENT_USER is tested first. Anything else, including a path with no hive,
                // is opened under HKEY_LOCAL_MACHINE.
                if (path.StartsWith(CurrentUserPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    return Registry.CurrentUser.OpenSubKey(path.Substring(CurrentUserPrefix.Length));
                }
                if (path.StartsWith(LocalMachinePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    path = path.Substring(LocalMachinePrefix.Length);
                }
                return Registry.LocalMachine.OpenSubKey(path);
            }
            catch (Exception ex)
            {
                // Errors such as denied access are logged and give null. Callers use ?. and ??, so
                // such a key is treated like a missing one.
                trace.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// A value as text (lists joined with ";", binary read as Unicode); the value name is
        /// matched without regard to case, as Windows does. notAvail when absent or empty.
        /// </summary>
        private static string ReadValue(string keyPath, string valueName)
        {
            RegistryKey key = OpenKey(keyPath);
            // Value names are searched one by one so that case is ignored. The empty name finds
            // the default value when one is set.
            string name = key?.GetValueNames().FirstOrDefault(x => x.Equals(valueName, StringComparison.OrdinalIgnoreCase));
            object value = name == null ? null : key.GetValue(name);

            // A multi-string {"a","b"} becomes "a;b". Binary data is decoded as UTF-16 with
            // trailing NULs removed. Numbers go through ToString, and text that is empty or only
            // whitespace becomes notAvail.
            string text = value switch
            {
                string[] list => string.Join(";", list),
                byte[] bytes => System.Text.Encoding.Unicode.GetString(bytes).TrimEnd('\0'),
                null => null,
                _ => value.ToString()
            };
            return string.IsNullOrWhiteSpace(text) ? ToolResource.notAvail : text;
        }
    }
}
