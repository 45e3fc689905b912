#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Processor {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Processor() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Processor", typeof(Processor).Assembly);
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
        
        internal static string Architecture {
            get {
                return ResourceManager.GetString("Architecture", resourceCulture);
            }
        }
        
        internal static string Architecture0 {
            get {
                return ResourceManager.GetString("Architecture0", resourceCulture);
            }
        }
        
        internal static string Architecture1 {
            get {
                return ResourceManager.GetString("Architecture1", resourceCulture);
            }
        }
        
        internal static string Architecture12 {
            get {
                return ResourceManager.GetString("Architecture12", resourceCulture);
            }
        }
        
        internal static string Architecture2 {
            get {
                return ResourceManager.GetString("Architecture2", resourceCulture);
            }
        }
        
        internal static string Architecture3 {
            get {
                return ResourceManager.GetString("Architecture3", resourceCulture);
            }
        }
        
        internal static string Architecture5 {
            get {
                return ResourceManager.GetString("Architecture5", resourceCulture);
            }
        }
        
        internal static string Architecture6 {
            get {
                return ResourceManager.GetString("Architecture6", resourceCulture);
            }
        }
        
        internal static string Architecture9 {
            get {
                return ResourceManager.GetString("Architecture9", resourceCulture);
            }
        }
        
        internal static string ATPO {
            get {
                return ResourceManager.GetString("ATPO", resourceCulture);
            }
        }
        
        internal static string Availability {
            get {
                return ResourceManager.GetString("Availability", resourceCulture);
            }
        }
        
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        internal static string ChipSet {
            get {
                return ResourceManager.GetString("ChipSet", resourceCulture);
            }
        }
        
        internal static string CPUSpeed {
            get {
                return ResourceManager.GetString("CPUSpeed", resourceCulture);
            }
        }
        
        internal static string CurrentVoltage {
            get {
                return ResourceManager.GetString("CurrentVoltage", resourceCulture);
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
        
        internal static string ExtFamily {
            get {
                return ResourceManager.GetString("ExtFamily", resourceCulture);
            }
        }
        
        internal static string Family {
            get {
                return ResourceManager.GetString("Family", resourceCulture);
            }
        }
        
        internal static string Family_Description1 {
            get {
                return ResourceManager.GetString("Family_Description1", resourceCulture);
            }
        }
        
        internal static string Family_Description10 {
            get {
                return ResourceManager.GetString("Family_Description10", resourceCulture);
            }
        }
        
        internal static string Family_Description11 {
            get {
                return ResourceManager.GetString("Family_Description11", resourceCulture);
            }
        }
        
        internal static string Family_Description112 {
            get {
                return ResourceManager.GetString("Family_Description112", resourceCulture);
            }
        }
        
        internal static string Family_Description12 {
            get {
                return ResourceManager.GetString("Family_Description12", resourceCulture);
            }
        }
        
        internal static string Family_Description120 {
            get {
                return ResourceManager.GetString("Family_Description120", resourceCulture);
            }
        }
        
        internal static string Family_Description121 {
            get {
                return ResourceManager.GetString("Family_Description121", resourceCulture);
            }
        }
        
        internal static string Family_Description122 {
            get {
                return ResourceManager.GetString("Family_Description122", resourceCulture);
            }
        }
        
        internal static string Family_Description128 {
            get {
                return ResourceManager.GetString("Family_Description128", resourceCulture);
            }
        }
        
        internal static string Family_Description13 {
            get {
                return ResourceManager.GetString("Family_Description13", resourceCulture);
            }
        }
        
        internal static string Family_Description130 {
            get {
                return ResourceManager.GetString("Family_Description130", resourceCulture);
            }
        }
        
        internal static string Family_Description131 {
            get {
                return ResourceManager.GetString("Family_Description131", resourceCulture);
            }
        }
        
        internal static string Family_Description132 {
            get {
                return ResourceManager.GetString("Family_Description132", resourceCulture);
            }
        }
        
        internal static string Family_Description133 {
            get {
                return ResourceManager.GetString("Family_Description133", resourceCulture);
            }
        }
        
        internal static string Family_Description134 {
            get {
                return ResourceManager.GetString("Family_Description134", resourceCulture);
            }
        }
        
        internal static string Family_Description135 {
            get {
                return ResourceManager.GetString("Family_Description135", resourceCulture);
            }
        }
        
        internal static string Family_Description136 {
            get {
                return ResourceManager.GetString("Family_Description136", resourceCulture);
            }
        }
        
        internal static string Family_Description137 {
            get {
                return ResourceManager.GetString("Family_Description137", resourceCulture);
            }
        }
        
        internal static string Family_Description138 {
            get {
                return ResourceManager.GetString("Family_Description138", resourceCulture);
            }
        }
        
        internal static string Family_Description139 {
            get {
                return ResourceManager.GetString("Family_Description139", resourceCulture);
            }
        }
        
        internal static string Family_Description14 {
            get {
                return ResourceManager.GetString("Family_Description14", resourceCulture);
            }
        }
        
        internal static string Family_Description140 {
            get {
                return ResourceManager.GetString("Family_Description140", resourceCulture);
            }
        }
        
        internal static string Family_Description141 {
            get {
                return ResourceManager.GetString("Family_Description141", resourceCulture);
            }
        }
        
        internal static string Family_Description142 {
            get {
                return ResourceManager.GetString("Family_Description142", resourceCulture);
            }
        }
        
        internal static string Family_Description143 {
            get {
                return ResourceManager.GetString("Family_Description143", resourceCulture);
            }
        }
        
        internal static string Family_Description144 {
            get {
                return ResourceManager.GetString("Family_Description144", resourceCulture);
            }
        }
        
        internal static string Family_Description15 {
            get {
                return ResourceManager.GetString("Family_Description15", resourceCulture);
            }
        }
        
        internal static string Family_Description16 {
            get {
                return ResourceManager.GetString("Family_Description16", resourceCulture);
            }
        }
        
        internal static string Family_Description160 {
            get {
                return ResourceManager.GetString("Family_Description160", resourceCulture);
            }
        }
        
        internal static string Family_Description17 {
            get {
                return ResourceManager.GetString("Family_Description17", resourceCulture);
            }
        }
        
        internal static string Family_Description176 {
            get {
                return ResourceManager.GetString("Family_Description176", resourceCulture);
            }
        }
        
        internal static string Family_Description177 {
            get {
                return ResourceManager.GetString("Family_Description177", resourceCulture);
            }
        }
        
        internal static string Family_Description178 {
            get {
                return ResourceManager.GetString("Family_Description178", resourceCulture);
            }
        }
        
        internal static string Family_Description179 {
            get {
                return ResourceManager.GetString("Family_Description179", resourceCulture);
            }
        }
        
        internal static string Family_Description18 {
            get {
                return ResourceManager.GetString("Family_Description18", resourceCulture);
            }
        }
        
        internal static string Family_Description180 {
            get {
                return ResourceManager.GetString("Family_Description180", resourceCulture);
            }
        }
        
        internal static string Family_Description181 {
            get {
                return ResourceManager.GetString("Family_Description181", resourceCulture);
            }
        }
        
        internal static string Family_Description182 {
            get {
                return ResourceManager.GetString("Family_Description182", resourceCulture);
            }
        }
        
        internal static string Family_Description183 {
            get {
                return ResourceManager.GetString("Family_Description183", resourceCulture);
            }
        }
        
        internal static string Family_Description184 {
            get {
                return ResourceManager.GetString("Family_Description184", resourceCulture);
            }
        }
        
        internal static string Family_Description185 {
            get {
                return ResourceManager.GetString("Family_Description185", resourceCulture);
            }
        }
        
        internal static string Family_Description186 {
            get {
                return ResourceManager.GetString("Family_Description186", resourceCulture);
            }
        }
        
        internal static string Family_Description187 {
            get {
                return ResourceManager.GetString("Family_Description187", resourceCulture);
            }
        }
        
        internal static string Family_Description188 {
            get {
                return ResourceManager.GetString("Family_Description188", resourceCulture);
            }
        }
        
        internal static string Family_Description189 {
            get {
                return ResourceManager.GetString("Family_Description189", resourceCulture);
            }
        }
        
        internal static string Family_Description19 {
            get {
                return ResourceManager.GetString("Family_Description19", resourceCulture);
            }
        }
        
        internal static string Family_Description190 {
            get {
                return ResourceManager.GetString("Family_Description190", resourceCulture);
            }
        }
        
        internal static string Family_Description191 {
            get {
                return ResourceManager.GetString("Family_Description191", resourceCulture);
            }
        }
        
        internal static string Family_Description192 {
            get {
                return ResourceManager.GetString("Family_Description192", resourceCulture);
            }
        }
        
        internal static string Family_Description193 {
            get {
                return ResourceManager.GetString("Family_Description193", resourceCulture);
            }
        }
        
        internal static string Family_Description194 {
            get {
                return ResourceManager.GetString("Family_Description194", resourceCulture);
            }
        }
        
        internal static string Family_Description195 {
            get {
                return ResourceManager.GetString("Family_Description195", resourceCulture);
            }
        }
        
        internal static string Family_Description196 {
            get {
                return ResourceManager.GetString("Family_Description196", resourceCulture);
            }
        }
        
        internal static string Family_Description197 {
            get {
                return ResourceManager.GetString("Family_Description197", resourceCulture);
            }
        }
        
        internal static string Family_Description198 {
            get {
                return ResourceManager.GetString("Family_Description198", resourceCulture);
            }
        }
        
        internal static string Family_Description199 {
            get {
                return ResourceManager.GetString("Family_Description199", resourceCulture);
            }
        }
        
        internal static string Family_Description2 {
            get {
                return ResourceManager.GetString("Family_Description2", resourceCulture);
            }
        }
        
        internal static string Family_Description200 {
            get {
                return ResourceManager.GetString("Family_Description200", resourceCulture);
            }
        }
        
        internal static string Family_Description201 {
            get {
                return ResourceManager.GetString("Family_Description201", resourceCulture);
            }
        }
        
        internal static string Family_Description202 {
            get {
                return ResourceManager.GetString("Family_Description202", resourceCulture);
            }
        }
        
        internal static string Family_Description203 {
            get {
                return ResourceManager.GetString("Family_Description203", resourceCulture);
            }
        }
        
        internal static string Family_Description204 {
            get {
                return ResourceManager.GetString("Family_Description204", resourceCulture);
            }
        }
        
        internal static string Family_Description205 {
            get {
                return ResourceManager.GetString("Family_Description205", resourceCulture);
            }
        }
        
        internal static string Family_Description206 {
            get {
                return ResourceManager.GetString("Family_Description206", resourceCulture);
            }
        }
        
        internal static string Family_Description207 {
            get {
                return ResourceManager.GetString("Family_Description207", resourceCulture);
            }
        }
        
        internal static string Family_Description214 {
            get {
                return ResourceManager.GetString("Family_Description214", resourceCulture);
            }
        }
        
        internal static string Family_Description215 {
            get {
                return ResourceManager.GetString("Family_Description215", resourceCulture);
            }
        }
        
        internal static string Family_Description216 {
            get {
                return ResourceManager.GetString("Family_Description216", resourceCulture);
            }
        }
        
        internal static string Family_Description218 {
            get {
                return ResourceManager.GetString("Family_Description218", resourceCulture);
            }
        }
        
        internal static string Family_Description219 {
            get {
                return ResourceManager.GetString("Family_Description219", resourceCulture);
            }
        }
        
        internal static string Family_Description221 {
            get {
                return ResourceManager.GetString("Family_Description221", resourceCulture);
            }
        }
        
        internal static string Family_Description222 {
            get {
                return ResourceManager.GetString("Family_Description222", resourceCulture);
            }
        }
        
        internal static string Family_Description223 {
            get {
                return ResourceManager.GetString("Family_Description223", resourceCulture);
            }
        }
        
        internal static string Family_Description236 {
            get {
                return ResourceManager.GetString("Family_Description236", resourceCulture);
            }
        }
        
        internal static string Family_Description237 {
            get {
                return ResourceManager.GetString("Family_Description237", resourceCulture);
            }
        }
        
        internal static string Family_Description24 {
            get {
                return ResourceManager.GetString("Family_Description24", resourceCulture);
            }
        }
        
        internal static string Family_Description25 {
            get {
                return ResourceManager.GetString("Family_Description25", resourceCulture);
            }
        }
        
        internal static string Family_Description250 {
            get {
                return ResourceManager.GetString("Family_Description250", resourceCulture);
            }
        }
        
        internal static string Family_Description251 {
            get {
                return ResourceManager.GetString("Family_Description251", resourceCulture);
            }
        }
        
        internal static string Family_Description26 {
            get {
                return ResourceManager.GetString("Family_Description26", resourceCulture);
            }
        }
        
        internal static string Family_Description27 {
            get {
                return ResourceManager.GetString("Family_Description27", resourceCulture);
            }
        }
        
        internal static string Family_Description28 {
            get {
                return ResourceManager.GetString("Family_Description28", resourceCulture);
            }
        }
        
        internal static string Family_Description29 {
            get {
                return ResourceManager.GetString("Family_Description29", resourceCulture);
            }
        }
        
        internal static string Family_Description3 {
            get {
                return ResourceManager.GetString("Family_Description3", resourceCulture);
            }
        }
        
        internal static string Family_Description30 {
            get {
                return ResourceManager.GetString("Family_Description30", resourceCulture);
            }
        }
        
        internal static string Family_Description31 {
            get {
                return ResourceManager.GetString("Family_Description31", resourceCulture);
            }
        }
        
        internal static string Family_Description32 {
            get {
                return ResourceManager.GetString("Family_Description32", resourceCulture);
            }
        }
        
        internal static string Family_Description33 {
            get {
                return ResourceManager.GetString("Family_Description33", resourceCulture);
            }
        }
        
        internal static string Family_Description34 {
            get {
                return ResourceManager.GetString("Family_Description34", resourceCulture);
            }
        }
        
        internal static string Family_Description35 {
            get {
                return ResourceManager.GetString("Family_Description35", resourceCulture);
            }
        }
        
        internal static string Family_Description36 {
            get {
                return ResourceManager.GetString("Family_Description36", resourceCulture);
            }
        }
        
        internal static string Family_Description37 {
            get {
                return ResourceManager.GetString("Family_Description37", resourceCulture);
            }
        }
        
        internal static string Family_Description38 {
            get {
                return ResourceManager.GetString("Family_Description38", resourceCulture);
            }
        }
        
        internal static string Family_Description39 {
            get {
                return ResourceManager.GetString("Family_Description39", resourceCulture);
            }
        }
        
        internal static string Family_Description4 {
            get {
                return ResourceManager.GetString("Family_Description4", resourceCulture);
            }
        }
        
        internal static string Family_Description40 {
            get {
                return ResourceManager.GetString("Family_Description40", resourceCulture);
            }
        }
        
        internal static string Family_Description41 {
            get {
                return ResourceManager.GetString("Family_Description41", resourceCulture);
            }
        }
        
        internal static string Family_Description42 {
            get {
                return ResourceManager.GetString("Family_Description42", resourceCulture);
            }
        }
        
        internal static string Family_Description43 {
            get {
                return ResourceManager.GetString("Family_Description43", resourceCulture);
            }
        }
        
        internal static string Family_Description44 {
            get {
                return ResourceManager.GetString("Family_Description44", resourceCulture);
            }
        }
        
        internal static string Family_Description45 {
            get {
                return ResourceManager.GetString("Family_Description45", resourceCulture);
            }
        }
        
        internal static string Family_Description46 {
            get {
                return ResourceManager.GetString("Family_Description46", resourceCulture);
            }
        }
        
        internal static string Family_Description47 {
            get {
                return ResourceManager.GetString("Family_Description47", resourceCulture);
            }
        }
        
        internal static string Family_Description48 {
            get {
                return ResourceManager.GetString("Family_Description48", resourceCulture);
            }
        }
        
        internal static string Family_Description5 {
            get {
                return ResourceManager.GetString("Family_Description5", resourceCulture);
            }
        }
        
        internal static string Family_Description6 {
            get {
                return ResourceManager.GetString("Family_Description6", resourceCulture);
            }
        }
        
        internal static string Family_Description64 {
            get {
                return ResourceManager.GetString("Family_Description64", resourceCulture);
            }
        }
        
        internal static string Family_Description7 {
            get {
                return ResourceManager.GetString("Family_Description7", resourceCulture);
            }
        }
        
        internal static string Family_Description8 {
            get {
                return ResourceManager.GetString("Family_Description8", resourceCulture);
            }
        }
        
        internal static string Family_Description80 {
            get {
                return ResourceManager.GetString("Family_Description80", resourceCulture);
            }
        }
        
        internal static string Family_Description9 {
            get {
                return ResourceManager.GetString("Family_Description9", resourceCulture);
            }
        }
        
        internal static string Family_Description96 {
            get {
                return ResourceManager.GetString("Family_Description96", resourceCulture);
            }
        }
        
        internal static string FPO {
            get {
                return ResourceManager.GetString("FPO", resourceCulture);
            }
        }
        
        internal static string INF {
            get {
                return ResourceManager.GetString("INF", resourceCulture);
            }
        }
        
        internal static string INFSection {
            get {
                return ResourceManager.GetString("INFSection", resourceCulture);
            }
        }
        
        internal static string InstallDate {
            get {
                return ResourceManager.GetString("InstallDate", resourceCulture);
            }
        }
        
        internal static string LastErrorCode {
            get {
                return ResourceManager.GetString("LastErrorCode", resourceCulture);
            }
        }
        
        internal static string Level1Cache {
            get {
                return ResourceManager.GetString("Level1Cache", resourceCulture);
            }
        }
        
        internal static string Level2Cache {
            get {
                return ResourceManager.GetString("Level2Cache", resourceCulture);
            }
        }
        
        internal static string Level3Cache {
            get {
                return ResourceManager.GetString("Level3Cache", resourceCulture);
            }
        }
        
        internal static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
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
        
        internal static string NumberOfCores {
            get {
                return ResourceManager.GetString("NumberOfCores", resourceCulture);
            }
        }
        
        internal static string NumberOfCoresEnabled {
            get {
                return ResourceManager.GetString("NumberOfCoresEnabled", resourceCulture);
            }
        }
        
        internal static string NumberOfLogicalProcessors {
            get {
                return ResourceManager.GetString("NumberOfLogicalProcessors", resourceCulture);
            }
        }
        
        internal static string PartNumber {
            get {
                return ResourceManager.GetString("PartNumber", resourceCulture);
            }
        }
        
        internal static string PowerManagement {
            get {
                return ResourceManager.GetString("PowerManagement", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities0 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities0", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities1 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities1", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities2 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities2", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities3 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities3", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities4 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities4", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities5 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities5", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities6 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities6", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities7 {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities7", resourceCulture);
            }
        }
        
        internal static string PowerManagementSupported {
            get {
                return ResourceManager.GetString("PowerManagementSupported", resourceCulture);
            }
        }
        
        internal static string ProcessorId {
            get {
                return ResourceManager.GetString("ProcessorId", resourceCulture);
            }
        }
        
        internal static string ProcessorRoot {
            get {
                return ResourceManager.GetString("ProcessorRoot", resourceCulture);
            }
        }
        
        internal static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }
        
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        internal static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Stepping {
            get {
                return ResourceManager.GetString("Stepping", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
