/*
 * A static catalog of string constants that the program's data collectors share: WMI namespace
 * scopes, WQL query texts, WMI class names, registry key paths and value names, text markers and
 * device-class GUIDs. Entries with {0} or {1} are composite format strings that callers must fill
 * with string.Format before use. Registry paths come in two forms, full paths that start with a
 * hive name and paths relative to a hive.
 */
namespace SSU
{
    public static class Constants
    {
        public const string Link_Support = "https://www.vendor.example/support.html";
        public const string Link_HelpGuide = "https://www.vendor.example/support/articles/000008563/ethernet-products.html";
        public const string Link_VersionCheck = "https://www.vendor.example/download/18377/system-support-utility-for-windows.html";
        public const string Link_IntelDriver = "http://www.vendor.example/support/detect?wapkw=iduu";
        public const string Link_PrivacyNotice = "https://www.vendor.example/privacy/privacy-notice.html";
        public const string Link_FirmwareUpdate = "https://www.vendor.example/support/solid-state-drives/000017245.html?wapkw=ssd+firmware";
        public const string Link_IDSA = "https://www.vendor.example/support/detect.html";

        /// <summary>
        /// Uses an escaped backslash instead of a verbatim string, so the value is the same as
        /// @"root\intelncs2".
        /// </summary>
        public const string IntelNCS2 = "root\\intelncs2";

        // root
        public const string ROOT = "root";
        /// <summary>
        /// Namespace scopes like this one are paired with the class names and queries below; a
        /// class name alone does not say which namespace holds it.
        /// </summary>
        public const string WMI = @"root\WMI";
        public const string STANDARDCIMV2 = @"root\StandardCimv2";

        /// <summary>
        /// Holds the same class name as IANetPhysicalEthernetAdapterPath, so either constant
        /// selects the same class.
        /// </summary>
        public const string IANet_PhysicalEthernetAdapterPath = "IANet_PhysicalEthernetAdapter";


        /// <summary>
        /// Complete SELECT statements that take no arguments and can be run as they stand.
        /// </summary>
        public const string MSSysInfoQuery = "SELECT * FROM MS_SystemInformation";
        public const string MSStorageDriverATAPISmartDataQuery = "SELECT * FROM MSStorageDriver_ATAPISmartData";
        public const string MSStorageDriverFailurePredictStatusQuery = "SELECT * FROM MSStorageDriver_FailurePredictStatus";
        public const string MSStorageDriverFailurePredictThresholdsQuery = "SELECT * FROM MSStorageDriver_FailurePredictThresholds";
        /// <summary>
        /// The argument lands inside single quotes without escaping, so it must not contain a
        /// single quote. For example, string.Format(IntlLan_PartNumberStringQuery, "X") gives "...
        /// WHERE InstanceName='X'".
        /// </summary>
        public const string IntlLan_PartNumberStringQuery = "SELECT * FROM IntlLan_PartNumberString WHERE InstanceName='{0}'";
        public const string IntelLan_ETrackIdQuery = "SELECT * FROM IntlLan_EETrackId WHERE InstanceName='{0}'";
        public const string IntelLan_EEpromVersionQuery = "SELECT * FROM IntlLan_EepromVersion WHERE InstanceName='{0}'";
        /// <summary>
        /// Despite the Path suffix, this is a complete query and not a class name.
        /// </summary>
        public const string SmBiosPath = "Select * FROM MS_SmBios";
        public const string MSPower_DeviceEnable = "MSPower_DeviceEnable";
        public const string MSPower_DeviceWakeEnable = "MSPower_DeviceWakeEnable";
        /// <summary>
        /// The constant name and the class name it holds differ, so go by the value: the class is
        /// MSNdis_DeviceWakeOnMagicPacketOnly.
        /// </summary>
        public const string MSPower_DeviceWakeMagicPacket = "MSNdis_DeviceWakeOnMagicPacketOnly";

        // Intel_ME
        public const string IntelMe = @"root\Intel_ME";

        public const string MSFC_FcAdapterHBAAttributesPath = "MSFC_FCAdapterHBAAttributes";

        // "root\StandardCimv2"
        public const string MSFT_NetAdapterBindingSettingDataPath = "MSFT_NetAdapterBindingSettingData";

        // root\CIMV2
        public const string CIMV2 = @"root\CIMV2";

        // CIMV2 queries
        public const string BaseBoardQuery = "SELECT * FROM Win32_BaseBoard";
        public const string BiosQuery = "SELECT * FROM Win32_BIOS";
        public const string DiskPartitionQuery = "SELECT * FROM Win32_DiskPartition";
        public const string CompSysQuery = "SELECT * FROM Win32_ComputerSystem";
        public const string ProcessorQuery = "SELECT * FROM Win32_Processor";
        public const string OsQuery = "SELECT * FROM Win32_OperatingSystem";
        public const string IntelNameSpaceQuery = "SELECT * FROM __Namespace WHERE Name = 'IntelNCS2'";
        public const string ServerFeatureQuery = "SELECT * FROM Win32_ServerFeature";
        /// <summary>
        /// Compares PhysicalAdapter with the string literal 'FALSE', so only rows whose value is
        /// not FALSE are returned.
        /// </summary>
        public const string NetworkAdapterQuery = "SELECT * FROM Win32_NetworkAdapter WHERE PhysicalAdapter != 'FALSE'";
        public const string VideoControllerQuery = "SELECT * FROM Win32_VideoController";
        /// <summary>
        /// Keeps only cache rows whose Level property equals 3.
        /// </summary>
        public const string CacheMemoryQuery = "SELECT * FROM Win32_CacheMemory WHERE Level = 3";
        /// <summary>
        /// Takes two arguments in order, the log file name and then the event type.
        /// string.Format(LogEventQuery, "System", "1") gives "... Logfile='System' AND
        /// EventType='1'".
        /// </summary>
        public const string LogEventQuery = "SELECT * FROM Win32_NTLogEvent WHERE Logfile='{0}' AND EventType='{1}'";
        public const string MeLmsVersionQuery = "SELECT * FROM Win32_PnpSignedDriver WHERE DeviceName Like '%Intel(R) Management%'";
        /// <summary>
        /// The pattern is narrower than MeLmsVersionQuery's, so every row it returns is also
        /// returned by that query.
        /// </summary>
        public const string MeLmsVersionLocalQuery = "SELECT * FROM Win32_PnpSignedDriver WHERE DeviceName Like '%Intel(R) Management%Local%'";

        // "root/Microsoft/Windows/Storage"
        public const string StorageNamespace = @"root\Microsoft\Windows\Storage";
        public const string PhysicalDiskPath = "MSFT_PhysicalDisk";

        // CIMV2 associations

        /// <summary>
        /// Association ObjectPath; used to link Win32_DiskDrive and Win32_SCSIControllerDevice
        /// 
        /// NOTE: string format must be: "ASSOCIATORS OF {{Win32_DiskDrive.PNPDeviceID='{0}'}} WHERE AssocClass = Win32_SCSIControllerDevice";
        /// </summary>
        public const string SCSIControllerDeviceLinkQuery = "ASSOCIATORS OF {{Win32_DiskDrive.PNPDeviceID='{0}'}} WHERE AssocClass = Win32_SCSIControllerDevice";
        /// <summary>
        /// The doubled braces are format escapes that become single braces after string.Format: an
        /// argument X gives "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='X'} ...". If the string is
        /// used without formatting, the doubled braces stay in the query.
        /// </summary>
        public const string DiskDriveToDiskPartitionLinkQuery = "ASSOCIATORS OF {{Win32_DiskDrive.DeviceID='{0}'}} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
        /// <summary>
        /// Continues the disk drive to partition chain: each partition DeviceID found with the
        /// query above can be fed in here to reach its logical disks.
        /// </summary>
        public const string LogicalDiskToPartitionLinkQuery = "ASSOCIATORS OF {{Win32_DiskPartition.DeviceID='{0}'}} WHERE AssocClass = Win32_LogicalDiskToPartition";
        /// <summary>
        /// Links a PnP entity to its system driver; the doubled braces again need string.Format.
        /// </summary>
        public const string SystemDriverPNPEntityLinkQuery = "ASSOCIATORS OF {{Win32_PnPEntity.DeviceID='{0}'}} WHERE AssocClass = Win32_SystemDriverPNPEntity";

        // StandardCimv2 queries
        // Use this string format for TeamedMemberAdapterLinkQuery: string.Format(TeamedMemberAdapterLinkQuery, TeamedAdapterObjectPath)
        //  where TeamedAdapterObjectPath is the queryObject.Path returned from WMIClassesController.RequestFilteredData
        public const string TeamedMemberAdapterLinkQuery = "REFERENCES OF {0} WHERE ResultClass = IANet_TeamedMemberAdapter";

        // Path options
        public const string DiskDrivePath = "Win32_DiskDrive";
        public const string LogicalDiskPath = "Win32_LogicalDisk";
        /// <summary>
        /// Class name with its spelling kept as is in the constant name.
        /// </summary>
        public const string VolumnPath = "Win32_Volume";
        public const string PNPSignedDriverPath = "Win32_PnPSignedDriver";
        public const string CDRomDrivePath = "Win32_CDROMDrive";
        public const string SoundCardPath = "Win32_SoundDevice";
        public const string PNPEntityPath = "Win32_PnPEntity";
        public const string VideoControllerPath = "Win32_VideoController";
        public const string NetworkAdapterPath = "Win32_NetworkAdapter";
        public const string NetworkAdapterConfigurationPath = "Win32_NetworkAdapterConfiguration";
        public const string PhysicalMemoryPath = "Win32_PhysicalMemory";
        public const string PageFileUsagePath = "Win32_PageFileUsage";
        public const string ProcessorPath = "Win32_Processor";
        public const string MotherboardDevicePath = "Win32_MotherboardDevice";
        /// <summary>
        /// Differs in letter case from the Win32_BaseBoard used in BaseBoardQuery; WMI class names
        /// are not case-sensitive, so both name the same class.
        /// </summary>
        public const string BaseboardPath = "Win32_Baseboard";
        public const string BiosPath = "Win32_BIOS";
        public const string IANetVLANPath = "IANet_VLAN";
        public const string IANetTeamOfAdaptersPath = "IANet_TeamOfAdapters";
        public const string IANetLogicalEthernetAdapterPath = "IANet_LogicalEthernetAdapter";
        public const string IANetPhysicalEthernetAdapterPath = "IANet_PhysicalEthernetAdapter";
        public const string IANetAdapterSettingPath = "IANet_AdapterSettingString";
        public const string IANetTeamSettingPath = "IANet_TeamSettingString";
        public const string IANetVLANSettingPath = "IANet_VLANSettingString";
        public const string LogEventPath = "Win32_NTLogEvent";
        public const string KbFixPath = "Win32_QuickFixEngineering";
        public const string OobServicePath = "OOB_Service";

        // Registry Keys
        public const string NetworkRegKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}";
        /// <summary>
        /// Pairs with SecureBootStateValueName, which names the value read under this key.
        /// </summary>
        public const string SecureBootStateKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\SecureBoot\State";
        /// <summary>
        /// Relative to the hive and takes one placeholder, whereas CoInstallerIndexRegKey is a full
        /// path that takes two.
        /// </summary>
        public const string CoInstallerIndexCheckRegKey = @"SYSTEM\CurrentControlSet\Control\Class\{0}";
        /// <summary>
        /// string.Format(CoInstallerIndexRegKey, "A", "B") gives
        /// HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\A\B. CoInstallerRegKey holds
        /// the identical string.
        /// </summary>
        public const string CoInstallerIndexRegKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\{0}\{1}";
        /// <summary>
        /// Relative form of the key whose full path is CollectOsRevision.
        /// </summary>
        public const string CurrentOS = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
        public const string CoInstallerRegKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\{0}\{1}";
        public const string DirectXRegKey = @"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectX";

        // Browser Keys
        public const string NetEarlierVersions = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";
        public const string NetLaterVersions = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
        /// <summary>
        /// Relative path whose subkeys are browser entries; each subkey name can be passed as {0}
        /// to CollectBrowserKey to build its full path.
        /// </summary>
        public const string GetAllBrowsers = @"SOFTWARE\Clients\StartMenuInternet";
        public const string CollectBrowserKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Clients\StartMenuInternet\{0}";
        public const string CollectIEBrowserVersion = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer";
        /// <summary>
        /// Reads from HKEY_CURRENT_USER, so the result depends on the user the program runs as.
        /// </summary>
        public const string CollectEdgeBrowserVersion1 = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Edge\BLBeacon";
        public const string CollectEdgeBrowserVersion2 = @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{56EB18F8-B008-4CBD-B6D2-8C97FE7E9062}";
        /// <summary>
        /// The {0} sits between SOFTWARE\ and the vendor folder. Passing "" gives
        /// SOFTWARE\&lt;vendor&gt;..., and passing Bit64Machine gives
        /// SOFTWARE\Wow6432Node\&lt;vendor&gt;..., which is the 32-bit registry view on 64-bit
        /// Windows.
        /// </summary>
        public const string CollectFirebirdBrowserVersion = @"HKEY_LOCAL_MACHINE\SOFTWARE\{0}Mozilla\Mozilla Firefox";
        /// <summary>
        /// Hive-relative, with the same {0} slot for Bit64Machine or an empty string.
        /// </summary>
        public const string CollectChromeBrowserVersion = @"SOFTWARE\{0}Google\Update\Clients";
        public const string CollectOsRevision = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion";
        /// <summary>
        /// The trailing backslash lets this string be dropped straight into a {0} slot without
        /// adding a separator.
        /// </summary>
        public const string Bit64Machine = @"Wow6432Node\";
        // Windows Update
        public const string ProgramUpdates = @"SOFTWARE\Wow6432Node\Microsoft\Updates";
        public const string ProgramUpdatesX86 = @"SOFTWARE\Microsoft\Updates";

        //  Registry Key Values
        public const string CoInstallerValueName = "CoInstallers32";
        public const string SecureBootStateValueName = "UEFISecureBootEnabled";

        // Values
        public const string IntelIdentifier = "Intel(R)";
        /// <summary>
        /// The trailing space means a search for this text only matches where a space follows.
        /// </summary>
        public const string IntelName = "INTEL ";
        public const string RegisteredSign = "(R)";
        public const string TrademarkSign = "(TM)";
        /// <summary>
        /// Symbol forms of TrademarkSign and RegisteredSign, kept so both spellings can be handled.
        /// </summary>
        public const string TrademarkSignSymbol = "™";
        public const string RegisteredSignSymbol = "®";
        public const string RemoveFromSymbol = "@";

        // Device IDs
        public const string ProcessorGuid = "{50127dc3-0f36-415e-a6cc-4cb3be910b65}";
        /// <summary>
        /// Matches the GUID in NetworkRegKey except in letter case, so comparing the two only
        /// succeeds when case is ignored. Passed as an argument to string.Format its braces are
        /// copied as text, but used as the format string itself it would throw FormatException.
        /// </summary>
        public const string NetworkGuid = "{4d36e972-e325-11ce-bfc1-08002be10318}";
        public const string VideoGuid = "{4d36e968-e325-11ce-bfc1-08002be10318}";
    }
}
