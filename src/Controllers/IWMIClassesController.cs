using System.Collections.Generic;
using System.Management;

namespace SSU.Controllers
{
    /// <summary>
    /// Utilize Windows Management Instrumentation 
    /// https://learn.microsoft.com/en-us/windows/win32/wmisdk/about-wmi
    /// </summary>
    public interface IWMIClassesController
    {
        #region common WMI
        /// <summary>
        /// Calculate free space available in bytes
        /// </summary>
        /// <param name="logicalDisks"></param>
        /// <returns></returns>
        string CalculateFreeSpace(IEnumerable<ManagementObject> logicalDisks);

        // Return the description unless it's just a place holder.
        string CollectAvailabilityDescription(ManagementObject selectNode);

        /// <summary>
        /// Retrieve primary cache
        /// </summary>
        /// <returns></returns>
        ManagementObject CollectPrimaryCache();


        /// <summary>
        /// Find HBA details
        /// </summary>
        /// <param name="pnpDeviceId"></param>
        /// <returns></returns>
        ManagementObject CollectHBADetails(string pnpDeviceId);



        /// <summary>
        /// Get Board Information
        /// </summary>
        /// <returns></returns>
        string CollectChipSet();


        /// <summary>
        /// Collect BIOS Information
        /// </summary>
        /// <returns></returns>
        ManagementObject CollectBIOS();

        /// <summary>
        /// Get BIOS Version
        /// </summary>
        /// <returns></returns>
        string CollectBIOSVersion();


        /// <summary>
        /// Collect Power Mgmt Capabilities for the current processor 
        /// </summary>
        /// <returns></returns>
        string CollectPowerManagementCapabilities(ManagementObject device);


        /// <summary>
        /// Find specific PNPEntity based on PNPDeviceID
        /// </summary>
        /// <param name="pnpDeviceId"></param>
        /// <returns></returns>
        ManagementObject CollectPNPEntity(string pnpDeviceId);

        /// <summary>
        /// Find specific processor PNPEntity
        /// </summary>
        /// <param name="processorName"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        ManagementObject CollectPNPEntity(string processorName, string guid);

        /// <summary>
        /// Collect PROSet for node with a matching
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectProSetData(string deviceId);

        /// <summary>
        /// Collect Team details
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectTeamOfAdaptersData();

        /// <summary>
        /// Collect details about volumes
        /// </summary>
        /// <param name="logicalDisk"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectVolumes(string logicalDisk);

        /// <summary>
        /// Find Logical disk for the deviceId
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns>A single logical disk
        /// </returns>
        IEnumerable<ManagementObject> FindLogicalDisks(string deviceId);

        /// <summary>
        /// Find system driver based data linking between PNPEntity and Driver
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        ManagementObject FindSystemDriver(string deviceId);

        /// <summary>
        /// Find signed driver based on PNPEntity
        /// </summary>
        /// <param name="pnpDeviceID"></param>
        /// <returns></returns>
        ManagementObject FindSignedDriver(string pnpDeviceID);

        /// <summary>
        /// Get disk drives info
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> GetDiskDrives();

        /// <summary>
        /// Get Property Value
        /// </summary>
        /// <param name="classObject"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        string GetPropertyValue(ManagementObject classObject, string propertyName);

        /// <summary>
        /// Get Property Value as bool
        /// </summary>
        /// <param name="classObject"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        bool GetPropertyValueTest(ManagementObject classObject, string propertyName);

        /// <summary>
        /// Save classes
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        bool SaveClassData(string scope, string path);

        /// <summary>
        /// Save Classes data
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="wmiClassPath"></param>
        /// <param name="paths"></param>
        /// <returns></returns>
        bool SaveClassesData(string scope, string wmiClassPath, string[] paths);

        /// <summary>
        /// Retrieve baseboard data
        /// </summary> 
        /// <returns>Linked baseboard</returns>
        ManagementObject CollectBaseboard();

        /// <summary>
        /// Retrieve media information
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectCDandDVDs();

        /// <summary>
        /// Retrieve sound cards
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectSoundCards();
        #endregion common WMI

        #region CIMV2
        /// <summary>
        /// ETrack data for a node
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="InstanceName"></param>
        /// <returns>ETrack details</returns>
        string CollectETrack(string deviceId, string InstanceName);

        /// <summary>
        /// Retrieve baseboard information
        /// </summary>
        /// <returns>
        /// Motherboard information
        /// </returns>
        ManagementObject CollectMotherboard();

        /// <summary>
        /// Retrieve network card data
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectNetworkData();

        /// <summary>
        /// Get Network binding data
        /// </summary>
        /// <param name="Guid"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectNetworkBinding(string Guid);

        /// <summary>
        /// Get Network configuration data
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectNetworkConfigData(string index);

        /// <summary>
        /// Retrieve pagefile usage data
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPageFileUsageData();

        /// <summary>
        /// Retrieve specific node based on deviceId
        ///  NOTE: We are not using NameValueCollection for nodes where
        ///  NetworkAdapter.DeviceId that is directly associated with a single NetworkAdapter.DeviceId
        ///  (We do not expect multiple NetworkAdapter.DeviceIds)
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        ManagementObject CollectSelectNetworkData(string deviceId);

        /// <summary>
        /// Retrieve processor details
        /// </summary>
        /// <returns>
        /// Processor details
        /// </returns>
        IEnumerable<ManagementObject> CollectProcessor();

        /// <summary>
        /// Collect PROSet for the selected node
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPROSet(string deviceId);


        /// <summary>
        /// Retrieve adapters that are members of a team for the given deviceId.
        /// </summary>
        IEnumerable<ManagementObject> CollectTeamAdapters(string deviceId);

        /// <summary>
        /// Retrieve logical Ethernet Adapters using Intel namespace class
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectLogicalEthernetAdapters(string deviceId);

        /// <summary>
        /// Retrieve Parent VLAN data
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectParentIANetVLAN(string deviceId);

        /// <summary>
        /// Retrieve Direct VLAN data
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectDirectIANetVLAN(string deviceId);

        /// <summary>
        /// Collect video data
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectVideoData();

        /// <summary>
        /// Get NVM version
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="InstanceName"></param>
        /// <returns></returns>
        string CollectNVMVersion(string deviceId, string InstanceName);

        /// <summary>
        /// Collect Part Number string for a device
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="InstanceName"></param>
        /// <returns></returns>
        string CollectPartNumber(string deviceId, string InstanceName);

        /// <summary>
        /// Collect power mgmt enablement for device
        /// </summary>
        /// <param name="pnpDeviceID"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPowerMgmt_DeviceEnable(string pnpDeviceID);

        /// <summary>
        /// Collect Power mgmt wake state for device
        /// </summary>
        /// <param name="pnpDeviceID"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPowerMgmt_DeviceWakeEnable(string pnpDeviceID);

        /// <summary>
        /// Collect "aka WOL" magic packet state
        /// </summary>
        /// <param name="pnpDeviceID"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPowerMgmt_DeviceWakeOnMagicPkt(string pnpDeviceID);
        #endregion //CIMV2


        #region root namespace
        /// <summary>
        /// Search for subset of data
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="queryString"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> RequestFilteredData(string scope, string queryString);

        /// <summary>
        /// Collect memory information
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectMemory();

        /// <summary>
        /// Collect log event data
        /// </summary>
        /// <param name="logFile"></param>
        /// <param name="EventType"></param>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectLogEvents(string logFile, string EventType);

        /// <summary>
        /// Collect installed program updates
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectInstalledUpdatesData();
        #endregion // root namespace
               
        #region Windows Storage
        /// <summary>
        /// Collect Physical Disk Info
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectPhysicalDiskInfo();
        #endregion

        #region WMI namespace
        /// <summary>
        /// Gets the system information for selected disk
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectSmBios();
        #endregion // WMI
        
        #region Intel_ME
        /// <summary>
        /// Collect MeLms Version
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectMeLmsVersion();

        /// <summary>
        /// Collect local MeLms version
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementObject> CollectMeLmsVersionLocal();
        #endregion // Intel_ME
    }
}
