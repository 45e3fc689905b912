/*
 * Builds a tree of network adapter details, rooted at a network node, for display under the
 * Settings base class. Populate creates the root and adds three machine-wide install and version
 * entries read from HKLM. It then walks the adapter instances returned by the WMI controller and
 * attaches one child node per adapter. Each adapter node is filled in a fixed order: WMI
 * properties, signed and system driver data, PnP entity data, IP configuration, the adapter's
 * class registry key, team or VLAN data, advanced settings, service bindings, wireless or wired
 * identifiers and power management. Team priorities gathered along the way are applied only after
 * the loop, and a stop request checked between steps ends the loop and makes Populate discard the
 * whole tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using Microsoft.Win32;
using SSU.Resources;
using SSU.Controllers;
using SSU.Models;
using System.Linq;
using Format = SSU.Resources.Format;
using ToolResource = SSU.Resources.Format.ToolResource;

namespace SSU
{
    /// <summary>
    /// Each Populate call replaces RootNode, so the tree reflects only the latest run. The two
    /// property tables are filled once in the constructor and read on every run, and the three
    /// controllers are shared by all collection methods.
    /// </summary>
    public class Settings_Networking : Settings
    {
        /// <summary>
        /// Maps display labels to property names that are read by name from each adapter's WMI
        /// instance, so the names must match those properties exactly.
        /// </summary>
        private readonly List<NameValuePair> m_NetworkInfo = new();
        /// <summary>
        /// Same label-to-property mapping, applied to every IP configuration instance that
        /// PopulateConfigInfo matches to an adapter's Index.
        /// </summary>
        private readonly List<NameValuePair> m_ConfigInfo = new();
        /// <summary>
        /// Source of the WMI queries and property reads; PopulateAdapters_Helper treats a null
        /// controller as a machine with no adapters.
        /// </summary>
        private IWMIClassesController? wmiClassHandler;
        /// <summary>
        /// Reads per-adapter registry values; when it is null, AddDataFromRegistry writes the
        /// not-available text for its four entries.
        /// </summary>
        private IRegistrationController? registrationHandler;
        /// <summary>
        /// Supplies wireless records to AddWirelessData and, when not null, the fallback eTrack and
        /// part number in AddWiredData.
        /// </summary>
        private IDeviceIoControlWrapperController? deviceIoControlWrapperHandler;

        // Constructor
        public Settings_Networking(ComputerDetails gather, IWMIClassesController wmiClass, IRegistrationController registry, IDeviceIoControlWrapperController deviceIoControlWrapper)
            :base(gather)
        {
            TraceObj log = new();
            wmiClassHandler = wmiClass;
            registrationHandler = registry;
            deviceIoControlWrapperHandler = deviceIoControlWrapper;

            // Availability and PowerManagementCapabilities use MAP conversion and the rest NONE,
            // so only those two values are passed through the base class's mapping step.
            m_NetworkInfo.Add(new NameValuePair(Format.Network.Availability, "Availability", NameValueConversion.MAP, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.AdapterType, "AdapterType", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.Installed, "Installed", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.Name, "Name", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.NetConnectionID, "NetConnectionID", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.LastErrorCode, "LastErrorCode", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.ErrorDescription, "ErrorDescription", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.TimeOfLastReset, "TimeOfLastReset", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.ProductName, "ProductName", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.PNPDeviceID, "PNPDeviceID", NameValueConversion.NONE, false));
            // AddWirelessData later finds the child labelled Format.Network.NetworkGuid and
            // overwrites its value. This entry is the one in the file that carries that label.
            m_NetworkInfo.Add(new NameValuePair(Format.Network.NetworkGuid, "GUID", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.PowerManagementCapabilities, "PowerManagementCapabilities", NameValueConversion.MAP, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.PowerManagementSupported, "PowerManagementSupported", NameValueConversion.NONE, false));
            m_NetworkInfo.Add(new NameValuePair(Format.Network.InstallDate, "InstallDate", NameValueConversion.NONE, false));

            // Applied once per configuration instance for the adapter, so several matching
            // instances would each run this table again.
            m_ConfigInfo.Add(new NameValuePair(Format.Network.IPAddress, "IPAddress", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.IPSubnet, "IPSubnet", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.MACAddress, "MACAddress", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.DefaultIPGateway, "DefaultIPGateway", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.DHCPEnabled, "DHCPEnabled", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.DHCPLeaseExpires, "DHCPLeaseExpires", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.DHCPLeaseObtained, "DHCPLeaseObtained", NameValueConversion.NONE, false));
            m_ConfigInfo.Add(new NameValuePair(Format.Network.DHCPServer, "DHCPServer", NameValueConversion.NONE, false));
        }


        // Public Methods
        public void Populate()
        {
            TraceObj log = new();
            // A fresh root is created on every call, so an earlier tree is dropped even if this
            // run fails.
            RootNode = new NodeDetails(Format.Network.NetworkRoot, "", false);

            try
            {
                // Exceptions are logged and swallowed, and the root keeps whatever children were
                // attached before the failure.
                PopulateAdapters(ref this.RootNode);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }


            // A stop request discards the whole tree by nulling RootNode, even one arriving after
            // every adapter was read, so a stopped run never leaves a partial tree.
            if (Get_Stop() == true)
            {
                RootNode = null;
            }
        }

        private void PopulateAdapters(ref NodeDetails node)
        {
            TraceObj log = new();
            // The three machine-wide entries come first, ahead of any adapter node. Each reads
            // HKLM directly and falls back to the not-available text rather than throwing.
            node.Add(new NodeDetails(Format.Network.IntelNetworkConnectionsInstallOptions, GetPROSetInstallOp(), false), false);
            // Step is called after each unit of work here and throughout the adapter loop.
            this.Step();
            node.Add(new NodeDetails(Format.Network.IntelNetworkConnectionsVersion, GetPROSetVersion(), false), false);
            this.Step();
            node.Add(new NodeDetails(Format.Network.IntelPROSetWirelessSoftwareVersion, GetWirelessVersion(), false), false);
            this.Step();
            // The adapter walk has its own catch, so a failure there still leaves the three
            // version entries on the root. An exception from any adapter step ends the whole loop,
            // which skips later adapters and AddTeamPriorities.
            try
            {
                PopulateAdapters_Helper(ref node);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void PopulateAdapters_Helper(ref NodeDetails node)
        {
            TraceObj log = new();

            IEnumerable<ManagementObject>? wmiData;
            // Maps adapter names to priority labels across all adapters. CollectPriority fills it,
            // and it is applied only after the loop, so every adapter node already exists when a
            // priority is attached.
            Dictionary<string, string> priority = new();

            // A null WMI controller yields an empty list, so the loop is skipped and the root
            // holds only the version entries.
            if (wmiClassHandler != null)
            {
                // The result is cast with as, so a collection that is not a List<ManagementObject>
                // becomes null and the method returns before adding any adapters.
                wmiData = wmiClassHandler.CollectNetworkData() as List<ManagementObject>;
            }
            else
            {
                wmiData = new List<ManagementObject>();
            }
            if (wmiData == null) { return; }

            // For each WMI instance
            foreach (ManagementObject wmi in wmiData)
            {
                // These five properties are read once and reused by the later steps. Index keys
                // the configuration, registry and settings lookups, PNPDeviceID the driver, PnP
                // and power lookups, and GUID the team, VLAN, binding, wireless and settings
                // lookups.
                string Index = GetPropertyValue(wmi, "Index", false);
                string PNPDeviceID = GetPropertyValue(wmi, "PNPDeviceID", false);
                string ServiceName = GetPropertyValue(wmi, "ServiceName", false);
                string InstanceName = GetPropertyValue(wmi, "Name", false);
                string NetworkGuid = GetPropertyValue(wmi, "GUID", false);

                // This is the adapter name
                NodeDetails adapterDisplay = AddAdapterName(wmi, PNPDeviceID);

                // Populate adapter settings
                PopulateSettings(wmi, ref adapterDisplay, m_NetworkInfo);
                this.Step();

                // Stop?
                if (this.Get_Stop() == true)
                {
                    // Breaking here, or at any stop check before the last one, drops the current
                    // adapter, because it is attached to the root only at the end of the
                    // iteration.
                    break;
                }

                // Driver info
                AddDriverData(PNPDeviceID, adapterDisplay);
                // An exception in either driver step is not caught inside the loop, so it ends the
                // walk over all remaining adapters.
                this.Step();
                AddServiceAndManufacturerData(PNPDeviceID, adapterDisplay);
                this.Step();
                // Stop?

                if (this.Get_Stop() == true)
                {
                    break;
                }

                // Collect Config Manager data
                PopulateConfigInfo(ref adapterDisplay, Index);
                this.Step();

                // Stop?
                if (this.Get_Stop() == true)
                {
                    break;
                }

                // Populate the adapter Registry info
                AddDataFromRegistry(Index, adapterDisplay);
                this.Step();

                // Stop?
                if (this.Get_Stop() == true)
                {
                    break;
                }

                // ProsetInstalled runs a fresh WMI query for every adapter. When it returns false,
                // Status comes from the converted ConfigManagerErrorCode. When it returns true,
                // PopulateProsetInfo supplies status and the team priority map is updated.
                if (ProsetInstalled() == false)
                {
                    adapterDisplay.Add(new NodeDetails(Format.Network.Status, GetUIntConversion(wmi, "ConfigManagerErrorCode"), false), false);
                }
                else
                {
                    PopulateProsetInfo(ref adapterDisplay, Index, NetworkGuid);
                    CollectPriority(NetworkGuid, ref priority);
                }
                this.Step();

                // Stop?
                if (this.Get_Stop() == true)
                {
                    break;
                }

                // SetupNetworkName can rename the node to a VLAN display name or add team members
                // and mode, and its result is passed on to PopulateSettings.
                OBJECT_TYPE objType = SetupNetworkName(Index, ServiceName, NetworkGuid, ref adapterDisplay);
                this.Step();

                // Stop?
                if (this.Get_Stop() == true)
                {
                    break;
                }

                // Settings node
                NodeDetails settingNode = PopulateSettings(objType, Index, NetworkGuid);
                // The Settings node is attached only when advanced or registry settings produced
                // at least one child, so adapters without settings show no empty Settings entry.
                if (settingNode.ChildNodes != null && settingNode.ChildNodes.Count > 0)
                {
                    adapterDisplay.Add(settingNode, false);
                }
                this.Step();
                AddServiceBindings(adapterDisplay, NetworkGuid);

                // Wireless data takes precedence, and VLAN or wired identifiers are looked up only
                // when no wireless record was found. The VLAN test uses the raw instance Name.
                // Helper.IsIntel tests the node's display name, which may already be the PnP name
                // or a VLAN display name set earlier.
                if (!AddWirelessData(adapterDisplay, NetworkGuid))
                {
                    if (InstanceName.Contains(Format.Network.VLANIdentifier))
                    {
                        AddVlanData(adapterDisplay, NetworkGuid);
                    }
                    else if (Helper.IsIntel(adapterDisplay.Name))
                    {
                        AddWiredData(adapterDisplay, NetworkGuid, InstanceName);
                    }
                }
                this.Step();

                // Add Power Management data.
                AddPowerManagementData(adapterDisplay, PNPDeviceID);
                this.Step();

                // Add the adapter to the list
                node.Add(adapterDisplay, false);

                // Stop?
                if (this.Get_Stop() == true)
                {
                    // This last check runs after the adapter is attached, so a stop here keeps it
                    // in the list, though Populate still discards the tree afterwards.
                    break;
                }
            }

            // Runs after a stop break as well, though Populate discards the result in that case.
            AddTeamPriorities(priority, node);
        }

        private void AddTeamPriorities(Dictionary<string, string> priority, NodeDetails networkData)
        {
            TraceObj log = new();

            // Keys are the PrimaryAdapter and SecondaryAdapter values recorded by CollectPriority.
            // Each is matched by suffix against the names of the root's direct children, including
            // the three version entries, and only the first match receives the priority node. For
            // example, a key of Port 2 would match a child named Controller - Port 2. Keys with no
            // matching child are ignored.
            foreach (string keyPriority in priority.Keys)
            {
                NodeDetails? parent = networkData.ChildNodes.Find(x => x.Name.EndsWith(keyPriority));

                // Ensure parent node is not null
                if (parent != null)
                {
                    parent.Add(new NodeDetails()
                    {
                        Name = Format.Network.TeamPriority,
                        Value = priority[keyPriority]
                    }, false);
                }
            }
        }

        private void AddDriverData(string PNPDeviceID, NodeDetails rootDisplay)
        {
            TraceObj log = new();

            ManagementObject? driver = null;
            ManagementObject? systemDriver = null;

            try
            {
                // Both lookups go by PnP device ID. The system driver's PathName supplies the
                // driver path, and its last backslash-separated segment supplies the file name. A
                // path of C:\Windows\System32\drivers\net.sys gives net.sys, and a path with no
                // backslash is used whole.
                driver = wmiClassHandler.FindSignedDriver(PNPDeviceID);
                systemDriver = wmiClassHandler.FindSystemDriver(PNPDeviceID);

                string pathname = wmiClassHandler.GetPropertyValue(systemDriver, "PathName");
                string[] pathSplit = pathname.Split('\\');
                string driverName = pathSplit[pathSplit.Length - 1];

                rootDisplay.Add(new NodeDetails(Format.Network.DriverProvider, wmiClassHandler.GetPropertyValue(driver, "DriverProviderName"), false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.Location, wmiClassHandler.GetPropertyValue(driver, "Location"), false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.DriverPath, pathname, false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.Driver, driverName, false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.DriverDate, wmiClassHandler.GetPropertyValue(driver, "DriverDate"), false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.DriverVersion, wmiClassHandler.GetPropertyValue(driver, "DriverVersion"), false), false);
            }
            finally
            {
                // Both WMI objects are disposed even when a lookup throws. The exception itself
                // propagates to the caller's adapter loop.
                driver?.Dispose();
                systemDriver?.Dispose();
            }
        }

        private void AddServiceAndManufacturerData(string PNPDeviceID, NodeDetails rootDisplay)
        {
            TraceObj log = new();
            ManagementObject? pnpDriver = null;

            try
            {
                // Service and Manufacturer come from the PnP entity for the same device ID, and
                // the object is disposed in finally whether or not the reads succeed.
                pnpDriver = wmiClassHandler.CollectPNPEntity(PNPDeviceID);

                string service = wmiClassHandler.GetPropertyValue(pnpDriver, "Service");
                string manufacturer = wmiClassHandler.GetPropertyValue(pnpDriver, "Manufacturer");

                rootDisplay.Add(new NodeDetails(Format.Network.ServiceName, service, false), false);
                rootDisplay.Add(new NodeDetails(Format.Network.Manufacturer, manufacturer, false), false);
            }
            finally
            {
                pnpDriver?.Dispose();
            }
        }

        private static bool ProsetInstalled()
        {
            TraceObj log = new();
            // Starts as true and is cleared only when SafeGet reports failure or the namespace
            // query returns no objects, so a query that returns anything counts as installed.
            bool installed = true;

            ManagementObjectSearcher? wmiSearch = null;
            ManagementObjectCollection? mo = null;
            try
            {
                wmiSearch = new(Constants.ROOT, Constants.IntelNameSpaceQuery);
                if (SafeGet(wmiSearch, ref mo) == false || mo == null || mo.Count == 0)
                {
                    installed = false;
                }
            }
            finally
            {
                // Both objects are disposed whether or not SafeGet succeeded.
                wmiSearch?.Dispose();
                mo?.Dispose();
            }

            return installed;
        }

        private NodeDetails AddAdapterName(ManagementObject wmi, string PNPDeviceID)
        {
            TraceObj log = new();

            // The WMI instance Name is the fallback, and a PnP entity's Name replaces it when one
            // exists. That name is the text later matched by CollectTeamName, PopulateProsetInfo
            // and AddTeamPriorities.
            string name = GetPropertyValue(wmi, "Name", false);
            ManagementObject? pnpDeviceInfo = wmiClassHandler.CollectPNPEntity(PNPDeviceID);
            if (pnpDeviceInfo != null)
            {
                name = wmiClassHandler.GetPropertyValue(pnpDeviceInfo, "Name");
            }

            NodeDetails adapterDisplay = new();
            adapterDisplay.Name = name;

            pnpDeviceInfo?.Dispose();

            return adapterDisplay;
        }

        private void AddDataFromRegistry(string index, NodeDetails adapterDisplay)
        {
            TraceObj log = new();
            // The index is left-padded to four digits to form the subkey name: 7 becomes 0007 and
            // 12 becomes 0012, while an index of four or more digits is unchanged. The padded form
            // is also what the Index entry shows.
            string resultIndex = index.PadLeft(4, '0');
            adapterDisplay.Add(new NodeDetails(Format.Network.Index, resultIndex, false), false);

            // Without a registry controller, the four entries are still added with the
            // not-available text, so every adapter shows the same labels.
            if(registrationHandler != null)
            {
                adapterDisplay.Add(new NodeDetails(Format.Network.CoInstallers, registrationHandler.CollectNetworkDetails(resultIndex, Constants.CoInstallerValueName), false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.InfPath, registrationHandler.CollectNetworkDetails(resultIndex, "InfPath"), false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.InfSection, registrationHandler.CollectNetworkDetails(resultIndex, "InfSection"), false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.Port, registrationHandler.CollectNetworkDetails(resultIndex, "Port"), false), false);
            }
            else
            {
                adapterDisplay.Add(new NodeDetails(Format.Network.CoInstallers, ToolResource.notAvail, false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.InfPath, ToolResource.notAvail, false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.InfSection, ToolResource.notAvail, false), false);
                adapterDisplay.Add(new NodeDetails(Format.Network.Port, ToolResource.notAvail, false), false);
            }
        }

        private void AddVlanData(NodeDetails adapterNode, string deviceID)
        {
            TraceObj log = new();
            //Add Vlan ID and Name
            String vlanIds = String.Empty;
            String vlanNames = String.Empty;
            // VLANs are looked up by adapter GUID, and a result that is not a
            // List<ManagementObject> ends the method without adding either entry.
            List<ManagementObject>? vlans = wmiClassHandler.CollectDirectIANetVLAN(deviceID) as List<ManagementObject>;

            if (vlans == null) { return; }

            foreach (ManagementObject vlan in vlans)
            {
                string vlanId = wmiClassHandler.GetPropertyValue(vlan, "VLANID");
                string vlanName = wmiClassHandler.GetPropertyValue(vlan, "VLANName");
                // IDs and names are joined with a comma and a space in query order, so IDs 10 and
                // 20 give 10, 20. An empty list leaves both strings empty, and the checks below
                // turn them into the not-available text.
                vlanIds = vlanIds == "" ? vlanId : vlanIds + ", " + vlanId;
                vlanNames = vlanNames == "" ? vlanName : vlanNames + ", " + vlanName;
            }

            if (String.IsNullOrEmpty(vlanIds))
            {
                vlanIds = ToolResource.notAvail;
            }
            if (String.IsNullOrEmpty(vlanNames))
            {
                vlanNames = ToolResource.notAvail;
            }

            adapterNode.Add(new NodeDetails(Format.Network.VLANID, vlanIds, false), false);
            adapterNode.Add(new NodeDetails(Format.Network.VLANName, vlanNames, false), false);
        }

        private void AddPowerManagementData(NodeDetails adapterDisplay, string pnpDeviceID)
        {
            // Each value starts as the not-available text and is overwritten for every instance
            // returned. When a query yields several instances only the last is shown, and an empty
            // query leaves the default.
            string pmDeviceEnable = ToolResource.notAvail;
            string pmDeviceWakeEnable = ToolResource.notAvail;
            string pmMagicPkt = ToolResource.notAvail;
            foreach (ManagementObject wmi in wmiClassHandler.CollectPowerMgmt_DeviceEnable(pnpDeviceID))
            {
                string active = wmiClassHandler.GetPropertyValue(wmi, "Active");
                string enable = wmiClassHandler.GetPropertyValue(wmi, "Enable");
                // With Active True and Enable False the text reads Active: True, Enable: False.
                pmDeviceEnable = "Active: " + active + ", Enable: " + enable;
            }
            foreach (ManagementObject wmi in wmiClassHandler.CollectPowerMgmt_DeviceWakeEnable(pnpDeviceID))
            {
                string active = wmiClassHandler.GetPropertyValue(wmi, "Active");
                string enable = wmiClassHandler.GetPropertyValue(wmi, "Enable");
                pmDeviceWakeEnable = "Active: " + active + ", Enable: " + enable;
            }
            foreach (ManagementObject wmi in wmiClassHandler.CollectPowerMgmt_DeviceWakeOnMagicPkt(pnpDeviceID))
            {
                string active = wmiClassHandler.GetPropertyValue(wmi, "Active");
                // The magic-packet entry reads EnableWakeOnMagicPacketOnly in place of Enable and
                // is labelled by that name.
                string enable = wmiClassHandler.GetPropertyValue(wmi, "EnableWakeOnMagicPacketOnly");
                pmMagicPkt = "Active: " + active + ", EnableWakeOnMagicPacketOnly: " + enable;
            }

            adapterDisplay.Add(new NodeDetails(Format.Network.PM_DeviceEnable, pmDeviceEnable, false), false);
            adapterDisplay.Add(new NodeDetails(Format.Network.PM_DeviceWakeEnable, pmDeviceWakeEnable, false), false);
            adapterDisplay.Add(new NodeDetails(Format.Network.PM_MagicPacket, pmMagicPkt, false), false);
        }

        private void AddWiredData(NodeDetails adapterDisplay, string deviceID, string InstanceName)
        {
            TraceObj log = new();
            //Add Etrack ID and Memory Version
            string eTrack = wmiClassHandler.CollectETrack(deviceID, InstanceName);
            string nvmVersion = wmiClassHandler.CollectNVMVersion(deviceID, InstanceName);
            string partNumber = wmiClassHandler.CollectPartNumber(deviceID, InstanceName);

            // The device I/O controller is consulted only for eTrack and part number, and only
            // when WMI returned exactly the not-available text. An empty WMI result skips the
            // fallback and becomes the not-available text below.
            if (deviceIoControlWrapperHandler != null)
            {
                if (eTrack == ToolResource.notAvail)
                {
                    eTrack = deviceIoControlWrapperHandler.CollectNetworkIoData(deviceID, Format.Network.ETrackId);
                }
                if (partNumber == ToolResource.notAvail)
                {
                    partNumber = deviceIoControlWrapperHandler.CollectNetworkIoData(deviceID, Format.Network.PartNumber);
                }
            }

            if (String.IsNullOrEmpty(partNumber))
            {
                partNumber = ToolResource.notAvail;
            }
            if (String.IsNullOrEmpty(eTrack))
            {
                eTrack = ToolResource.notAvail;
            }
            if (String.IsNullOrEmpty(nvmVersion))
            {
                nvmVersion = ToolResource.notAvail;
            }

            adapterDisplay.Add(new NodeDetails(Format.Network.ETrackId, eTrack, false), false);
            // When no NVM version is available, the eTrack value is shown in its place, and that
            // value may itself be the not-available text.
            adapterDisplay.Add(new NodeDetails(Format.Network.NVMVersion, nvmVersion == ToolResource.notAvail ? eTrack : nvmVersion, false), false);
            adapterDisplay.Add(new NodeDetails(Format.Network.PartNumber, partNumber, false), false);
        }

        private bool AddWirelessData(NodeDetails adapterDisplay, string deviceID)
        {
            TraceObj log = new();
            // Wireless records are found by adapter GUID. A null or empty list returns false,
            // which sends the caller to the VLAN or wired checks.
            List<WireLessModel>? wifi = deviceIoControlWrapperHandler.CollectWirelessData(deviceID);
            bool wirelessFound = false;

            if (wifi != null)
            {
                foreach (var wirelessData in wifi)
                {
                    // Each record overwrites the GUID entry's value and appends a full set of
                    // wireless entries, so several records add several sets and the GUID shown is
                    // the last record's. The GUID child must already exist on the adapter node.
                    adapterDisplay.ChildNodes.Find(x => x.Name == Format.Network.NetworkGuid).Value = wirelessData.GUID;
                    adapterDisplay.Add(new NodeDetails(Format.Network.AccessPoint, wirelessData.AccessPoint, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.Authentication, wirelessData.Authentication, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.Channel, wirelessData.Channel, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.Cipher, wirelessData.Cipher, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.ConnectionMode, wirelessData.ConnectionMode, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.NetworkName, wirelessData.NetworkName, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.NetworkType, wirelessData.NetworkType, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.Profile, wirelessData.Profile, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.RadioType, wirelessData.RadioType, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.ReceiveRate, wirelessData.ReceiveRate, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.Signal, wirelessData.SignalStrength, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.State, wirelessData.State, false), false);
                    adapterDisplay.Add(new NodeDetails(Format.Network.TransmitRate, wirelessData.TransmitRate, false), false);
                    wirelessFound = true;
                }
            }
            return wirelessFound;
        }

        private void AddServiceBindings(NodeDetails adapterDisplay, string adapterGuid)
        {
            TraceObj log = new();
            // Built detached and attached only if at least one binding was returned. Each binding
            // becomes a child named by its DisplayName with no value.
            NodeDetails bindings = new(Format.Network.ServiceBindings, "", false);

            IEnumerable<ManagementObject>? bindingData;
            bindingData = wmiClassHandler.CollectNetworkBinding(adapterGuid) as List<ManagementObject>;

            foreach (ManagementObject wmi in bindingData)
            {
                bindings.Add(new NodeDetails()
                {
                    Name = wmiClassHandler.GetPropertyValue(wmi, "DisplayName")
                }, false);
            }

            if (bindings.ChildNodes != null && bindings.ChildNodes.Count > 0)
            {
                adapterDisplay.Add(bindings, false);
            }
        }

        private void PopulateProsetInfo(ref NodeDetails adapterNode, string index, string deviceID)
        {
            TraceObj log = new();
            try
            {
                // CollectTeamName may return a team caption, isATeam, a VLAN parent name or the
                // not-team text. That value is both shown and used in the suffix test below.
                string teamName = CollectTeamName(deviceID, adapterNode.Name);
                adapterNode.Add(new NodeDetails(Format.Network.TeamName, teamName, false), false);

                // CollectNumberOfVLans returns the not-available text when the first direct VLAN's
                // parent differs from this adapter's name. That result ends the method before the
                // Status, MediaType and Temperature entries are added.
                string numVlans = GetAdditionalPROSet(index, deviceID, "numberOfVLANs", adapterNode.Name);
                if (numVlans == ToolResource.notAvail)
                {
                    return;
                }

                // Check for team names with matching substrings.
                if (adapterNode.Name.Contains(teamName))
                {
                    // Vlan should be at the end of the name if present. Otherwise we would have a match on that Vlan instead.
                    if (adapterNode.Name.IndexOf(teamName) + teamName.Length == adapterNode.Name.Length)
                    {
                        // With the name Adapter - TeamA and the team name TeamA, the match index
                        // 10 plus the length 5 equals the name length 15, so the count is added.
                        // With the name TeamA VLAN, the match ends at 5 rather than 10, so the
                        // count is skipped. IndexOf finds only the first occurrence.
                        adapterNode.Add(new NodeDetails(Format.Network.NumberofVLANs, numVlans, false), false);
                    }
                }
                // Add node if adapter and team names do not matching substrings.
                else
                {
                    // Also reached when teamName is the not-team text and does not occur in the
                    // adapter name.
                    adapterNode.Add(new NodeDetails(Format.Network.NumberofVLANs, numVlans, false), false);
                }

                // DeviceStatusString goes through CollectDeviceStatus and the other two through
                // CollectAdapterSetting, all wrapped by GetAdditionalPROSet's not-team fallback on
                // error.
                adapterNode.Add(new NodeDetails(Format.Network.Status, GetAdditionalPROSet(index, deviceID, "DeviceStatusString"), false), false);
                adapterNode.Add(new NodeDetails(Format.Network.MediaType, GetAdditionalPROSet(index, deviceID, "MediaTypeString"), false), false);
                adapterNode.Add(new NodeDetails(Format.Network.Temperature, GetAdditionalPROSet(index, deviceID, "TemperatureString"), false), false);
            }
            catch (Exception ex)
            {
                // Any failure is logged and leaves the entries added so far in place.
                log.Error(ex);
            }
        }

        private void PopulateConfigInfo(ref NodeDetails adapterNode, string Index)
        {
            TraceObj log = new();
            try
            {
                // Each configuration instance matched to the unpadded Index adds the m_ConfigInfo
                // entries. A failure part way through leaves the earlier entries and is only
                // logged.
                foreach (ManagementObject wmi in wmiClassHandler.CollectNetworkConfigData(Index))
                {
                    PopulateSettings(wmi, ref adapterNode, m_ConfigInfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private string GetWirelessVersion()
        {
            TraceObj log = new();
            string version = ToolResource.notAvail;
            // The key is closed once Version is read. Any exception is swallowed, so the
            // not-available default is returned.
            RegistryKey? localKey = Registry.LocalMachine;
            try
            {
                RegistryKey? wirelessKey = localKey.OpenSubKey("Software\\INTEL\\Wireless\\Install");
                if (wirelessKey != null)
                {
                    object? optionVersion = wirelessKey.GetValue("Version");
                    wirelessKey.Close();
                    if (optionVersion != null)
                    {
                        version = optionVersion.ToString();
                    }
                }
            }
            catch
            {
                // Do nothing
            }

            return version;
        }

        private string GetPROSetVersion()
        {
            TraceObj log = new();
            string version = ToolResource.notAvail;
            RegistryKey? localKey = Registry.LocalMachine;
            try
            {
                // Reads OEMVersion under the DMIX key, and a missing key or value leaves the
                // not-available text.
                RegistryKey? dmixKey = localKey.OpenSubKey("Software\\INTEL\\Network_Services\\DMIX");
                if (dmixKey != null)
                {
                    object? optionVersion = dmixKey.GetValue("OEMVersion");
                    dmixKey.Close();
                    if (optionVersion != null)
                    {
                        version = optionVersion.ToString();
                    }
                }
            }
            catch
            {
                // Do nothing
            }

            return version;
        }

        private static string GetPROSetInstallOp()
        {
            TraceObj log = new();
            // A flag counts only when its value's string form is exactly 1, and names are appended
            // in a fixed order, each with a trailing comma except SNMP.
            string result = string.Empty;

            RegistryKey? localKey = Registry.LocalMachine;
            try
            {
                // This path differs from the one in GetPROSetVersion only in letter case. Registry
                // key names are case-insensitive, so both open the same key.
                RegistryKey? dmixKey = localKey.OpenSubKey("SOFTWARE\\Intel\\NETWORK_SERVICES\\DMIX");
                if (dmixKey != null)
                {
                    object? ans = dmixKey.GetValue("InstalledDMIX_ANS");
                    object? dcb = dmixKey.GetValue("InstalledDMIX_DCB");
                    object? dmix = dmixKey.GetValue("InstalledDMIX");
                    object? fcoe = dmixKey.GetValue("InstalledDMIX_FCoE");
                    object? iscsi = dmixKey.GetValue("InstalledDMIX_ISCSI");
                    object? powerShell = dmixKey.GetValue("InstalledDMIX_POWERSHELL");
                    object? snmp = dmixKey.GetValue("InstalledSNMP");
                    dmixKey.Close();

                    if (ans != null && ans.ToString() == "1")
                    {
                        result += "ANS,";
                    }
                    if (dcb != null && dcb.ToString() == "1")
                    {
                        result += "DCB,";
                    }
                    if (dmix != null && dmix.ToString() == "1")
                    {
                        result += "DMIX,";
                    }
                    if (fcoe != null && fcoe.ToString() == "1")
                    {
                        result += "FCOE,";
                    }
                    if (iscsi != null && iscsi.ToString() == "1")
                    {
                        result += "ISCSI,";
                    }
                    if (powerShell != null && powerShell.ToString() == "1")
                    {
                        result += "POWERSHELL,";
                    }
                    if (snmp != null && snmp.ToString() == "1")
                    {
                        // SNMP is appended without a comma, so ANS and SNMP set gives ANS,SNMP.
                        // Only ANS and DCB set gives ANS,DCB, until the trim below removes that
                        // trailing comma.
                        result += "SNMP";
                    }

                    //remove trailing comma
                    result = result.EndsWith(",") ? result.TrimEnd(',') : result;
                }
            }
            catch
            {
                // Do nothing
            }

            // An empty result from a missing key, from no flag equal to 1 or from a swallowed
            // exception becomes the not-available text.
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            else
            {
                return ToolResource.notAvail;
            }
        }

        private string GetAdditionalPROSet(string index, string deviceID, string command, string? parentName = null)
        {
            TraceObj log = new();
            // Starts as the not-team text, which is also the result of any exception.
            // CollectDeviceStatus receives this value and uses it to decide on its fallback.
            string returnValue = ToolResource.notTeam;
            try
            {
                // numberOfVLANs is the only command that uses parentName. Any other command
                // outside the two named cases is read as a property of the adapter's WMI instance.
                switch (command)
                {
                    case "DeviceStatusString":
                        returnValue = CollectDeviceStatus(index, deviceID, command, returnValue);
                        break;
                    case "numberOfVLANs":
                        returnValue = CollectNumberOfVLans(deviceID, parentName);
                        break;
                    default:
                        returnValue = CollectAdapterSetting(deviceID, command);
                        break;
                }
            }
            catch (Exception)
            {
                returnValue = ToolResource.notTeam;
            }

            return returnValue;
        }

        private string CollectNumberOfVLans(string deviceID, string? parentName)
        {
            TraceObj log = new();
            // If the first direct VLAN lists a Parent equal to the adapter name, the count of
            // parent VLANs is returned, and another parent gives the not-available text. With no
            // direct VLANs, the parent count is returned, for example 0 when there are none.
            List<ManagementObject>? parentVlans = wmiClassHandler.CollectParentIANetVLAN(deviceID) as List<ManagementObject>;
            List<ManagementObject>? vLans = wmiClassHandler.CollectDirectIANetVLAN(deviceID) as List<ManagementObject>;
            if (vLans != null && vLans.Count > 0)
            {
                if (wmiClassHandler.GetPropertyValue(vLans[0], "Parent") == parentName)
                {
                    return parentVlans.Count.ToString();
                }
            }
            else
            {
                return parentVlans.Count.ToString();
            }
            return ToolResource.notAvail;
        }

        private string CollectTeamName(string deviceID, string? adapterName)
        {
            TraceObj log = new();
            string returnValue = ToolResource.notTeam;
            // Checks run in order and the first hit wins. A team whose TeamName is a prefix of the
            // adapter name gives the team Caption, any logical Ethernet adapter for the device
            // gives isATeam, and any direct VLAN gives the first VLAN's Parent. Otherwise the
            // not-team text is returned.
            List<ManagementObject>? prosetTeams = wmiClassHandler.CollectTeamOfAdaptersData() as List<ManagementObject>;
            if (prosetTeams != null)
            {
                // Find returns the first team whose TeamName starts the adapter name, so when
                // several team names match, the earlier team in the list wins.
                ManagementObject? team = prosetTeams.Find(x => adapterName.StartsWith(GetPropertyValue(x, "TeamName", false)));
                if (team != null)
                {
                    return wmiClassHandler.GetPropertyValue(team, "Caption");
                }
            }
            List<ManagementObject>? logicalAdapter = wmiClassHandler.CollectLogicalEthernetAdapters(deviceID) as List<ManagementObject>;
            if (logicalAdapter != null && logicalAdapter.Count > 0)
            {
                return "isATeam";
            }
            List<ManagementObject>? vLans = wmiClassHandler.CollectDirectIANetVLAN(deviceID) as List<ManagementObject>;
            if (vLans != null && vLans.Count > 0)
            {
                return wmiClassHandler.GetPropertyValue(vLans[0], "Parent");
            }

            return returnValue;
        }

        private void CollectPriority(string deviceID, ref Dictionary<string, string> priorities)
        {
            TraceObj log = new();
            // A team is matched when its Name equals this adapter's GUID, so an adapter with no
            // such team contributes no priorities.
            List<ManagementObject>? prosetTeams = wmiClassHandler.CollectTeamOfAdaptersData() as List<ManagementObject>;
            if (prosetTeams != null)
            {
                ManagementObject? team = prosetTeams.Find(x => GetPropertyValue(x, "Name", false) == deviceID);
                if (team != null)
                {
                    string primary = wmiClassHandler.GetPropertyValue(team, "PrimaryAdapter");
                    // Values equal to Format.Network.TeamPriorityNotSet are skipped, so unset
                    // slots add no entry.
                    if (primary != Format.Network.TeamPriorityNotSet)
                    {
                        // An adapter that is primary or secondary in more than one team keeps the
                        // priority set last.
                        priorities[primary] = Format.Network.Primary;
                    }

                    string secondary = wmiClassHandler.GetPropertyValue(team, "SecondaryAdapter");
                    if (secondary != Format.Network.TeamPriorityNotSet)
                    {
                        priorities[secondary] = Format.Network.Secondary;
                    }
                }
            }
        }

        private string CollectDeviceStatus(string index, string deviceID, string command, string returnValue)
        {
            TraceObj log = new();
            // Every instance returned overwrites the result, so the last one's value is kept.
            List<ManagementObject>? data = wmiClassHandler.CollectPROSet(deviceID) as List<ManagementObject>;
            try
            {
                if (data != null && data.Count > 0)
                {
                    foreach (ManagementObject wmi in data)
                    {
                        returnValue = wmiClassHandler.GetPropertyValue(wmi, command);
                    }
                }
                else
                {
                    // With no instance and the not-team text passed in, status falls back to the
                    // converted ConfigManagerErrorCode of the adapter selected by the unpadded
                    // index.
                    if (returnValue == ToolResource.notTeam)
                    {
                        returnValue = GetUIntConversion(wmiClassHandler.CollectSelectNetworkData(index), "ConfigManagerErrorCode");
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors from the property reads are logged, and the value reached so far is
                // returned. An exception from the CollectPROSet call lies outside this try and
                // reaches GetAdditionalPROSet, which turns it into the not-team text.
                log.Error(ex);
            }

            return returnValue;
        }

        private string CollectAdapterSetting(string deviceID, string command)
        {
            TraceObj log = new();
            // Starts empty, so a device with no matching instance shows an empty value rather than
            // the not-available text. As in CollectDeviceStatus, the last instance wins.
            string returnValue = "";
            List<ManagementObject>? data = wmiClassHandler.CollectPROSet(deviceID) as List<ManagementObject>;
            try
            {
                if (data != null && data.Count > 0)
                {
                    foreach (ManagementObject wmi in data)
                    {
                        returnValue = wmiClassHandler.GetPropertyValue(wmi, command);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return returnValue;
        }

        private void GetTeamInfo(string deviceID, ref NodeDetails adapterNode)
        {
            TraceObj log = new();
            // Adds TeamMembers and TeamMode only for the first team whose Name equals the device
            // GUID, and adds nothing when there is no match.
            List<ManagementObject>? prosetTeams = wmiClassHandler.CollectTeamOfAdaptersData() as List<ManagementObject>;
            if (prosetTeams != null)
            {
                ManagementObject? wmi = prosetTeams.Find(x => GetPropertyValue(x, "Name", false) == deviceID);
                if (wmi != null)
                {
                    adapterNode.Add(new NodeDetails()
                    {
                        Name = Format.Network.TeamMembers,
                        Value = wmiClassHandler.GetPropertyValue(wmi, "TeamMembers"),
                    }, false);

                    adapterNode.Add(new NodeDetails()
                    {
                        Name = Format.Network.TeamMode,
                        Value = wmiClassHandler.GetPropertyValue(wmi, "TeamMode")
                    }, false);
                }
            }
        }

        private NodeDetails PopulateSettings(OBJECT_TYPE objType, string index, string deviceID)
        {
            TraceObj log = new();
            // Advanced settings from WMI are added before registry settings, both into the same
            // detached node, which the caller attaches only if it gained children.
            NodeDetails settingsDisplay = new(Format.Network.Settings, "", false);
            this.PopulateSettings_PROSET(ref settingsDisplay, objType, index, deviceID);
            PopulateSettings_Registry(ref settingsDisplay, index, deviceID);

            return settingsDisplay;
        }

        private bool PopulateSettings_PROSET(ref NodeDetails settingsDisplay, OBJECT_TYPE objType, string index, string deviceID)
        {
            bool ret = false;
            TraceObj log = new();

            // Proset Advanced Settings
            try
            {
                // Add the Proset network setting
                IEnumerable<ManagementObject>? advancedData;
                // Advanced settings come from WMI by adapter GUID. Each becomes a node keyed by
                // its RegistryKeyword and labelled with its DisplayName.
                advancedData = wmiClassHandler.CollectProSetData(deviceID) as List<ManagementObject>;
                foreach (ManagementObject wmi in advancedData)
                {
                    // Fill in the general properties
                    string advSettingRegKey = wmiClassHandler.GetPropertyValue(wmi, "RegistryKeyword");
                    string advSettingDisplayName = wmiClassHandler.GetPropertyValue(wmi, "DisplayName");
                    string advSettingCurrentValue = wmiClassHandler.GetPropertyValue(wmi, "CurrentValue");
                    string advSettingDisplayValue = wmiClassHandler.GetPropertyValue(wmi, "DisplayValue");
                    const string displayFormat = "{0} ({1})";
                    // DisplayValue Enabled with CurrentValue 1 gives Enabled (1). If either is the
                    // not-available text, the value is left empty but the node is still added.
                    string settingsVal = ((advSettingDisplayValue == ToolResource.notAvail) || (advSettingCurrentValue == ToolResource.notAvail)) ? "" : string.Format(displayFormat, advSettingDisplayValue, advSettingCurrentValue);
                    NodeDetails settingDisplay = new NodeDetails(advSettingRegKey, advSettingDisplayName, settingsVal, false);

                    settingsDisplay.Add(settingDisplay, true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return ret;
        }

        private static bool PopulateSettings_Registry(ref NodeDetails settingsDisplay, string index, string deviceID)
        {
            bool ret = false;
            TraceObj log = new();

            // Open the key containing the settings
            RegistryKey? localKey = Registry.LocalMachine;

            try
            {

                // The subkey name uses the same four-digit padding as AddDataFromRegistry, so 3
                // becomes 0003. A missing key returns before anything is added.
                RegistryKey? netKey =
                    localKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4d36e972-e325-11ce-bfc1-08002be10318}\" + index.PadLeft(4, '0'));

                if (netKey == null)
                {
                    return ret;
                }
                // Every value under the adapter's key is tried, but only values that have a subkey
                // at one of the three Params locations below can produce nodes.
                string[] vals = netKey.GetValueNames();

                // For each framed value
                foreach (string val in vals)
                {
                    // Collect the setting name
                    object? valueData = netKey.GetValue(val);
                    if (valueData != null)
                    {
                        // CheckValue turns the raw registry data into the string shown in
                        // parentheses and matched against the enum value names.
                        string setting = CheckValue(valueData);

                        // Construct a list of locations with the settings name
                        List<string> locations = new List<String>
                        {
                        "Ndi\\Params\\" + val,
                        "PROSetNdi\\Params\\" + val,
                        "PROSetNdi\\NdiExt\\Params\\" + val
                        };

                        // For each set of locations
                        foreach (string location in locations)
                        {

                            // Attempt to open the subkey
                            RegistryKey? subKey = netKey.OpenSubKey(location);
                            // Each location is checked independently, so a value found under more
                            // than one of them is added once per location.
                            if (subKey != null)
                            {

                                string desc = "";
                                object? ret_val = subKey.GetValue("ParamDesc");

                                // If a description exists
                                if (ret_val != null)
                                {

                                    // Get the description
                                    desc = ret_val.ToString();
                                }

                                // Get the settings value
                                string val_setting = GetSettingsVal(subKey, setting);

                                // Do not display settings that are empty with a value of 0
                                bool empty_zero = (string.IsNullOrEmpty(desc) && val_setting == "0" && setting == "0");

                                // Ignore and do not show if the settings value is unavailable
                                if (val_setting != ToolResource.notAvail && empty_zero == false)
                                {
                                    // An empty raw value shows a single space instead of an empty
                                    // pair of parentheses.
                                    if (setting == "")
                                    {
                                        // No reg val.
                                        val_setting = " ";
                                        NodeDetails settingDisplay = new NodeDetails(val, desc, val_setting, false);
                                        settingsDisplay.Add(settingDisplay, true);
                                    }
                                    else 
                                    {
                                        // Raw data 1 with an enum subkey that maps 1 to Enabled
                                        // shows as Enabled (1). Without an enum subkey the raw
                                        // value appears twice, as 1 (1).
                                        NodeDetails settingDisplay = new NodeDetails(val, desc, val_setting + " (" + setting + ")", false);
                                        settingsDisplay.Add(settingDisplay, true);
                                    }
                                }
                                subKey.Close();
                            }
                        }
                    }
                }
                netKey.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged, and the nodes added before them are kept.
                log.Error(ex);
            }

            return ret;
        }

        private static string GetSettingsVal(RegistryKey subKey, string setting)
        {
            TraceObj log = new();
            // Without an enum subkey the raw setting is returned unchanged. With one, the data of
            // the enum value whose name equals the setting is returned, and no match gives the
            // unknown text: setting 2 with enum names 0 and 1 gives unknown.
            string settingsVal = setting;
            string returnValue = ToolResource.unknown;

            try
            {
                RegistryKey? enumKey = subKey.OpenSubKey("enum");

                if (enumKey == null)
                {
                    returnValue = settingsVal;
                }
                else
                {
                    // For each value
                    string[] vals = enumKey.GetValueNames();

                    // for each value
                    foreach (string val in vals)
                    {
                        if (val == settingsVal)
                        {
                            // Names are compared with exact string equality, so 01 does not match
                            // 1.
                            returnValue = enumKey.GetValue(val).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return returnValue;
        }

        private OBJECT_TYPE SetupNetworkName(string index, string serviceName, string deviceID, ref NodeDetails adapterDisplay)
        {
            TraceObj log = new();

            // Network Adapter, Network Team, or Intel VLAN
            OBJECT_TYPE result = OBJECT_TYPE.NETWORK_ADAPTER;
            // Only the iANSMiniport service is treated as a team or VLAN. Every other adapter
            // stays NETWORK_ADAPTER, with its name unchanged here.
            if (serviceName == "iANSMiniport")
            {
                // A non-empty VLANDisplayName that is not the not-available text marks a VLAN.
                // Otherwise the adapter is treated as a team, and its members and mode are added.
                // The index is passed here unpadded.
                string vlanName = registrationHandler.CollectNetworkDetails(index, "VLANDisplayName");
                if (!string.IsNullOrEmpty(vlanName) && vlanName != ToolResource.notAvail)
                {
                    // The new label is the name the later Helper.IsIntel test and the
                    // AddTeamPriorities suffix match see.
                    adapterDisplay.Name = vlanName;
                    result = OBJECT_TYPE.NETWORK_VLAN;
                }
                else
                {
                    // Collect team members and mode.
                    result = OBJECT_TYPE.NETWORK_TEAM;
                    this.GetTeamInfo(deviceID, ref adapterDisplay);
                }
            }
            return result;
        }
    }
}
