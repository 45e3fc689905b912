/*
 * Reads hardware and system inventory through WMI and turns property values into display strings.
 * There are two fetch paths. RequestFullData returns every instance of a class path under a scope.
 * RequestFilteredData runs a query string. Both return null on failure, and both record a scope in
 * invalidNameSpaces when the exception message matches the invalid-namespace resource text, so
 * later requests to that scope skip WMI. SaveClassData and SaveClassesData fill the per-class
 * lists of wmiClassesModel, chosen by GetWMIDataForSelectClass. Many Collect methods only filter
 * those lists and see nothing until the matching class is saved, while others query WMI on each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using SSU.Models;
using SSU.Resources.Format;

namespace SSU.Controllers;

/// <summary>
/// This controller operates over the WMI classes controller to manage the request to display the
/// WMI classes records.
/// </summary>
public class WMIClassesController : IWMIClassesController
{
    /// <summary>
    /// Scopes whose request failed with the invalid-namespace message. Both fetch paths check this
    /// list first and add to it in their catch blocks, so a scope, once added, is never queried
    /// again by this controller.
    /// </summary>
    private List<string> invalidNameSpaces;
    /// <summary>
    /// Per-class instance lists. GetWMIDataForSelectClass returns these lists by reference, so
    /// SaveClassData appends straight into them and the Collect methods read them. Nothing in this
    /// class clears them, so saving the same class twice keeps both sets of instances.
    /// </summary>
    private WMIClassesModel wmiClassesModel;

    /// <summary>
    /// Initializes a new instance of the WMIClassesController class.
    /// </summary>
    public WMIClassesController()
    {
        _ = new TraceObj();
        // Starts with no known-bad scopes, so the first request to each scope always reaches WMI.
        invalidNameSpaces = new List<string>();
        wmiClassesModel = new WMIClassesModel();
    }

    /// <summary>
    /// Calculate free space.
    /// </summary>
    /// <param name="logicalDisks">The logical disks.</param>
    /// <returns>System.String.</returns>
    public string CalculateFreeSpace(IEnumerable<ManagementObject> logicalDisks)
    {
        // Sums FreeSpace across the given disks as a 64-bit byte count. For example, 100 and 250
        // give "350". An empty sequence gives "0", and a disk without FreeSpace, such as a raw
        // volume, adds nothing.
        _ = new TraceObj();
        Int64 total = 0;
        foreach (ManagementObject wmiLogicalDisk in logicalDisks)
        {
            var value = GetPropertyValue(wmiLogicalDisk, "FreeSpace");
            // GetPropertyValue returns the not-available text for a missing or blank value. That
            // case adds zero and never reaches Convert.ToInt64, which needs numeric text. Numeric
            // values arrive as the decimal text written by FormatResponse.
            total += value == SSU.Resources.Format.ToolResource.notAvail ? 0 : Convert.ToInt64(value);
        }
        return Convert.ToString(total);
    }

    /// <summary>
    /// Collect availability description.
    /// </summary>
    /// <param name="device">The device data.</param>
    /// <returns>System.String.</returns>
    public string CollectAvailabilityDescription(ManagementObject device)
    {
        _ = new TraceObj();
        var resourceMan = SSU.Resources.Format.ToolResource.ResourceManager;
        var availability = GetPropertyValue(device, "Availability");
        // The raw Availability code becomes part of a resource key, so code 3 looks up
        // Availability3. ResourceManager.GetString returns null for an unknown key, and the next
        // line then falls back to the not-available text.
        var availabilityDescription = resourceMan.GetString($"Availability{availability}");
        return availabilityDescription ?? SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect Baseboard.
    /// </summary>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectBaseboard()
    {
        _ = new TraceObj();
        // Only the first cached baseboard is used. An empty cache gives null, not the
        // not-available text, so callers must check for null.
        return wmiClassesModel.Win32_Baseboard.Count > 0 ? wmiClassesModel.Win32_Baseboard[0] : null;
    }

    /// <summary>
    /// Collect BIOS.
    /// </summary>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectBIOS()
    {
        _ = new TraceObj();
        // Same rule as the baseboard: first cached entry, or null when Win32_BIOS has not been
        // saved or held no instances.
        return wmiClassesModel.Win32_BIOS.Count > 0 ? wmiClassesModel.Win32_BIOS[0] : null;
    }

    /// <summary>
    /// Collect BIOS version.
    /// </summary>
    /// <returns>System.String.</returns>
    public string CollectBIOSVersion()
    {
        _ = new TraceObj();
        // Without a cached BIOS entry, the not-available text is returned and no properties are
        // read.
        if (wmiClassesModel.Win32_BIOS.Count > 0)
        {
            var name = GetPropertyValue(wmiClassesModel.Win32_BIOS[0], "Name");
            var version = GetPropertyValue(wmiClassesModel.Win32_BIOS[0], "Version");
            // If the BIOS Name already contains the word Version, the Name is returned alone.
            // Otherwise Version is appended after a comma, so Name X and Version Y give "X, Y". A
            // missing Version appears as the not-available text after the comma.
            return name.Contains("Version") ? $"{name}" : $"{name}, {version}";
        }
        return SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect power management capabilities.
    /// </summary>
    /// <param name="device">The device data.</param>
    /// <returns>System.String.</returns>
    public string CollectPowerManagementCapabilities(ManagementObject device)
    {
        // Splits the ';'-joined code list and maps each code to the resource key
        // "PowerManagementCapabilities" plus the code. For example, "1;3" looks up
        // PowerManagementCapabilities1 and PowerManagementCapabilities3 and joins their texts with
        // ", "; a code without a text is skipped. When no text was produced, this returns "not
        // available".
        _ = new TraceObj();
        string powerManagementCapabilities = string.Empty;
        // Texts come from the Processor resource set, not ToolResource, so each new code needs an
        // entry there.
        var resourceMan = SSU.Resources.Format.Processor.ResourceManager;
        var capabilitiesList = GetPropertyValue(device, "PowerManagementCapabilities");
        // A ushort[] value was joined with ';' by ConsolidateUndefinedData, so "1;3" splits into
        // two codes. A single or missing value yields one element, and that element is looked up
        // like any other code.
        var capabilities = capabilitiesList.Split(';');
        foreach (var capability in capabilities)
        {
            // The separator is added only when earlier text exists and this code has a text.
            var powerManagementCapability = resourceMan.GetString($"PowerManagementCapabilities{capability}");
            if (powerManagementCapabilities != "" && powerManagementCapability != null)
            {
                powerManagementCapabilities = $"{powerManagementCapabilities}, ";
            }
            if (powerManagementCapability != null)
            {
                powerManagementCapabilities = $"{powerManagementCapabilities}{powerManagementCapability}";
            }
        }
        if (!string.IsNullOrEmpty(powerManagementCapabilities))
        {
            return powerManagementCapabilities;
        }
        return SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect primary cache
    /// </summary>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectPrimaryCache()
    {
        _ = new TraceObj();
        //Retrieve only pertinent cache memory
        var resultObjects = RequestFilteredData(Constants.CIMV2, Constants.CacheMemoryQuery) as List<ManagementObject>;
        // Null means the query failed or the scope is already marked invalid. Either way, null is
        // returned.
        if(resultObjects != null)
        {
            // The loop returns on its first pass, so only the first match is used. An empty result
            // falls through to null.
            foreach (var resultObject in resultObjects)
            {
                return resultObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Collect CD and DVD drives.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectCDandDVDs()
    {
        _ = new TraceObj();
        var cdDvdDrives = new List<ManagementObject>();
        // RequestFullData gives null both on failure and for zero instances, so either case ends
        // in an empty list rather than null.
        var queryResponse = RequestFullData(Constants.CIMV2, Constants.CDRomDrivePath);
        if(queryResponse == null)
        {
            return cdDvdDrives;
        }
        foreach (ManagementObject cdDvdRom in queryResponse)
        {
            cdDvdDrives.Add(cdDvdRom);
        }
        return cdDvdDrives;
    }

    /// <summary>
    /// Collect Direct IANetVLAN.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectDirectIANetVLAN(string deviceId)
    {
        _ = new TraceObj();
        // Matches cached IANet_VLAN entries whose Name equals the argument exactly (ordinal,
        // case-sensitive). CollectParentIANetVLAN matches on ParentID instead.
        return wmiClassesModel.IANet_VLAN.FindAll(x => GetPropertyValue(x, "Name") == deviceId);
    }

    /// <summary>
    /// Collect etrack.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <param name="InstanceName">Name of the instance.</param>
    /// <returns>System.String.</returns>
    public string CollectETrack(string deviceId, string InstanceName)
    {
        _ = new TraceObj();

        // When any IANet_PhysicalEthernetAdapter entries are cached, only that cache is consulted
        // and InstanceName is unused. If no entry has this DeviceId, Find returns null and
        // GetPropertyValue turns that into the not-available text.
        if (wmiClassesModel.IANet_PhysicalEthernetAdapter.Count > 0)
        {
            ManagementObject physicalEthernetAdapter = wmiClassesModel.IANet_PhysicalEthernetAdapter.Find(x => GetPropertyValue(x, "DeviceId") == deviceId);
            return GetPropertyValue(physicalEthernetAdapter, "ETrackID");
        }

        // Without cached adapters, the escaped instance name fills the query template, which then
        // runs against the ROOT\WMI namespace.
        string query = String.Format(Constants.IntelLan_ETrackIdQuery, EscapeWqlValue(InstanceName));
        var intlLanEETrackId = RequestFilteredData("ROOT\\WMI", query) as List<ManagementObject>;
        if (intlLanEETrackId == null)
        {
            return SSU.Resources.Format.ToolResource.notAvail;
        }

        foreach (ManagementObject physicalEthernetEepromWmi in intlLanEETrackId)
        {
            // The first result's Id is parsed as an unsigned 64-bit number and shown as uppercase
            // hex with a 0x prefix; 48879 gives 0xBEEF. Later results are ignored.
            UInt64 eTrackId = Convert.ToUInt64(GetPropertyValue(physicalEthernetEepromWmi, "Id"));
            return "0x" + eTrackId.ToString("X");
        }
        return SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect HBA Details.
    /// </summary>
    /// <param name="pnpDeviceId">The PNP device identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectHBADetails(string pnpDeviceId)
    {
        _ = new TraceObj();
        // The PNP device id often contains backslashes, so it is escaped before it fills the
        // association query template.
        var path = string.Format(Constants.SCSIControllerDeviceLinkQuery, EscapeWqlValue(pnpDeviceId));
        // HBA attributes come only from the cached list. When that list is empty, null is returned
        // before any WMI query runs.
        var HbaAttributes = GetWMIDataForSelectClass(Constants.MSFC_FcAdapterHBAAttributesPath);
        if (HbaAttributes.Count == 0)
        {
            return null;
        }

        var scsiDevices = RequestFilteredData(Constants.CIMV2, path) as List<ManagementObject>;
        if (scsiDevices == null)
        {
            return null;
        }
        // Pairs each SCSI device from the query with the cached attribute whose InstanceName
        // equals its DeviceID exactly. Devices are checked in query order and the first pair found
        // wins; no match gives null.
        foreach (ManagementObject scsiDevice in scsiDevices)
        {
            string deviceId = GetPropertyValue(scsiDevice, "DeviceID");
            foreach (ManagementObject hbaAttribute in HbaAttributes)
            {
                if (GetPropertyValue(hbaAttribute, "InstanceName") == deviceId)
                {
                    return hbaAttribute;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Collect logical ethernet adapters.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectLogicalEthernetAdapters(string deviceId)
    {
        _ = new TraceObj();
        // Exact DeviceId match. FindAll gives an empty list, not null, when nothing matches.
        return wmiClassesModel.IANet_LogicalEthernetAdapter.FindAll(x => GetPropertyValue(x, "DeviceId") == deviceId);
    }

    /// <summary>
    /// Collect memory.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectMemory()
    {
        _ = new TraceObj();
        // Returns the cached list itself rather than a copy, so later saves show up in what the
        // caller holds.
        return wmiClassesModel.Win32_PhysicalMemory;
    }

    /// <summary>
    /// Collect Motherboard.
    /// </summary>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectMotherboard()
    {
        _ = new TraceObj();
        // First cached motherboard entry, or null when the list is empty.
        return wmiClassesModel.Win32_Motherboard.Count > 0 ? wmiClassesModel.Win32_Motherboard[0] : null;
    }

    /// <summary>
    /// Collect network binding.
    /// </summary>
    /// <param name="Guid">The unique identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectNetworkBinding(string Guid)
    {
        _ = new TraceObj();
        // A binding matches when its InstanceID starts with the given GUID text and its Enabled
        // flag, which FormatResponse writes as the yes/no resource text, reads as yes.
        // StartsWith(string) uses a culture-sensitive, case-sensitive comparison and throws on a
        // null Guid.
        return wmiClassesModel.MSFT_NetAdapterBindingSettingData.FindAll(x => GetPropertyValue(x, "InstanceID").StartsWith(Guid) && GetPropertyValue(x, "Enabled") == SSU.Resources.Format.ToolResource.yes);
    }

    /// <summary>
    /// Collect network configuration data.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectNetworkConfigData(string index)
    {
        // Index is stored as a number and formatted with ToString, so the caller passes decimal
        // text, for example "7". Only exact text matches count.
        return wmiClassesModel.Win32_NetworkAdapterConfiguration.FindAll(x => GetPropertyValue(x, "Index") == index);
    }

    /// <summary>
    /// Collect network data.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectNetworkData()
    {
        _ = new TraceObj();
        // PhysicalAdapter is a WMI boolean written as the yes/no resource text, so only adapters
        // flagged true are kept. A missing flag reads as not-available and is dropped.
        return wmiClassesModel.Win32_NetworkAdapter.FindAll(x => GetPropertyValue(x, "PhysicalAdapter") == SSU.Resources.Format.ToolResource.yes);
    }

    /// <summary>
    /// Collect page file usage data.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPageFileUsageData()
    {
        _ = new TraceObj();
        // Falls back to a new empty list when the model list is null, so callers can always
        // enumerate the result.
        return wmiClassesModel.Win32_PageFileUsage ?? new List<ManagementObject>();
    }

    /// <summary>
    /// Collect PRO/Set data.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectProSetData(string deviceId)
    {
        _ = new TraceObj();
        // Adapter settings whose ParentID equals the device id exactly. This reads only the cache.
        return wmiClassesModel.IANet_AdapterSettingString.FindAll(x => GetPropertyValue(x, "ParentID") == deviceId);
    }

    /// <summary>
    /// Collect nvm version.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <param name="InstanceName">Name of the instance.</param>
    /// <returns>System.String.</returns>
    public string CollectNVMVersion(string deviceId, string InstanceName)
    {
        _ = new TraceObj();

        // Same two-source rule as CollectETrack: a non-empty adapter cache is used on its own, and
        // the WMI query runs only when that cache is empty.
        if (wmiClassesModel.IANet_PhysicalEthernetAdapter.Count > 0)
        {
            ManagementObject physicalEthernetAdapter = wmiClassesModel.IANet_PhysicalEthernetAdapter.Find(x => GetPropertyValue(x, "DeviceId") == deviceId);
            return GetPropertyValue(physicalEthernetAdapter, "NVMVersion");
        }

        string query = string.Format(Constants.IntelLan_EEpromVersionQuery, EscapeWqlValue(InstanceName));
        var intlLanEpromVersion = RequestFilteredData(Constants.WMI, query) as List<ManagementObject>;
        if (intlLanEpromVersion == null)
        {
            return SSU.Resources.Format.ToolResource.notAvail;
        }

        foreach (ManagementObject epromVersionData in intlLanEpromVersion)
        {
            // Only the low 16 bits of Version are used. The high byte of that word is the major
            // number and the low byte is the minor number. For example, 0x00010203 (66051) has the
            // low word 0x0203, so the result is "2.3".
            int nvmVersion = Convert.ToInt32(GetPropertyValue(epromVersionData, "Version"));
            int majorVersion = HighByte(LowWord(nvmVersion));
            int minorVersion = LowByte(LowWord(nvmVersion));
            return majorVersion.ToString() + '.' + minorVersion.ToString();
        }
        return SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect power manager device enable.
    /// </summary>
    /// <param name="pnpDeviceID">The PNP device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPowerMgmt_DeviceEnable(string pnpDeviceID)
    {
        _ = new TraceObj();
        // Matching is by prefix: any InstanceName that starts with the PNP device id counts, so an
        // instance name carrying a suffix after the id still matches.
        return wmiClassesModel.MSPower_DeviceEnable.FindAll(x => GetPropertyValue(x, "InstanceName").StartsWith(pnpDeviceID));
    }

    /// <summary>
    /// Collect power manager device wake enable.
    /// </summary>
    /// <param name="pnpDeviceID">The PNP device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPowerMgmt_DeviceWakeEnable(string pnpDeviceID)
    {
        _ = new TraceObj();
        // Same prefix match as the device-enable lookup, applied to the wake-enable cache.
        return wmiClassesModel.MSPower_DeviceWakeEnable.FindAll(x => GetPropertyValue(x, "InstanceName").StartsWith(pnpDeviceID));
    }

    /// <summary>
    /// Collect power manager device wake on magic packet.
    /// </summary>
    /// <param name="pnpDeviceID">The PNP device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPowerMgmt_DeviceWakeOnMagicPkt(string pnpDeviceID)
    {
        _ = new TraceObj();
        // Same prefix match, applied to the cached magic-packet-only wake entries.
        return wmiClassesModel.MSNdis_DeviceWakeOnMagicPacketOnly.FindAll(x => GetPropertyValue(x, "InstanceName").StartsWith(pnpDeviceID));
    }

    /// <summary>
    /// Collect parent IANetVLAN.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectParentIANetVLAN(string deviceId)
    {
        _ = new TraceObj();
        // VLANs whose ParentID equals the device id, as opposed to the Name match in
        // CollectDirectIANetVLAN.
        return wmiClassesModel.IANet_VLAN.FindAll(x => GetPropertyValue(x, "ParentID") == deviceId);
    }

    /// <summary>
    /// Collect part number.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <param name="InstanceName">Name of the instance.</param>
    /// <returns>System.String.</returns>
    public string CollectPartNumber(string deviceId, string InstanceName)
    {
        _ = new TraceObj();

        // Same two-source rule as CollectETrack and CollectNVMVersion. With cached adapters, the
        // PartNumber property is returned, or the not-available text when no adapter matches.
        if (wmiClassesModel.IANet_PhysicalEthernetAdapter.Count > 0)
        {
            ManagementObject physicalEthernetAdapter = wmiClassesModel.IANet_PhysicalEthernetAdapter.Find(x => GetPropertyValue(x, "DeviceId") == deviceId);
            return GetPropertyValue(physicalEthernetAdapter, "PartNumber");
        }

        string query = String.Format(Constants.IntlLan_PartNumberStringQuery, EscapeWqlValue(InstanceName));
        var intlLanPartNumberStrings = RequestFilteredData("ROOT\\WMI", query) as List<ManagementObject>;
        if (intlLanPartNumberStrings == null)
        {
            return SSU.Resources.Format.ToolResource.notAvail;
        }

        foreach (ManagementObject partNumberStringWmi in intlLanPartNumberStrings)
        {
            // Returns the first result's PartNumberString unchanged. An empty result set falls
            // through to the not-available text.
            return GetPropertyValue(partNumberStringWmi, "PartNumberString");
        }
        return SSU.Resources.Format.ToolResource.notAvail;
    }

    /// <summary>
    /// Collect chip set.
    /// </summary>
    /// <returns>System.String.</returns>
    public string CollectChipSet()
    {
        _ = new TraceObj();
        // Finds the first cached PNP entity whose formatted Caption contains the chipset marker
        // text from the Motherboard resources.
        var PNPEntity = wmiClassesModel.Win32_PNPEntity.Find(x => GetPropertyValue(x, "Caption").Contains(SSU.Resources.Format.Motherboard.Chipset));
        string chipset = SSU.Resources.Format.ToolResource.notAvail;
        if (PNPEntity != null)
        {
            string caption = PNPEntity.GetPropertyValue("Caption").ToString();
            int index = caption.IndexOf(SSU.Resources.Format.Motherboard.Chipset);
            // Keeps the caption text that comes before the marker. With a marker M and the caption
            // "ABC M Device", this gives "ABC ". A marker at position 0 leaves the not-available
            // text, since nothing comes before it.
            if (index > 0)
                chipset = caption.Substring(0, index);
        }
        return chipset.NullTrim();
    }

    /// <summary>
    /// Collect PNP entity.
    /// </summary>
    /// <param name="pnpDeviceId">The PNP device identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectPNPEntity(string pnpDeviceId)
    {
        _ = new TraceObj();
        // Exact DeviceID match. Find returns the first match, or null when there is none.
        return wmiClassesModel.Win32_PNPEntity.Find(x => GetPropertyValue(x, "DeviceID") == pnpDeviceId);
    }

    /// <summary>
    /// Collect PNP entity.
    /// </summary>
    /// <param name="processorName">Name of the processor.</param>
    /// <param name="guid">The unique identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectPNPEntity(string processorName, string guid)
    {
        _ = new TraceObj();
        // Both ClassGUID and Caption must match exactly. The first such entity in cache order is
        // returned.
        return wmiClassesModel.Win32_PNPEntity.Find(x => GetPropertyValue(x, "ClassGUID") == guid && GetPropertyValue(x, "Caption") == processorName);
    }

    /// <summary>
    /// Collect processors.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectProcessor()
    {
        _ = new TraceObj();
        var processors = new List<ManagementObject>();
        // Queries WMI on every call instead of reading the cached Win32_Processor list. Failure or
        // zero instances give an empty list.
        var queryResponse = RequestFullData(Constants.CIMV2, Constants.ProcessorPath);
        if(queryResponse == null)
        {
            return processors;
        }
        foreach (ManagementObject processor in queryResponse)
        {
            processors.Add(processor);
        }
        return processors;
    }

    /// <summary>
    /// Collect PROSet.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPROSet(string deviceId)
    {
        _ = new TraceObj();
        // Returns every cached physical adapter with this DeviceId. This is the same list that
        // CollectETrack, CollectNVMVersion and CollectPartNumber consult.
        return wmiClassesModel.IANet_PhysicalEthernetAdapter.FindAll(x => GetPropertyValue(x, "DeviceId") == deviceId);
    }

    /// <summary>
    /// Collect select network data.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject CollectSelectNetworkData(string deviceId)
    {
        _ = new TraceObj();
        // First cached adapter whose DeviceID matches exactly, or null.
        return wmiClassesModel.Win32_NetworkAdapter.Find(x => GetPropertyValue(x, "DeviceID") == deviceId);
    }

    /// <summary>
    /// Collect sound cards.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectSoundCards()
    {
        _ = new TraceObj();
        var soundCards = new List<ManagementObject>();
        // Fresh WMI query on each call. Failure or zero instances give an empty list.
        var queryResponse = RequestFullData(Constants.CIMV2, Constants.SoundCardPath);
        if(queryResponse == null)
        {
            return soundCards;
        }
        foreach (ManagementObject soundCard in queryResponse)
        {
            soundCards.Add(soundCard);
        }
        return soundCards;
    }

    /// <summary>
    /// Collect team adapters.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectTeamAdapters(string deviceId)
    {
        _ = new TraceObj();
        // Team entries whose DeviceId matches exactly. CollectTeamOfAdaptersData below returns the
        // whole list.
        return wmiClassesModel.IANet_TeamOfAdapters.FindAll(x => GetPropertyValue(x, "DeviceId") == deviceId);
    }

    /// <summary>
    /// Collect team of adapters data.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectTeamOfAdaptersData()
    {
        _ = new TraceObj();
        // The cached list itself, unfiltered.
        return wmiClassesModel.IANet_TeamOfAdapters;
    }

    /// <summary>
    /// Collect video data.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectVideoData()
    {
        _ = new TraceObj();
        // The cached video controller list itself, unfiltered.
        return wmiClassesModel.Win32_VideoController;
    }

    /// <summary>
    /// Collect volumes.
    /// </summary>
    /// <param name="logicalDisk">The logical disk.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectVolumes(string logicalDisk)
    {
        _ = new TraceObj();
        // A null drive letter returns the whole cached volume list. Otherwise, only volumes whose
        // DriveLetter text equals the argument exactly are returned, for example "C:".
        return logicalDisk == null ? wmiClassesModel.Win32_Volumn : wmiClassesModel.Win32_Volumn.FindAll(x => GetPropertyValue(x, "DriveLetter") == logicalDisk);
    }

    /// <summary>
    /// Collect log events.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectLogEvents(string LogFile = null, string EventType = null)
    {
        _ = new TraceObj();

        // Without a log file name, every event instance is fetched and copied, and EventType is
        // ignored.
        if (LogFile == null)
        {
            var NTLogEvent = new List<ManagementObject>();
            var queryResponse = RequestFullData(Constants.CIMV2, Constants.LogEventPath);
            if(queryResponse == null)
            {
                return NTLogEvent;
            }
            foreach (ManagementObject logEvent in queryResponse)
            {
                NTLogEvent.Add(logEvent);
            }
            return NTLogEvent;
        }
        else
        {
            // Both values are escaped for the quoted literals of the template. A null EventType
            // stays null and string.Format writes it as empty text. This branch returns null when
            // the query fails, unlike the other branch, which returns an empty list.
            string query = string.Format(Constants.LogEventQuery, EscapeWqlValue(LogFile), EscapeWqlValue(EventType));
            return RequestFilteredData(Constants.CIMV2, query) as List<ManagementObject>;
        }
    }

    /// <summary>
    /// Collect installed updates data.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectInstalledUpdatesData()
    {
        _ = new TraceObj();
        var QuickFixEngineering = new List<ManagementObject>();
        // Same copy pattern as the other full-class fetches: null from RequestFullData becomes an
        // empty list.
        var queryResponse = RequestFullData(Constants.CIMV2, Constants.KbFixPath);
        if (queryResponse == null)
        {
            return QuickFixEngineering;
        }
        foreach (ManagementObject quickFixEngineering in queryResponse)
        {
            QuickFixEngineering.Add(quickFixEngineering);
        }
        return QuickFixEngineering;
    }

    /// <summary>
    /// Collect physical disk information.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectPhysicalDiskInfo()
    {
        _ = new TraceObj();
        var PhysicalDisks = new List<ManagementObject>();
        // Uses the storage namespace constant rather than CIMV2. A scope already marked invalid
        // gives an empty list.
        var queryResponse = RequestFullData(Constants.StorageNamespace, Constants.PhysicalDiskPath);
        if (queryResponse == null)
        {
            return PhysicalDisks;
        }
        foreach (ManagementObject PhysicalDisk in queryResponse)
        {
            PhysicalDisks.Add(PhysicalDisk);
        }
        return PhysicalDisks;
    }

    /// <summary>
    /// Collect smBios.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectSmBios()
    {
        _ = new TraceObj();
        var smBios = new List<ManagementObject>();
        // Builds the searcher from the scope and query strings. Get runs the query, and the result
        // collection and the searcher are both disposed after the instances are copied. No catch
        // exists here, so a failing query throws to the caller, and invalidNameSpaces is neither
        // checked nor updated.
        var query = new ManagementObjectSearcher(Constants.WMI, Constants.SmBiosPath);
        if (query == null)
        {
            return smBios;
        }
        var queryResponse = query.Get();
        foreach (ManagementObject data in queryResponse)
        {
            smBios.Add(data);
        }
        queryResponse.Dispose();
        query.Dispose();
        return smBios;
    }

    /// <summary>
    /// Collect Intel ME LMS version.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectMeLmsVersion()
    {
        _ = new TraceObj();
        var lmsVersion = new List<ManagementObject>();
        // Same direct-search pattern as CollectSmBios, but with the CIMV2 scope and the LMS
        // version query.
        var query = new ManagementObjectSearcher(Constants.CIMV2, Constants.MeLmsVersionQuery);
        if (query == null)
        {
            return lmsVersion;
        }
        var queryResponse = query.Get();
        foreach (ManagementObject data in queryResponse)
        {
            lmsVersion.Add(data);
        }
        queryResponse.Dispose();
        query.Dispose();
        return lmsVersion;
    }

    /// <summary>
    /// Collect Intel ME LMS version.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> CollectMeLmsVersionLocal()
    {
        _ = new TraceObj();
        var lmsVersion = new List<ManagementObject>();
        // Same pattern again, with the local LMS version query.
        var query = new ManagementObjectSearcher(Constants.CIMV2, Constants.MeLmsVersionLocalQuery);
        if (query == null)
        {
            return lmsVersion;
        }
        var queryResponse = query.Get();
        foreach (ManagementObject data in queryResponse)
        {
            lmsVersion.Add(data);
        }
        queryResponse.Dispose();
        query.Dispose();
        return lmsVersion;
    }

    /// <summary>
    /// Find system driver.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject FindSystemDriver(string deviceId)
    {
        _ = new TraceObj();
        // The device id is escaped before it fills the association query, because PNP ids contain
        // backslashes.
        string selector = string.Format(Constants.SystemDriverPNPEntityLinkQuery, EscapeWqlValue(deviceId));
        var associatedDrivers = RequestFilteredData(Constants.CIMV2, selector) as List<ManagementObject>;
        if (associatedDrivers != null)
        {
            // Returns the first associated driver, if any. A failed or empty query gives null.
            foreach (ManagementObject systemDriver in associatedDrivers)
            {
                return systemDriver;
            }
        }
        return null;
    }

    /// <summary>
    /// Find logical disks.
    /// </summary>
    /// <param name="deviceId">The device identifier.</param>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> FindLogicalDisks(string deviceId)
    {
        _ = new TraceObj();
        var logicalDisks = new List<ManagementObject>();
        // Two association hops: first from the disk drive to its partitions, then from each
        // partition to its logical disks. Results from every partition are appended in query
        // order.
        string selector = string.Format(Constants.DiskDriveToDiskPartitionLinkQuery, EscapeWqlValue(deviceId));
        var partitions = RequestFilteredData(Constants.CIMV2, selector) as List<ManagementObject>;
        if (partitions != null)
        {
            foreach (ManagementObject partition in partitions)
            {
                // The partition's DeviceID is read directly from Properties and escaped before it
                // fills the second query template.
                string partitionSelector = string.Format(Constants.LogicalDiskToPartitionLinkQuery, EscapeWqlValue(partition.Properties["DeviceID"].Value.ToString()));
                var partitionLogicalDisks = RequestFilteredData(Constants.CIMV2, partitionSelector) as List<ManagementObject>;
                // A failed per-partition query is skipped, so the other partitions still
                // contribute their disks.
                if (partitionLogicalDisks != null)
                {
                    foreach (ManagementObject logicalDisk in partitionLogicalDisks)
                    {
                        logicalDisks.Add(logicalDisk);
                    }
                }
            }
        }
        return logicalDisks;
    }

    /// <summary>
    /// Find signed driver.
    /// </summary>
    /// <param name="pnpDeviceID">The PNP device identifier.</param>
    /// <returns>ManagementObject.</returns>
    public ManagementObject FindSignedDriver(string pnpDeviceID)
    {
        _ = new TraceObj();
        // Scans the cached signed-driver list in order and returns the first exact DeviceID match,
        // or null. Nothing is queried here.
        var signedDrivers = GetWMIDataForSelectClass(Constants.PNPSignedDriverPath);
        foreach (ManagementObject signedDriver in signedDrivers)
        {
            if (GetPropertyValue(signedDriver, "DeviceID") == pnpDeviceID)
            {
                return signedDriver;
            }
        }
        return null;
    }

    /// <summary>
    /// Get disk drives.
    /// </summary>
    /// <returns>IEnumerable&lt;ManagementObject&gt;.</returns>
    public IEnumerable<ManagementObject> GetDiskDrives()
    {
        _ = new TraceObj();
        // The cached disk drive list itself, by reference.
        return GetWMIDataForSelectClass(Constants.DiskDrivePath);
    }

    /// <summary>
    /// Get property value.
    /// </summary>
    /// <param name="classObject">The class object.</param>
    /// <param name="propertyName">Name of the property.</param>
    /// <returns>System.String.</returns>
    public string GetPropertyValue(ManagementObject classObject, string propertyName)
    {
        _ = new TraceObj();
        // A null object, a null or whitespace-only value, and any exception from the read or from
        // formatting all map to the same not-available text, so callers cannot tell these cases
        // apart.
        if (classObject == null)
        {
            return SSU.Resources.Format.ToolResource.notAvail;
        }
        try
        {
            object returnValue = classObject.GetPropertyValue(propertyName);
            // The blank check runs on the raw value's ToString. An empty string[] passes this
            // check because its ToString is the type name, and ConsolidateData then returns empty
            // text.
            return returnValue == null || returnValue.ToString().Trim() == string.Empty ? SSU.Resources.Format.ToolResource.notAvail : FormatResponse(returnValue, propertyName);
        }
        catch
        {
            return SSU.Resources.Format.ToolResource.notAvail;
        }
    }

    /// <summary>
    /// Gets the property value test.
    /// </summary>
    /// <param name="classObject">The class object.</param>
    /// <param name="propertyName">Name of the property.</param>
    /// <returns><c>true</c> if this instance has access to the property value, <c>false</c> otherwise.</returns>
    public bool GetPropertyValueTest(ManagementObject classObject, string propertyName)
    {
        _ = new TraceObj();
        try
        {
            // The value is discarded; only whether the read throws matters, as it does for a
            // property the class lacks. A null classObject also throws inside the try and gives
            // false.
            classObject.GetPropertyValue(propertyName);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Request for returning the filtered data based on a query applied under a specified WMI Node.
    /// </summary>
    /// <param name="scopeDetails">Namespace from where the data should be extracted.</param>
    /// <param name="queryString">QueryString - Query to be inspected over the Namespace to extract the available data for WMI Class.</param>
    /// <returns>The matching objects, or null if the query failed.</returns>
    public IEnumerable<ManagementObject> RequestFilteredData(string scopeDetails, string queryString)
    {
        TraceObj t = new TraceObj();
        var ResponseCollection = new List<ManagementObject>();
        ManagementObjectSearcher searcher = null;
        try
        {
            //--1. Check for the invalid Namespace, if available, prevent the further processing with the namespace path.
            if ((invalidNameSpaces.Count > 0) && (invalidNameSpaces.Contains(scopeDetails)))
                return null;

            //--2. Process to retrieve the Wmi Object collection from the path.
            searcher = new ManagementObjectSearcher(scopeDetails, queryString);
            // Get runs the query. Any exception while enumerating goes to the catch below, and
            // items gathered so far are discarded.
            foreach (ManagementObject wmiObject in searcher.Get())
            {
                ResponseCollection.Add(wmiObject);
            }
            // An empty result gives an empty list, not null, unlike RequestFullData.
            return ResponseCollection;
        }
        catch (Exception wmiRequestException)
        {
            // Only an exception whose trimmed message equals the invalid-namespace resource text
            // marks the scope. Other failures are logged and retried on later calls.
            if (wmiRequestException.Message.Trim() == SSU.Resources.Format.ToolResource.InvalidNamespace)
                invalidNameSpaces.Add(scopeDetails);

            t.Error(string.Format(SSU.Resources.Format.ToolResource.QueryExceptionMessage, scopeDetails, queryString, wmiRequestException.Message));
            return null;
        }
        finally
        {
            // Disposes the searcher on every path. For the early return on a known-bad scope it is
            // still null, so the null-conditional call is needed.
            searcher?.Dispose();
        }
    }

    /// <summary>
    /// Save WMI data of a class to its class container for a specific scope.
    /// </summary>
    /// <param name="scope">String: Scope</param>
    /// <param name="path">The WMI class path.</param>
    public bool SaveClassData(string scope, string path)
    {
        _ = new TraceObj();
        // Resolves the target cache list first. An unmapped path throws
        // ArgumentOutOfRangeException from GetWMIDataForSelectClass before WMI is contacted.
        var wmiDataContainer = GetWMIDataForSelectClass(path);
        var classInstanceCollection = RequestFullData(scope, path);
        // True only when instances were appended. A failure, a known-bad scope or a class with
        // zero instances gives false and leaves the cache unchanged.
        if (classInstanceCollection != null && classInstanceCollection.Count > 0)
        {
            foreach (ManagementObject classInstance in classInstanceCollection)
            {
                wmiDataContainer.Add(classInstance);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Appends instances of several class paths under one scope into the single cache list chosen
    /// by wmiClassPath. A failed or empty path is skipped and the rest still run. The result is
    /// true only when that list ends up empty, counting entries it held before this call.
    /// </summary>
    public bool SaveClassesData(string scope, string wmiClassPath, string[] paths)
    {
        TraceObj t = new TraceObj();
        var wmiDataContainer = GetWMIDataForSelectClass(wmiClassPath);

        foreach (string path in paths)
        {
            t.Error("Test Message path: " + path + ", " + scope);
            var classInstanceCollection = RequestFullData(scope, path);
            if (classInstanceCollection != null)
            {
                foreach (ManagementObject classInstance in classInstanceCollection)
                {
                    wmiDataContainer.Add(classInstance);
                }

            }
        }
        t.Error("Test Message count: " + wmiDataContainer.Count);
        return wmiDataContainer.Count <= 0;
    }

    /// <summary>
    /// Keeps bits 0-15, so 0x12345678 gives 0x5678.
    /// </summary>
    private int LowWord(int number)
    {
        _ = new TraceObj();
        return number & 0xffff;
    }

    /// <summary>
    /// Keeps bits 0-7, so 0x5678 gives 0x78.
    /// </summary>
    private int LowByte(int number)
    {
        _ = new TraceObj();
        return number & 0xff;
    }

    /// <summary>
    /// Shifts right by 8, then masks, giving bits 8-15, so 0x5678 gives 0x56. Sign bits brought in
    /// by the arithmetic shift of a negative input are removed by the mask.
    /// </summary>
    private int HighByte(int number)
    {
        _ = new TraceObj();
        return (number >> 8) & 0xff;
    }

    /// <summary>
    /// Puts a backslash before each backslash and single quote so the value can sit inside a
    /// quoted WQL literal. A null value stays null.
    /// </summary>
    private static string EscapeWqlValue(string value)
    {
        // Backslashes are doubled before quotes are escaped. In the other order, the backslash
        // just added before each quote would be doubled too. For example, a'b\c becomes a\'b\\c.
        return value?.Replace("\\", "\\\\").Replace("'", "\\'");
    }

    /// <summary>
    /// Joins a string[] value with ';' and no spaces, so {"a","b"} gives "a;b". The separator is
    /// added only once text exists, so leading empty elements vanish: {"","b"} gives "b". An empty
    /// array gives empty text.
    /// </summary>
    private string ConsolidateData(object selectedArray)
    {
        _ = new TraceObj();

        var ConsolidatedData = "";

        // FormatResponse calls this only after an exact string[] type check, so the cast holds.
        var dataArray = (string[])selectedArray;
        for (var index = 0; index < dataArray.Length; index++)
        {
            if (ConsolidatedData.Length > 0)
            {
                ConsolidatedData = $"{ConsolidatedData};";
            }
            ConsolidatedData = $"{ConsolidatedData}{dataArray[index]}";
        }

        return ConsolidatedData;
    }

    /// <summary>
    /// Same join for ushort[] values, with each value written in decimal; {1,3} gives "1;3". This
    /// is the form CollectPowerManagementCapabilities splits apart again.
    /// </summary>
    private string ConsolidateUndefinedData(object selectedArray)
    {
        _ = new TraceObj();

        var ConsolidatedData = "";

        var dataArray = (ushort[])selectedArray;
        for (var index = 0; index < dataArray.Length; index++)
        {
            if (ConsolidatedData.Length > 0)
            {
                ConsolidatedData = $"{ConsolidatedData};";
            }
            ConsolidatedData = $"{ConsolidatedData}{dataArray[index].ToString()}";
        }

        return ConsolidatedData;
    }

    /// <summary>
    /// Maps each byte to the char with the same code and stops at the first zero byte, so the
    /// NUL-terminated buffer {65,66,0,67} gives "AB".
    /// </summary>
    private string TranslateByteArray(object selectedArray)
    {
        _ = new TraceObj();

        var translatedValue = "";

        byte[] dataArray = (byte[])selectedArray;
        foreach (var data in dataArray)
        {
            var character = Convert.ToChar(data);
            if (character == 0)
            {
                break;
            }
            translatedValue = $"{translatedValue}{character}";
        }

        return translatedValue;
    }

    private string FormatResponse(object returnValue, string propertyName)
    {
        _ = new TraceObj();

        // Types are compared exactly. Only the listed array types are joined; other arrays and all
        // numeric types fall through to ToString.
        var type = returnValue.GetType();
        if (type == typeof(bool))
        {
            // Bools become the yes/no resource texts, which the filters in CollectNetworkBinding
            // and CollectNetworkData compare against.
            return !(bool)returnValue ? SSU.Resources.Format.ToolResource.no : SSU.Resources.Format.ToolResource.yes;
        }
        if (type == typeof(string[]))
        {
            return ConsolidateData(returnValue);
        }
        if (type == typeof(ushort[]))
        {
            return ConsolidateUndefinedData(returnValue);
        }
        if (type == typeof(byte[]))
        {
            return TranslateByteArray(returnValue);
        }
        if (type == typeof(DateTime))
        {
            var dateTime = (DateTime)returnValue;
            // hh with tt gives a 12-hour clock. In a custom format, '/' and the AM/PM designator
            // come from the current culture.
            return dateTime.ToString("MM/dd/yyyy hh:mm tt");
        }
        // WMI sends CIM datetimes as strings, so these named properties and any property ending in
        // Date are parsed by ManagementDateTimeConverter and shown in UTC. DateTime values above
        // are shown without conversion. An unparsable string throws, and GetPropertyValue turns
        // that into the not-available text.
        if (type == typeof(string) && (propertyName == "DHCPLeaseObtained" || propertyName == "DHCPLeaseExpires" || propertyName == "TimeOfLastReset" || propertyName.EndsWith("Date")))
        {
            var dateTime = ManagementDateTimeConverter.ToDateTime(returnValue.ToString()).ToUniversalTime();
            return dateTime.ToString("MM/dd/yyyy hh:mm tt");
        }
        return returnValue.ToString();
    }

    /// <summary>
    /// Gets the WMI data for the selected WMI class.
    /// </summary>
    /// <param name="queryString">String: Class Path value</param>
    /// <returns>List of ManagementObject</returns>
    private List<ManagementObject> GetWMIDataForSelectClass(string queryString)
    {
        _ = new TraceObj();

        // Maps a class path constant to the model list for that class and returns the list by
        // reference, so callers that add to it fill the cache. Case labels must be distinct
        // compile-time constants, and any other string throws ArgumentOutOfRangeException.
        switch (queryString)
        {
            case Constants.DiskDrivePath:
                {
                    return wmiClassesModel.Win32_DiskDrive;
                }
            case Constants.SCSIControllerDeviceLinkQuery:
                {
                    return wmiClassesModel.Win32_SCSIController;
                }
            case Constants.LogicalDiskPath:
                {
                    return wmiClassesModel.Win32_LogicalDisk;
                }
            case Constants.VolumnPath:
                {
                    return wmiClassesModel.Win32_Volumn;
                }
            case Constants.PNPSignedDriverPath:
                {
                    return wmiClassesModel.Win32_PNPSignedDriver;
                }
            case Constants.PNPEntityPath:
                {
                    return wmiClassesModel.Win32_PNPEntity;
                }
            case Constants.NetworkAdapterPath:
                {
                    return wmiClassesModel.Win32_NetworkAdapter;
                }
            case Constants.VideoControllerPath:
                {
                    return wmiClassesModel.Win32_VideoController;
                }
            case Constants.NetworkAdapterConfigurationPath:
                {
                    return wmiClassesModel.Win32_NetworkAdapterConfiguration;
                }
            case Constants.PhysicalMemoryPath:
                {
                    return wmiClassesModel.Win32_PhysicalMemory;
                }
            case Constants.ProcessorPath:
                {
                    return wmiClassesModel.Win32_Processor;
                }
            case Constants.MotherboardDevicePath:
                {
                    return wmiClassesModel.Win32_Motherboard;
                }
            case Constants.BaseboardPath:
                {
                    return wmiClassesModel.Win32_Baseboard;
                }
            case Constants.BiosPath:
                {
                    return wmiClassesModel.Win32_BIOS;
                }
            case Constants.PageFileUsagePath:
                {
                    return wmiClassesModel.Win32_PageFileUsage;
                }
            case Constants.LogEventPath:
                {
                    return wmiClassesModel.Win32_NTLogEvent;
                }
            case Constants.KbFixPath:
                {
                    return wmiClassesModel.Win32_QuickFixEngineering;
                }
            case Constants.MSFC_FcAdapterHBAAttributesPath:
                {
                    return wmiClassesModel.MSFC_FcAdapterHBAAttributes;
                }
            case Constants.MSFT_NetAdapterBindingSettingDataPath:
                {
                    return wmiClassesModel.MSFT_NetAdapterBindingSettingData;
                }
            // Physical disks map to MSFT_PhysicalDisk, although CollectPhysicalDiskInfo queries
            // WMI directly instead of reading this list.
            case Constants.PhysicalDiskPath:
                {
                    return wmiClassesModel.MSFT_PhysicalDisk;
                }
            case Constants.MSPower_DeviceEnable:
                {
                    return wmiClassesModel.MSPower_DeviceEnable;
                }
            case Constants.MSPower_DeviceWakeEnable:
                {
                    return wmiClassesModel.MSPower_DeviceWakeEnable;
                }
            // The magic-packet path fills the MSNdis list, which is the one
            // CollectPowerMgmt_DeviceWakeOnMagicPkt reads.
            case Constants.MSPower_DeviceWakeMagicPacket:
                {
                    return wmiClassesModel.MSNdis_DeviceWakeOnMagicPacketOnly;
                }
            case Constants.IANetVLANPath:
                {
                    return wmiClassesModel.IANet_VLAN;
                }
            case Constants.IANetTeamOfAdaptersPath:
                {
                    return wmiClassesModel.IANet_TeamOfAdapters;
                }
            case Constants.IANetPhysicalEthernetAdapterPath:
                {
                    return wmiClassesModel.IANet_PhysicalEthernetAdapter;
                }
            case Constants.IANetLogicalEthernetAdapterPath:
                {
                    return wmiClassesModel.IANet_LogicalEthernetAdapter;
                }
            case Constants.IANetAdapterSettingPath:
                {
                    return wmiClassesModel.IANet_AdapterSettingString;
                }
            default:
                {
                    throw new ArgumentOutOfRangeException(nameof(queryString));
                }
        }
    }

    /// <summary>
    /// Fetches all instances of a class path under a scope. It returns null for a known-bad scope,
    /// a failure, or zero instances, and otherwise returns the instance collection to the caller.
    /// </summary>
    private ManagementObjectCollection RequestFullData(string scopeDetails, string pathDetails)
    {
        TraceObj t = new TraceObj();
        // A known-bad scope returns null before any WMI object is built.
        if ((invalidNameSpaces.Count > 0) && (invalidNameSpaces.Contains(scopeDetails)))
            return null;

        ManagementClass classInstance = null;
        try
        {
            // No context, no timeout, and amended qualifiers requested.
            var getOptions = new ObjectGetOptions(null, TimeSpan.MaxValue, true);
            var scope = new ManagementScope(scopeDetails);
            var objectPath = new ManagementPath(pathDetails);
            classInstance = new ManagementClass(scope, objectPath, getOptions);

            var managementObjectCollection = classInstance.GetInstances();
            // An empty instance set returns null, the same as a failure, so callers treat null as
            // nothing to add.
            if (managementObjectCollection.Count > 0)
                return managementObjectCollection;
            return null;
        }
        catch (Exception wmiRequestException)
        {
            // Same marking rule as in RequestFilteredData: only the exact invalid-namespace
            // message blocks the scope for later calls.
            if (wmiRequestException.Message.Trim() == SSU.Resources.Format.ToolResource.InvalidNamespace)
                invalidNameSpaces.Add(scopeDetails);

            t.Error(string.Format(SSU.Resources.Format.ToolResource.QueryExceptionMessage, scopeDetails, pathDetails, wmiRequestException.Message));
            return null;
        }
        finally
        {
            // Only the ManagementClass is disposed here; the returned collection stays with the
            // caller.
            classInstance?.Dispose();
        }
    }
}
