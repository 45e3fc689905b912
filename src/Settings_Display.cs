/*
 * Builds a tree of display adapter details: a graphics driver version node, then one child node
 * per video controller WMI instance. Each adapter node is filled from a label-to-property table
 * and then from helpers that add refresh rates, resolution, co-installers, driver files, PnP
 * service and manufacturer, DirectX version and DirectX memory. Data comes from three injected
 * controllers: WMI for video, PnP and driver objects, registration for the DirectX version and
 * co-installers, and DirectX for per-card memory. Populate creates the root and logs failures, and
 * PopulateDisplay checks Get_Stop after each adapter and disposes every video object at the end.
 */
using System;
using System.Collections.Generic;
using System.Management;

using Microsoft.Win32;

using SSU.Controllers;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// Settings for Display. Gathers Display and DirectX Data
    /// </summary>
    public class Settings_Display : Settings
    {
        /// <summary>
        /// Optional. When it is null, the DirectX version and co-installer nodes are added with
        /// notAvail instead.
        /// </summary>
        private IRegistrationController? registrationHandler = null;
        private IWMIClassesController? wmiClassHandler = null;
        /// <summary>
        /// Handed to the registration controller for the DirectX version and queried directly in
        /// AddDataFromDirectX for per-card memory.
        /// </summary>
        private IDirectXController? directXHandler = null;

        /// <summary>
        /// Maps a display label to a Win32_VideoController property and a conversion.
        /// </summary>
        private List<NameValuePair> m_WMISettings = new List<NameValuePair>();

        /// <summary>
        /// Constructor, initalizes the ComputerDetails object.
        /// </summary>
        /// <param name="gather">ComputerDetails object to be returned.</param>
        public Settings_Display(
            ComputerDetails gather
          , IWMIClassesController wmiClass
          , IRegistrationController registration
          , IDirectXController directX
        )
          : base(gather)
        {
            TraceObj log = new TraceObj();
            this.wmiClassHandler = wmiClass;
            this.registrationHandler = registration;
            this.directXHandler = directX;

            // Each entry holds a label, a Win32_VideoController property name, a conversion and a
            // flag. The flag is true only for Caption, and its meaning is decided by
            // PopulateSettings. The order of adding sets the order in which PopulateSettings
            // receives the entries.
            this.m_WMISettings.Add(new NameValuePair("Adapter Compatibility", "AdapterCompatibility", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Adapter DAC Type", "AdapterDACType", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Availability", "Availability", NameValueConversion.MAP, false));
            this.m_WMISettings.Add(new NameValuePair("Bits Per Pixel", "CurrentBitsPerPixel", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Caption", "Caption", NameValueConversion.NONE, true));
            this.m_WMISettings.Add(new NameValuePair("Color Table Entries", "ColorTableEntries", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("PNP Device ID", "PNPDeviceID", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Driver Date", "DriverDate", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Driver Version", "DriverVersion", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("INF", "InfFilename", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("INF Section", "InfSection", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Install Date", "InstallDate", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Installed Drivers", "InstalledDisplayDrivers", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Last Error Code", "LastErrorCode", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Last Error Code Description", "ErrorDescription", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Last Reset", "TimeOfLastReset", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Monochrome", "Monochrome", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Number of Colors", "CurrentNumberOfColors", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Number of Video Pages", "NumberOfVideoPages", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Video Processor", "VideoProcessor", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Power Management Supported", "PowerManagementSupported", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Adapter RAM", "AdapterRAM", NameValueConversion.GB, false));
            this.m_WMISettings.Add(new NameValuePair("Power Management Capabilities", "PowerManagementCapabilities", NameValueConversion.MAP, false));
            this.m_WMISettings.Add(new NameValuePair("Status", "Status", NameValueConversion.NONE, false));
            this.m_WMISettings.Add(new NameValuePair("Scan Mode", "CurrentScanMode", NameValueConversion.MAP, false));
            this.m_WMISettings.Add(new NameValuePair("Video Architecture", "VideoArchitecture", NameValueConversion.MAP, false));
        }
        /// <summary>
        /// Collect all display adapter information.
        /// </summary>
        public void Populate()
        {
            TraceObj log = new TraceObj();

            // A new root on every call. A stop request after population nulls it, so no partial
            // tree is handed out.
            this.RootNode = new NodeDetails(SSU.Resources.Format.Display.DisplayRoot, "", false);

            try
            {
                PopulateDisplay(ref this.RootNode);
            }
            catch (Exception e)
            {
                log.Error(e);
            }

            if (Get_Stop())
            {
                this.RootNode = null;
            }
        }

        private void PopulateDisplay(ref NodeDetails node)
        {
            TraceObj log = new TraceObj();

            // Sets the name again, so PopulateDisplay labels whatever node it is given with
            // DisplayRoot, not only the root Populate creates.
            node.Name = SSU.Resources.Format.Display.DisplayRoot;

            // A single graphics driver version node is added at the root, ahead of all per-adapter
            // nodes.
            node.Add(new NodeDetails(SSU.Resources.Format.Display.GraphicsDriver, GetDisplayVersion(), false), false);

            Step();

            List<ManagementObject>? collection = null;
            try
            {
                // A null controller yields an empty list, so only the graphics driver node is
                // added. A null cast result returns early, and the finally block then has nothing
                // to dispose.
                collection = ((this.wmiClassHandler != null) ? this.wmiClassHandler.CollectVideoData() : new List<ManagementObject>()) as List<ManagementObject>;

                if (collection == null)
                {
                    return;
                }

                foreach (ManagementObject wmi in collection)
                {
                    // PNPDeviceID links this adapter to the PnP entity and driver lookups below.
                    // Name is the key for DirectX lookups, and Caption labels the adapter node.
                    string? pnpDeviceID = this.wmiClassHandler.GetPropertyValue(wmi, "PNPDeviceID");
                    NodeDetails rootDisplay = new NodeDetails(this.wmiClassHandler.GetPropertyValue(wmi, "Caption"), "", false);
                    string dispName = this.wmiClassHandler.GetPropertyValue(wmi, "Name");

                    // Table-driven properties come first, and the helper-built nodes are appended
                    // after them in the order called here.
                    PopulateSettings(wmi, ref rootDisplay, this.m_WMISettings);

                    AddRefreshRate(wmi, rootDisplay);

                    Step();

                    AddResolution(wmi, rootDisplay);

                    Step();

                    AddCoInstallers(wmi, rootDisplay);

                    Step();

                    // The driver and PnP helpers have no catch, so an exception in them jumps to
                    // the catch outside the loop. That ends processing of the remaining adapters,
                    // and the current adapter node is not attached.
                    AddDriverData(pnpDeviceID, rootDisplay);

                    Step();

                    AddServiceAndManufacturerData(pnpDeviceID, rootDisplay);

                    Step();

                    if (this.registrationHandler != null)
                    {
                        rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.DirectXVersion, this.registrationHandler.CollectDirectXVersion(this.directXHandler), false), false);
                    }
                    else
                    {
                        rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.DirectXVersion, SSU.Resources.Format.ToolResource.notAvail, false), false);
                    }

                    Step();

                    AddDataFromDirectX(dispName, rootDisplay);

                    Step();

                    // The adapter node is attached only after all its children are built, so the
                    // parent never holds a half-filled adapter.
                    node.Add(rootDisplay, false);

                    // A stop is checked after each adapter is attached. Completed adapters remain
                    // here, but Populate then discards the whole tree.
                    if (Get_Stop())
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            finally
            {
                // Disposes every video controller object after the loop, including after an
                // exception or a break.
                collection?.ForEach(x => x.Dispose());
            }
        }

        private void AddDataFromDirectX(string deviceName, NodeDetails rootDisplay)
        {
            // Looks up the card by its WMI Name. A null result becomes an empty string rather than
            // notAvail.
            string? dedicatedMemory = this.directXHandler.GetAttributeForCard(deviceName, "Dedicated Memory");
            rootDisplay.Add(new NodeDetails("Dedicated Video Memory", (dedicatedMemory != null) ? dedicatedMemory : "", false), false);

            string? sharedMemory = this.directXHandler.GetAttributeForCard(deviceName, "Shared Memory");
            // The "Shared Memory" attribute is shown under the "Video Memory" label.
            rootDisplay.Add(new NodeDetails("Video Memory", (sharedMemory != null) ? sharedMemory : "", false), false);

        }

        private void AddServiceAndManufacturerData(string? pnpDeviceID, NodeDetails rootDisplay)
        {
            TraceObj log = new TraceObj();
            ManagementObject? pnpEntityWMI = null;
            try
            {
                pnpEntityWMI = this.wmiClassHandler.CollectPNPEntity(pnpDeviceID);

                // Both values come from the single PnP entity matched by the adapter's
                // PNPDeviceID, which is disposed in finally.
                string? serviceName = this.wmiClassHandler.GetPropertyValue(pnpEntityWMI, "Service");
                string? manufacturer = this.wmiClassHandler.GetPropertyValue(pnpEntityWMI, "Manufacturer");

                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.ServiceName, serviceName, false), false);
                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.Manufacturer, manufacturer, false), false);
            }
            finally
            {
                pnpEntityWMI?.Dispose();
            }
        }

        /// <summary>
        /// The signed driver object supplies provider and location, and the system driver supplies
        /// PathName. Both objects are disposed in finally, whether or not the nodes were added.
        /// </summary>
        private void AddDriverData(string? pnpDeviceID, NodeDetails rootDisplay)
        {
            TraceObj log = new TraceObj();
            ManagementObject? signedDriverWMI = null;
            ManagementObject? systemDriverWMI = null;

            try
            {
                signedDriverWMI = this.wmiClassHandler.FindSignedDriver(pnpDeviceID);
                systemDriverWMI = this.wmiClassHandler.FindSystemDriver(pnpDeviceID);

                string systemDriverPath = this.wmiClassHandler.GetPropertyValue(systemDriverWMI, "PathName");
                // The driver file is the last backslash-separated segment, so "a\b\c.sys" gives
                // "c.sys". A path without a backslash is used whole.
                string[] driverTokens = systemDriverPath.Split('\\');
                string driver = driverTokens[(driverTokens.Length - 1)];

                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.DriverProvider, this.wmiClassHandler.GetPropertyValue(signedDriverWMI, "DriverProviderName"), false), false);

                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.Location, this.wmiClassHandler.GetPropertyValue(signedDriverWMI, "Location"), false), false);

                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.DriverPath, systemDriverPath, false), false);

                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.Driver, driver, false), false);
            }
            finally
            {
                signedDriverWMI?.Dispose();
                systemDriverWMI?.Dispose();
            }
        }

        /// <summary>
        /// Static because it only reads the given object. Resolution is formatted from width and
        /// height only when width, height and the current refresh rate are all available. The rate
        /// is not in the output, but a missing rate still produces notAvail.
        /// </summary>
        private static void AddResolution(ManagementObject wmi, NodeDetails rootDisplay)
        {
            TraceObj log = new TraceObj();

            string width = GetPropertyValue(wmi, "CurrentHorizontalResolution", false);
            string height = GetPropertyValue(wmi, "CurrentVerticalResolution", false);
            string rate = GetPropertyValue(wmi, "CurrentRefreshRate", false);
            string resolution = SSU.Resources.Format.ToolResource.notAvail;

            if (width != SSU.Resources.Format.ToolResource.notAvail && height != SSU.Resources.Format.ToolResource.notAvail
              && rate != SSU.Resources.Format.ToolResource.notAvail)
            {
                resolution = string.Format(SSU.Resources.Format.Display.ResolutionFormat, width, height);
            }

            rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.Resolution, resolution, false), false);
        }

        /// <summary>
        /// Appends " Hz" to each of the current, minimum and maximum rates unless the value is
        /// unknown or notAvail, so "60" becomes "60 Hz". All three nodes are always added.
        /// </summary>
        private void AddRefreshRate(ManagementObject wmi, NodeDetails rootDisplay)
        {
            TraceObj log = new TraceObj();

            string current = GetPropertyValue(wmi, "CurrentRefreshRate", false);
            string min = GetPropertyValue(wmi, "MinRefreshRate", false);
            string max = GetPropertyValue(wmi, "MaxRefreshRate", false);

            if (current != SSU.Resources.Format.ToolResource.unknown && current != SSU.Resources.Format.ToolResource.notAvail)
            {
                current += " Hz";
            }

            if (min != SSU.Resources.Format.ToolResource.unknown && min != SSU.Resources.Format.ToolResource.notAvail)
            {
                min += " Hz";
            }

            if (max != SSU.Resources.Format.ToolResource.unknown && max != SSU.Resources.Format.ToolResource.notAvail)
            {
                max += " Hz";
            }

            rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.CurrentRefreshRate, current, false), false);
            rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.MinRefreshRate, min, false), false);
            rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.MaxRefreshRate, max, false), false);
        }

        private void AddCoInstallers(ManagementObject wmi, NodeDetails rootDisplay)
        {
            TraceObj log = new TraceObj();
            // The four properties go to CollectVideoCoInstallers in this order: INF file, INF
            // section, DAC type, video processor.
            List<string?> info = new List<string?>()
        {
            this.wmiClassHandler.GetPropertyValue(wmi, "InfFilename"),
            this.wmiClassHandler.GetPropertyValue(wmi, "InfSection"),
            this.wmiClassHandler.GetPropertyValue(wmi, "AdapterDACType"),
            this.wmiClassHandler.GetPropertyValue(wmi, "VideoProcessor")
        };

            if (this.registrationHandler != null)
            {
                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.CoInstallers, this.registrationHandler.CollectVideoCoInstallers(info), false), false);
            }
            else
            {
                rootDisplay.Add(new NodeDetails(SSU.Resources.Format.Display.CoInstallers, SSU.Resources.Format.ToolResource.notAvail, false), false);
            }
        }

        /// <summary>
        /// Reads Version under HKLM Software\Wow6432Node\Intel\GFX. If that key exists without the
        /// value, it falls back to the first video controller whose DriverVersion is non-null. If
        /// the key itself is missing, it stays notAvail with no WMI fallback. A logged exception
        /// also leaves notAvail.
        /// </summary>
        private string GetDisplayVersion()
        {
            TraceObj log = new TraceObj();
            string version = SSU.Resources.Format.ToolResource.notAvail;

            RegistryKey rk = Registry.LocalMachine;
            try
            {
                RegistryKey? subkey = rk.OpenSubKey(@"Software\Wow6432Node\Intel\GFX");

                if (subkey != null)
                {
                    object? valueObj = subkey.GetValue("Version");
                    // The subkey is closed before branching, so the WMI fallback does not run
                    // while the key is open.
                    subkey.Close();
                    if (valueObj != null)
                    {
                        version = valueObj.ToString();
                    }
                    else
                    {
                        List<ManagementObject>? collection = ((this.wmiClassHandler != null) ? this.wmiClassHandler.CollectVideoData() : new List<ManagementObject>()) as List<ManagementObject>;
                        string? driverVersion = null;
                        foreach (ManagementObject wmi in collection)
                        {
                            driverVersion = GetPropertyValue(wmi, "DriverVersion", true);
                            if (driverVersion != null)
                            {
                                version = driverVersion;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return version;
        }
    }
}
