#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Network {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Network() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Network", typeof(Network).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccessPoint {
            get {
                return ResourceManager.GetString("AccessPoint", resourceCulture);
            }
        }
        
        internal static string AdapterType {
            get {
                return ResourceManager.GetString("AdapterType", resourceCulture);
            }
        }
        
        internal static string Authentication {
            get {
                return ResourceManager.GetString("Authentication", resourceCulture);
            }
        }
        
        internal static string Availability {
            get {
                return ResourceManager.GetString("Availability", resourceCulture);
            }
        }
        
        internal static string Channel {
            get {
                return ResourceManager.GetString("Channel", resourceCulture);
            }
        }
        
        internal static string Cipher {
            get {
                return ResourceManager.GetString("Cipher", resourceCulture);
            }
        }
        
        internal static string CoInstallers {
            get {
                return ResourceManager.GetString("CoInstallers", resourceCulture);
            }
        }
        
        internal static string ConnectionMode {
            get {
                return ResourceManager.GetString("ConnectionMode", resourceCulture);
            }
        }
        
        internal static string DefaultIPGateway {
            get {
                return ResourceManager.GetString("DefaultIPGateway", resourceCulture);
            }
        }
        
        internal static string DHCPEnabled {
            get {
                return ResourceManager.GetString("DHCPEnabled", resourceCulture);
            }
        }
        
        internal static string DHCPLeaseExpires {
            get {
                return ResourceManager.GetString("DHCPLeaseExpires", resourceCulture);
            }
        }
        
        internal static string DHCPLeaseObtained {
            get {
                return ResourceManager.GetString("DHCPLeaseObtained", resourceCulture);
            }
        }
        
        internal static string DHCPServer {
            get {
                return ResourceManager.GetString("DHCPServer", resourceCulture);
            }
        }
        
        internal static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        internal static string DriverDate {
            get {
                return ResourceManager.GetString("DriverDate", resourceCulture);
            }
        }
        
        internal static string DriverPath {
            get {
                return ResourceManager.GetString("DriverPath", resourceCulture);
            }
        }
        
        internal static string DriverProvider {
            get {
                return ResourceManager.GetString("DriverProvider", resourceCulture);
            }
        }
        
        internal static string DriverVersion {
            get {
                return ResourceManager.GetString("DriverVersion", resourceCulture);
            }
        }
        
        internal static string ErrorDescription {
            get {
                return ResourceManager.GetString("ErrorDescription", resourceCulture);
            }
        }
        
        internal static string ETrackId {
            get {
                return ResourceManager.GetString("ETrackId", resourceCulture);
            }
        }
        
        internal static string Index {
            get {
                return ResourceManager.GetString("Index", resourceCulture);
            }
        }
        
        internal static string InfPath {
            get {
                return ResourceManager.GetString("InfPath", resourceCulture);
            }
        }
        
        internal static string InfSection {
            get {
                return ResourceManager.GetString("InfSection", resourceCulture);
            }
        }
        
        internal static string InstallDate {
            get {
                return ResourceManager.GetString("InstallDate", resourceCulture);
            }
        }
        
        internal static string Installed {
            get {
                return ResourceManager.GetString("Installed", resourceCulture);
            }
        }
        
        internal static string IntelNetworkConnectionsInstallOptions {
            get {
                return ResourceManager.GetString("IntelNetworkConnectionsInstallOptions", resourceCulture);
            }
        }
        
        internal static string IntelNetworkConnectionsVersion {
            get {
                return ResourceManager.GetString("IntelNetworkConnectionsVersion", resourceCulture);
            }
        }
        
        internal static string IntelPROSetWirelessSoftwareVersion {
            get {
                return ResourceManager.GetString("IntelPROSetWirelessSoftwareVersion", resourceCulture);
            }
        }
        
        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        internal static string IPSubnet {
            get {
                return ResourceManager.GetString("IPSubnet", resourceCulture);
            }
        }
        
        internal static string LastErrorCode {
            get {
                return ResourceManager.GetString("LastErrorCode", resourceCulture);
            }
        }
        
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        internal static string MACAddress {
            get {
                return ResourceManager.GetString("MACAddress", resourceCulture);
            }
        }
        
        internal static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        internal static string MediaType {
            get {
                return ResourceManager.GetString("MediaType", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NetConnectionID {
            get {
                return ResourceManager.GetString("NetConnectionID", resourceCulture);
            }
        }
        
        internal static string NetworkAdapters {
            get {
                return ResourceManager.GetString("NetworkAdapters", resourceCulture);
            }
        }
        
        internal static string NetworkGuid {
            get {
                return ResourceManager.GetString("NetworkGuid", resourceCulture);
            }
        }
        
        internal static string NetworkName {
            get {
                return ResourceManager.GetString("NetworkName", resourceCulture);
            }
        }
        
        internal static string NetworkRoot {
            get {
                return ResourceManager.GetString("NetworkRoot", resourceCulture);
            }
        }
        
        internal static string NetworkType {
            get {
                return ResourceManager.GetString("NetworkType", resourceCulture);
            }
        }
        
        internal static string NumberofVLANs {
            get {
                return ResourceManager.GetString("NumberofVLANs", resourceCulture);
            }
        }
        
        internal static string NVMVersion {
            get {
                return ResourceManager.GetString("NVMVersion", resourceCulture);
            }
        }
        
        internal static string PartNumber {
            get {
                return ResourceManager.GetString("PartNumber", resourceCulture);
            }
        }
        
        internal static string PM_DeviceEnable {
            get {
                return ResourceManager.GetString("PM_DeviceEnable", resourceCulture);
            }
        }
        
        internal static string PM_DeviceWakeEnable {
            get {
                return ResourceManager.GetString("PM_DeviceWakeEnable", resourceCulture);
            }
        }
        
        internal static string PM_MagicPacket {
            get {
                return ResourceManager.GetString("PM_MagicPacket", resourceCulture);
            }
        }
        
        internal static string PNPDeviceID {
            get {
                return ResourceManager.GetString("PNPDeviceID", resourceCulture);
            }
        }
        
        internal static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities", resourceCulture);
            }
        }
        
        internal static string PowerManagementSupported {
            get {
                return ResourceManager.GetString("PowerManagementSupported", resourceCulture);
            }
        }
        
        internal static string Primary {
            get {
                return ResourceManager.GetString("Primary", resourceCulture);
            }
        }
        
        internal static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        internal static string Profile {
            get {
                return ResourceManager.GetString("Profile", resourceCulture);
            }
        }
        
        internal static string RadioType {
            get {
                return ResourceManager.GetString("RadioType", resourceCulture);
            }
        }
        
        internal static string ReceiveRate {
            get {
                return ResourceManager.GetString("ReceiveRate", resourceCulture);
            }
        }
        
        internal static string Secondary {
            get {
                return ResourceManager.GetString("Secondary", resourceCulture);
            }
        }
        
        internal static string ServiceBindings {
            get {
                return ResourceManager.GetString("ServiceBindings", resourceCulture);
            }
        }
        
        internal static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string Signal {
            get {
                return ResourceManager.GetString("Signal", resourceCulture);
            }
        }
        
        internal static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string TeamMembers {
            get {
                return ResourceManager.GetString("TeamMembers", resourceCulture);
            }
        }
        
        internal static string TeamMode {
            get {
                return ResourceManager.GetString("TeamMode", resourceCulture);
            }
        }
        
        internal static string TeamName {
            get {
                return ResourceManager.GetString("TeamName", resourceCulture);
            }
        }
        
        internal static string TeamPriority {
            get {
                return ResourceManager.GetString("TeamPriority", resourceCulture);
            }
        }
        
        internal static string TeamPriorityNotSet {
            get {
                return ResourceManager.GetString("TeamPriorityNotSet", resourceCulture);
            }
        }
        
        internal static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        internal static string TimeOfLastReset {
            get {
                return ResourceManager.GetString("TimeOfLastReset", resourceCulture);
            }
        }
        
        internal static string TransmitRate {
            get {
                return ResourceManager.GetString("TransmitRate", resourceCulture);
            }
        }
        
        internal static string VLANID {
            get {
                return ResourceManager.GetString("VLANID", resourceCulture);
            }
        }
        
        internal static string VLANIdentifier {
            get {
                return ResourceManager.GetString("VLANIdentifier", resourceCulture);
            }
        }
        
        internal static string VLANName {
            get {
                return ResourceManager.GetString("VLANName", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
