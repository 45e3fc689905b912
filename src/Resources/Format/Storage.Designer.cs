#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Storage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Storage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Storage", typeof(Storage).Assembly);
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
        
        internal static string Attribute {
            get {
                return ResourceManager.GetString("Attribute", resourceCulture);
            }
        }
        
        internal static string Attribute01 {
            get {
                return ResourceManager.GetString("Attribute01", resourceCulture);
            }
        }
        
        internal static string Attribute02 {
            get {
                return ResourceManager.GetString("Attribute02", resourceCulture);
            }
        }
        
        internal static string Attribute03 {
            get {
                return ResourceManager.GetString("Attribute03", resourceCulture);
            }
        }
        
        internal static string Attribute04 {
            get {
                return ResourceManager.GetString("Attribute04", resourceCulture);
            }
        }
        
        internal static string Attribute05 {
            get {
                return ResourceManager.GetString("Attribute05", resourceCulture);
            }
        }
        
        internal static string Attribute06 {
            get {
                return ResourceManager.GetString("Attribute06", resourceCulture);
            }
        }
        
        internal static string Attribute07 {
            get {
                return ResourceManager.GetString("Attribute07", resourceCulture);
            }
        }
        
        internal static string Attribute08 {
            get {
                return ResourceManager.GetString("Attribute08", resourceCulture);
            }
        }
        
        internal static string Attribute09 {
            get {
                return ResourceManager.GetString("Attribute09", resourceCulture);
            }
        }
        
        internal static string Attribute0A {
            get {
                return ResourceManager.GetString("Attribute0A", resourceCulture);
            }
        }
        
        internal static string Attribute0B {
            get {
                return ResourceManager.GetString("Attribute0B", resourceCulture);
            }
        }
        
        internal static string Attribute0C {
            get {
                return ResourceManager.GetString("Attribute0C", resourceCulture);
            }
        }
        
        internal static string Attribute16 {
            get {
                return ResourceManager.GetString("Attribute16", resourceCulture);
            }
        }
        
        internal static string AttributeAA {
            get {
                return ResourceManager.GetString("AttributeAA", resourceCulture);
            }
        }
        
        internal static string AttributeAB {
            get {
                return ResourceManager.GetString("AttributeAB", resourceCulture);
            }
        }
        
        internal static string AttributeAC {
            get {
                return ResourceManager.GetString("AttributeAC", resourceCulture);
            }
        }
        
        internal static string AttributeAD {
            get {
                return ResourceManager.GetString("AttributeAD", resourceCulture);
            }
        }
        
        internal static string AttributeAE {
            get {
                return ResourceManager.GetString("AttributeAE", resourceCulture);
            }
        }
        
        internal static string AttributeAF {
            get {
                return ResourceManager.GetString("AttributeAF", resourceCulture);
            }
        }
        
        internal static string AttributeB1 {
            get {
                return ResourceManager.GetString("AttributeB1", resourceCulture);
            }
        }
        
        internal static string AttributeB2 {
            get {
                return ResourceManager.GetString("AttributeB2", resourceCulture);
            }
        }
        
        internal static string AttributeB3 {
            get {
                return ResourceManager.GetString("AttributeB3", resourceCulture);
            }
        }
        
        internal static string AttributeB4 {
            get {
                return ResourceManager.GetString("AttributeB4", resourceCulture);
            }
        }
        
        internal static string AttributeB5 {
            get {
                return ResourceManager.GetString("AttributeB5", resourceCulture);
            }
        }
        
        internal static string AttributeB6 {
            get {
                return ResourceManager.GetString("AttributeB6", resourceCulture);
            }
        }
        
        internal static string AttributeB7 {
            get {
                return ResourceManager.GetString("AttributeB7", resourceCulture);
            }
        }
        
        internal static string AttributeB8 {
            get {
                return ResourceManager.GetString("AttributeB8", resourceCulture);
            }
        }
        
        internal static string AttributeB9 {
            get {
                return ResourceManager.GetString("AttributeB9", resourceCulture);
            }
        }
        
        internal static string AttributeBA {
            get {
                return ResourceManager.GetString("AttributeBA", resourceCulture);
            }
        }
        
        internal static string AttributeBB {
            get {
                return ResourceManager.GetString("AttributeBB", resourceCulture);
            }
        }
        
        internal static string AttributeBC {
            get {
                return ResourceManager.GetString("AttributeBC", resourceCulture);
            }
        }
        
        internal static string AttributeBD {
            get {
                return ResourceManager.GetString("AttributeBD", resourceCulture);
            }
        }
        
        internal static string AttributeBE {
            get {
                return ResourceManager.GetString("AttributeBE", resourceCulture);
            }
        }
        
        internal static string AttributeBF {
            get {
                return ResourceManager.GetString("AttributeBF", resourceCulture);
            }
        }
        
        internal static string AttributeC0 {
            get {
                return ResourceManager.GetString("AttributeC0", resourceCulture);
            }
        }
        
        internal static string AttributeC1 {
            get {
                return ResourceManager.GetString("AttributeC1", resourceCulture);
            }
        }
        
        internal static string AttributeC2 {
            get {
                return ResourceManager.GetString("AttributeC2", resourceCulture);
            }
        }
        
        internal static string AttributeC3 {
            get {
                return ResourceManager.GetString("AttributeC3", resourceCulture);
            }
        }
        
        internal static string AttributeC4 {
            get {
                return ResourceManager.GetString("AttributeC4", resourceCulture);
            }
        }
        
        internal static string AttributeC5 {
            get {
                return ResourceManager.GetString("AttributeC5", resourceCulture);
            }
        }
        
        internal static string AttributeC6 {
            get {
                return ResourceManager.GetString("AttributeC6", resourceCulture);
            }
        }
        
        internal static string AttributeC7 {
            get {
                return ResourceManager.GetString("AttributeC7", resourceCulture);
            }
        }
        
        internal static string AttributeC8 {
            get {
                return ResourceManager.GetString("AttributeC8", resourceCulture);
            }
        }
        
        internal static string AttributeC9 {
            get {
                return ResourceManager.GetString("AttributeC9", resourceCulture);
            }
        }
        
        internal static string AttributeCA {
            get {
                return ResourceManager.GetString("AttributeCA", resourceCulture);
            }
        }
        
        internal static string AttributeCB {
            get {
                return ResourceManager.GetString("AttributeCB", resourceCulture);
            }
        }
        
        internal static string AttributeCC {
            get {
                return ResourceManager.GetString("AttributeCC", resourceCulture);
            }
        }
        
        internal static string AttributeCD {
            get {
                return ResourceManager.GetString("AttributeCD", resourceCulture);
            }
        }
        
        internal static string AttributeCE {
            get {
                return ResourceManager.GetString("AttributeCE", resourceCulture);
            }
        }
        
        internal static string AttributeCF {
            get {
                return ResourceManager.GetString("AttributeCF", resourceCulture);
            }
        }
        
        internal static string AttributeD0 {
            get {
                return ResourceManager.GetString("AttributeD0", resourceCulture);
            }
        }
        
        internal static string AttributeD1 {
            get {
                return ResourceManager.GetString("AttributeD1", resourceCulture);
            }
        }
        
        internal static string AttributeDC {
            get {
                return ResourceManager.GetString("AttributeDC", resourceCulture);
            }
        }
        
        internal static string AttributeDE {
            get {
                return ResourceManager.GetString("AttributeDE", resourceCulture);
            }
        }
        
        internal static string AttributeDF {
            get {
                return ResourceManager.GetString("AttributeDF", resourceCulture);
            }
        }
        
        internal static string AttributeE0 {
            get {
                return ResourceManager.GetString("AttributeE0", resourceCulture);
            }
        }
        
        internal static string AttributeE1 {
            get {
                return ResourceManager.GetString("AttributeE1", resourceCulture);
            }
        }
        
        internal static string AttributeE2 {
            get {
                return ResourceManager.GetString("AttributeE2", resourceCulture);
            }
        }
        
        internal static string AttributeE3 {
            get {
                return ResourceManager.GetString("AttributeE3", resourceCulture);
            }
        }
        
        internal static string AttributeE4 {
            get {
                return ResourceManager.GetString("AttributeE4", resourceCulture);
            }
        }
        
        internal static string AttributeE6 {
            get {
                return ResourceManager.GetString("AttributeE6", resourceCulture);
            }
        }
        
        internal static string AttributeE7 {
            get {
                return ResourceManager.GetString("AttributeE7", resourceCulture);
            }
        }
        
        internal static string AttributeE8 {
            get {
                return ResourceManager.GetString("AttributeE8", resourceCulture);
            }
        }
        
        internal static string AttributeE9 {
            get {
                return ResourceManager.GetString("AttributeE9", resourceCulture);
            }
        }
        
        internal static string AttributeF0 {
            get {
                return ResourceManager.GetString("AttributeF0", resourceCulture);
            }
        }
        
        internal static string AttributeF1 {
            get {
                return ResourceManager.GetString("AttributeF1", resourceCulture);
            }
        }
        
        internal static string AttributeF2 {
            get {
                return ResourceManager.GetString("AttributeF2", resourceCulture);
            }
        }
        
        internal static string AttributeF9 {
            get {
                return ResourceManager.GetString("AttributeF9", resourceCulture);
            }
        }
        
        internal static string AttributeFA {
            get {
                return ResourceManager.GetString("AttributeFA", resourceCulture);
            }
        }
        
        internal static string AttributeFE {
            get {
                return ResourceManager.GetString("AttributeFE", resourceCulture);
            }
        }
        
        internal static string Availability {
            get {
                return ResourceManager.GetString("Availability", resourceCulture);
            }
        }
        
        internal static string AvailableNotice {
            get {
                return ResourceManager.GetString("AvailableNotice", resourceCulture);
            }
        }
        
        internal static string Capabilities0 {
            get {
                return ResourceManager.GetString("Capabilities0", resourceCulture);
            }
        }
        
        internal static string Capabilities1 {
            get {
                return ResourceManager.GetString("Capabilities1", resourceCulture);
            }
        }
        
        internal static string Capabilities10 {
            get {
                return ResourceManager.GetString("Capabilities10", resourceCulture);
            }
        }
        
        internal static string Capabilities11 {
            get {
                return ResourceManager.GetString("Capabilities11", resourceCulture);
            }
        }
        
        internal static string Capabilities12 {
            get {
                return ResourceManager.GetString("Capabilities12", resourceCulture);
            }
        }
        
        internal static string Capabilities2 {
            get {
                return ResourceManager.GetString("Capabilities2", resourceCulture);
            }
        }
        
        internal static string Capabilities3 {
            get {
                return ResourceManager.GetString("Capabilities3", resourceCulture);
            }
        }
        
        internal static string Capabilities4 {
            get {
                return ResourceManager.GetString("Capabilities4", resourceCulture);
            }
        }
        
        internal static string Capabilities5 {
            get {
                return ResourceManager.GetString("Capabilities5", resourceCulture);
            }
        }
        
        internal static string Capabilities6 {
            get {
                return ResourceManager.GetString("Capabilities6", resourceCulture);
            }
        }
        
        internal static string Capabilities7 {
            get {
                return ResourceManager.GetString("Capabilities7", resourceCulture);
            }
        }
        
        internal static string Capabilities8 {
            get {
                return ResourceManager.GetString("Capabilities8", resourceCulture);
            }
        }
        
        internal static string Capabilities9 {
            get {
                return ResourceManager.GetString("Capabilities9", resourceCulture);
            }
        }
        
        internal static string Capablities {
            get {
                return ResourceManager.GetString("Capablities", resourceCulture);
            }
        }
        
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        internal static string CompressionMethod {
            get {
                return ResourceManager.GetString("CompressionMethod", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string DeviceName {
            get {
                return ResourceManager.GetString("DeviceName", resourceCulture);
            }
        }
        
        internal static string DiskHeader {
            get {
                return ResourceManager.GetString("DiskHeader", resourceCulture);
            }
        }
        
        internal static string DriverDate {
            get {
                return ResourceManager.GetString("DriverDate", resourceCulture);
            }
        }
        
        internal static string DriverName {
            get {
                return ResourceManager.GetString("DriverName", resourceCulture);
            }
        }
        
        internal static string DriverVersion {
            get {
                return ResourceManager.GetString("DriverVersion", resourceCulture);
            }
        }
        
        internal static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        internal static string ErrorCode_0 {
            get {
                return ResourceManager.GetString("ErrorCode_0", resourceCulture);
            }
        }
        
        internal static string ErrorCode_1 {
            get {
                return ResourceManager.GetString("ErrorCode_1", resourceCulture);
            }
        }
        
        internal static string ErrorCode_10 {
            get {
                return ResourceManager.GetString("ErrorCode_10", resourceCulture);
            }
        }
        
        internal static string ErrorCode_11 {
            get {
                return ResourceManager.GetString("ErrorCode_11", resourceCulture);
            }
        }
        
        internal static string ErrorCode_12 {
            get {
                return ResourceManager.GetString("ErrorCode_12", resourceCulture);
            }
        }
        
        internal static string ErrorCode_13 {
            get {
                return ResourceManager.GetString("ErrorCode_13", resourceCulture);
            }
        }
        
        internal static string ErrorCode_14 {
            get {
                return ResourceManager.GetString("ErrorCode_14", resourceCulture);
            }
        }
        
        internal static string ErrorCode_15 {
            get {
                return ResourceManager.GetString("ErrorCode_15", resourceCulture);
            }
        }
        
        internal static string ErrorCode_16 {
            get {
                return ResourceManager.GetString("ErrorCode_16", resourceCulture);
            }
        }
        
        internal static string ErrorCode_17 {
            get {
                return ResourceManager.GetString("ErrorCode_17", resourceCulture);
            }
        }
        
        internal static string ErrorCode_18 {
            get {
                return ResourceManager.GetString("ErrorCode_18", resourceCulture);
            }
        }
        
        internal static string ErrorCode_19 {
            get {
                return ResourceManager.GetString("ErrorCode_19", resourceCulture);
            }
        }
        
        internal static string ErrorCode_2 {
            get {
                return ResourceManager.GetString("ErrorCode_2", resourceCulture);
            }
        }
        
        internal static string ErrorCode_20 {
            get {
                return ResourceManager.GetString("ErrorCode_20", resourceCulture);
            }
        }
        
        internal static string ErrorCode_21 {
            get {
                return ResourceManager.GetString("ErrorCode_21", resourceCulture);
            }
        }
        
        internal static string ErrorCode_22 {
            get {
                return ResourceManager.GetString("ErrorCode_22", resourceCulture);
            }
        }
        
        internal static string ErrorCode_23 {
            get {
                return ResourceManager.GetString("ErrorCode_23", resourceCulture);
            }
        }
        
        internal static string ErrorCode_24 {
            get {
                return ResourceManager.GetString("ErrorCode_24", resourceCulture);
            }
        }
        
        internal static string ErrorCode_25 {
            get {
                return ResourceManager.GetString("ErrorCode_25", resourceCulture);
            }
        }
        
        internal static string ErrorCode_26 {
            get {
                return ResourceManager.GetString("ErrorCode_26", resourceCulture);
            }
        }
        
        internal static string ErrorCode_27 {
            get {
                return ResourceManager.GetString("ErrorCode_27", resourceCulture);
            }
        }
        
        internal static string ErrorCode_28 {
            get {
                return ResourceManager.GetString("ErrorCode_28", resourceCulture);
            }
        }
        
        internal static string ErrorCode_29 {
            get {
                return ResourceManager.GetString("ErrorCode_29", resourceCulture);
            }
        }
        
        internal static string ErrorCode_3 {
            get {
                return ResourceManager.GetString("ErrorCode_3", resourceCulture);
            }
        }
        
        internal static string ErrorCode_30 {
            get {
                return ResourceManager.GetString("ErrorCode_30", resourceCulture);
            }
        }
        
        internal static string ErrorCode_31 {
            get {
                return ResourceManager.GetString("ErrorCode_31", resourceCulture);
            }
        }
        
        internal static string ErrorCode_4 {
            get {
                return ResourceManager.GetString("ErrorCode_4", resourceCulture);
            }
        }
        
        internal static string ErrorCode_5 {
            get {
                return ResourceManager.GetString("ErrorCode_5", resourceCulture);
            }
        }
        
        internal static string ErrorCode_6 {
            get {
                return ResourceManager.GetString("ErrorCode_6", resourceCulture);
            }
        }
        
        internal static string ErrorCode_7 {
            get {
                return ResourceManager.GetString("ErrorCode_7", resourceCulture);
            }
        }
        
        internal static string ErrorCode_8 {
            get {
                return ResourceManager.GetString("ErrorCode_8", resourceCulture);
            }
        }
        
        internal static string ErrorCode_9 {
            get {
                return ResourceManager.GetString("ErrorCode_9", resourceCulture);
            }
        }
        
        internal static string FileSystem {
            get {
                return ResourceManager.GetString("FileSystem", resourceCulture);
            }
        }
        
        internal static string FirmwareRevision {
            get {
                return ResourceManager.GetString("FirmwareRevision", resourceCulture);
            }
        }
        
        internal static string FirmwareVersion {
            get {
                return ResourceManager.GetString("FirmwareVersion", resourceCulture);
            }
        }
        
        internal static string HardwareVersion {
            get {
                return ResourceManager.GetString("HardwareVersion", resourceCulture);
            }
        }
        
        internal static string HighestTemperature {
            get {
                return ResourceManager.GetString("HighestTemperature", resourceCulture);
            }
        }
        
        internal static string Index {
            get {
                return ResourceManager.GetString("Index", resourceCulture);
            }
        }
        
        internal static string INFName {
            get {
                return ResourceManager.GetString("INFName", resourceCulture);
            }
        }
        
        internal static string InstallDate {
            get {
                return ResourceManager.GetString("InstallDate", resourceCulture);
            }
        }
        
        internal static string InterfaceType {
            get {
                return ResourceManager.GetString("InterfaceType", resourceCulture);
            }
        }
        
        internal static string IsCompressed {
            get {
                return ResourceManager.GetString("IsCompressed", resourceCulture);
            }
        }
        
        internal static string LowestTemperature {
            get {
                return ResourceManager.GetString("LowestTemperature", resourceCulture);
            }
        }
        
        internal static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NodeWWN {
            get {
                return ResourceManager.GetString("NodeWWN", resourceCulture);
            }
        }
        
        internal static string NotCompressed {
            get {
                return ResourceManager.GetString("NotCompressed", resourceCulture);
            }
        }
        
        internal static string OptionROMVersion {
            get {
                return ResourceManager.GetString("OptionROMVersion", resourceCulture);
            }
        }
        
        internal static string Partitions {
            get {
                return ResourceManager.GetString("Partitions", resourceCulture);
            }
        }
        
        internal static string PhysicalSectorSize {
            get {
                return ResourceManager.GetString("PhysicalSectorSize", resourceCulture);
            }
        }
        
        internal static string PNPDeviceID {
            get {
                return ResourceManager.GetString("PNPDeviceID", resourceCulture);
            }
        }
        
        internal static string Policies {
            get {
                return ResourceManager.GetString("Policies", resourceCulture);
            }
        }
        
        internal static string SCSIBus {
            get {
                return ResourceManager.GetString("SCSIBus", resourceCulture);
            }
        }
        
        internal static string SCSILogicalUnit {
            get {
                return ResourceManager.GetString("SCSILogicalUnit", resourceCulture);
            }
        }
        
        internal static string SCSIPort {
            get {
                return ResourceManager.GetString("SCSIPort", resourceCulture);
            }
        }
        
        internal static string SectorsPerTrack {
            get {
                return ResourceManager.GetString("SectorsPerTrack", resourceCulture);
            }
        }
        
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        internal static string SizeAvailable {
            get {
                return ResourceManager.GetString("SizeAvailable", resourceCulture);
            }
        }
        
        internal static string Smart {
            get {
                return ResourceManager.GetString("Smart", resourceCulture);
            }
        }
        
        internal static string SMARTAttributes {
            get {
                return ResourceManager.GetString("SMARTAttributes", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string StorageRoot {
            get {
                return ResourceManager.GetString("StorageRoot", resourceCulture);
            }
        }
        
        internal static string TemperatureFormat {
            get {
                return ResourceManager.GetString("TemperatureFormat", resourceCulture);
            }
        }
        
        internal static string TotalCylinder {
            get {
                return ResourceManager.GetString("TotalCylinder", resourceCulture);
            }
        }
        
        internal static string TotalHeads {
            get {
                return ResourceManager.GetString("TotalHeads", resourceCulture);
            }
        }
        
        internal static string TotalSectors {
            get {
                return ResourceManager.GetString("TotalSectors", resourceCulture);
            }
        }
        
        internal static string TotalTracks {
            get {
                return ResourceManager.GetString("TotalTracks", resourceCulture);
            }
        }
        
        internal static string TracksPerCylinder {
            get {
                return ResourceManager.GetString("TracksPerCylinder", resourceCulture);
            }
        }
        
        internal static string VolumeDirty {
            get {
                return ResourceManager.GetString("VolumeDirty", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
