/*
 * Groups many lists of System.Management ManagementObject instances into one object, with one
 * public list per field. The constructor creates every list empty, so a fresh instance can be
 * passed around and appended to without null checks, and an empty list simply means nothing was
 * added. The class does no querying or filtering of its own. It only holds whatever its callers
 * put in, and because the members are plain public fields, any caller can read, add to or replace
 * any list.
 */
using System.Collections.Generic;
using System.Management;

namespace SSU.Models
{
    public class WMIClassesModel
    {
        /// <summary>
        /// Every declared list field gets a new empty list here. A field added below without a
        /// matching line here would start as null and throw on its first Add. The order of these
        /// lines differs from the declaration order, which is harmless because each list is
        /// independent.
        /// </summary>
        public WMIClassesModel()
        {
            // Each field gets its own new List instance with no sharing, so adding to one list
            // never shows up in another.
            Win32_DiskDrive = new List<ManagementObject>();
            Win32_PhysicalMedia = new List<ManagementObject>();
            Win32_SCSIController = new List<ManagementObject>();              
            Win32_LogicalDisk = new List<ManagementObject>();
            Win32_Volumn = new List<ManagementObject>();
            Win32_LogicalDiskToPartition = new List<ManagementObject>();
            Win32_DiskDriveToDiskPartition = new List<ManagementObject>();

            Win32_PNPSignedDriver = new List<ManagementObject>();
            Win32_PNPEntity = new List<ManagementObject>();

            Win32_NetworkAdapter = new List<ManagementObject>();
            Win32_VideoController = new List<ManagementObject>();
            Win32_NetworkAdapterConfiguration = new List<ManagementObject>();

            Win32_PhysicalMemory = new List<ManagementObject>();

            Win32_Processor = new List<ManagementObject>();
            Win32_CacheMemory = new List<ManagementObject>();

            Win32_Motherboard = new List<ManagementObject>();
            Win32_Baseboard = new List<ManagementObject>();
            Win32_BIOS = new List<ManagementObject>();

            Win32_PageFileUsage = new List<ManagementObject>();

            Win32_QuickFixEngineering = new List<ManagementObject>();

            MSFC_FcAdapterHBAAttributes = new List<ManagementObject>();

            MSFT_NetAdapterBindingSettingData = new List<ManagementObject>();

            MSFT_PhysicalDisk = new List<ManagementObject>();

            MSPower_DeviceEnable = new List<ManagementObject>();

            MSPower_DeviceWakeEnable = new List<ManagementObject>();

            MSNdis_DeviceWakeOnMagicPacketOnly = new List<ManagementObject>();

            IANet_VLAN = new List<ManagementObject>();

            IANet_TeamOfAdapters = new List<ManagementObject>();

            IANet_PhysicalEthernetAdapter = new List<ManagementObject>();

            IANet_LogicalEthernetAdapter = new List<ManagementObject>();

            IANet_AdapterSettingString = new List<ManagementObject>();  

            // Like the others, Win32_NTLogEvent starts empty. Nothing here caps how many entries a
            // caller adds, so its size depends only on what is put into it.
            Win32_NTLogEvent = new List<ManagementObject>();

            Win32_SmBIOS = new List<ManagementObject>();

            Win32_MEService = new List<ManagementObject>();
        }

        /// <summary>
        /// These are fields, not properties. Reassigning one, for example to null, is allowed and
        /// undoes the empty-list guarantee set up in the constructor.
        /// </summary>
        public List<ManagementObject> Win32_DiskDrive;
        public List<ManagementObject> Win32_PhysicalMedia;
        public List<ManagementObject> Win32_SCSIController;
        public List<ManagementObject> Win32_LogicalDisk;
        public List<ManagementObject> Win32_Volumn;
        public List<ManagementObject> Win32_LogicalDiskToPartition;
        public List<ManagementObject> Win32_DiskDriveToDiskPartition;

        public List<ManagementObject> Win32_PNPSignedDriver;
        public List<ManagementObject> Win32_PNPEntity;

        public List<ManagementObject> Win32_PhysicalMemory;

        public List<ManagementObject> Win32_NetworkAdapter;
        public List<ManagementObject> Win32_VideoController;
        public List<ManagementObject> Win32_NetworkAdapterConfiguration;

        public List<ManagementObject> Win32_Processor;
        public List<ManagementObject> Win32_CacheMemory;

        public List<ManagementObject> Win32_Motherboard;
        public List<ManagementObject> Win32_Baseboard;
        public List<ManagementObject> Win32_BIOS;

        public List<ManagementObject> Win32_PageFileUsage;

        public List<ManagementObject> Win32_QuickFixEngineering;

        public List<ManagementObject> MSFC_FcAdapterHBAAttributes;

        public List<ManagementObject> MSFT_NetAdapterBindingSettingData;

        public List<ManagementObject> MSFT_PhysicalDisk;

        public List<ManagementObject> MSPower_DeviceEnable;
        public List<ManagementObject> MSPower_DeviceWakeEnable;
        public List<ManagementObject> MSNdis_DeviceWakeOnMagicPacketOnly;

        public List<ManagementObject> IANet_VLAN;

        public List<ManagementObject> IANet_TeamOfAdapters;

        public List<ManagementObject> IANet_PhysicalEthernetAdapter;

        public List<ManagementObject> IANet_LogicalEthernetAdapter;

        public List<ManagementObject> IANet_AdapterSettingString;

        public List<ManagementObject> Win32_NTLogEvent;

        public List<ManagementObject> Win32_SmBIOS;

        /// <summary>
        /// Win32_MEService is the last field. Like all the others, it is set to an empty list in
        /// the constructor.
        /// </summary>
        public List<ManagementObject> Win32_MEService;
    }
}
