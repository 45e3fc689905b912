#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MemoryPopulate {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MemoryPopulate() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.MemoryPopulate", typeof(MemoryPopulate).Assembly);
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
        
        internal static string Capacity {
            get {
                return ResourceManager.GetString("Capacity", resourceCulture);
            }
        }
        
        internal static string Channel {
            get {
                return ResourceManager.GetString("Channel", resourceCulture);
            }
        }
        
        internal static string ClockSpeed {
            get {
                return ResourceManager.GetString("ClockSpeed", resourceCulture);
            }
        }
        
        internal static string DataWidth {
            get {
                return ResourceManager.GetString("DataWidth", resourceCulture);
            }
        }
        
        internal static string FormFactor {
            get {
                return ResourceManager.GetString("FormFactor", resourceCulture);
            }
        }
        
        internal static string FormFactor0 {
            get {
                return ResourceManager.GetString("FormFactor0", resourceCulture);
            }
        }
        
        internal static string FormFactor1 {
            get {
                return ResourceManager.GetString("FormFactor1", resourceCulture);
            }
        }
        
        internal static string FormFactor10 {
            get {
                return ResourceManager.GetString("FormFactor10", resourceCulture);
            }
        }
        
        internal static string FormFactor11 {
            get {
                return ResourceManager.GetString("FormFactor11", resourceCulture);
            }
        }
        
        internal static string FormFactor12 {
            get {
                return ResourceManager.GetString("FormFactor12", resourceCulture);
            }
        }
        
        internal static string FormFactor13 {
            get {
                return ResourceManager.GetString("FormFactor13", resourceCulture);
            }
        }
        
        internal static string FormFactor14 {
            get {
                return ResourceManager.GetString("FormFactor14", resourceCulture);
            }
        }
        
        internal static string FormFactor15 {
            get {
                return ResourceManager.GetString("FormFactor15", resourceCulture);
            }
        }
        
        internal static string FormFactor16 {
            get {
                return ResourceManager.GetString("FormFactor16", resourceCulture);
            }
        }
        
        internal static string FormFactor17 {
            get {
                return ResourceManager.GetString("FormFactor17", resourceCulture);
            }
        }
        
        internal static string FormFactor18 {
            get {
                return ResourceManager.GetString("FormFactor18", resourceCulture);
            }
        }
        
        internal static string FormFactor19 {
            get {
                return ResourceManager.GetString("FormFactor19", resourceCulture);
            }
        }
        
        internal static string FormFactor2 {
            get {
                return ResourceManager.GetString("FormFactor2", resourceCulture);
            }
        }
        
        internal static string FormFactor20 {
            get {
                return ResourceManager.GetString("FormFactor20", resourceCulture);
            }
        }
        
        internal static string FormFactor21 {
            get {
                return ResourceManager.GetString("FormFactor21", resourceCulture);
            }
        }
        
        internal static string FormFactor22 {
            get {
                return ResourceManager.GetString("FormFactor22", resourceCulture);
            }
        }
        
        internal static string FormFactor23 {
            get {
                return ResourceManager.GetString("FormFactor23", resourceCulture);
            }
        }
        
        internal static string FormFactor3 {
            get {
                return ResourceManager.GetString("FormFactor3", resourceCulture);
            }
        }
        
        internal static string FormFactor4 {
            get {
                return ResourceManager.GetString("FormFactor4", resourceCulture);
            }
        }
        
        internal static string FormFactor5 {
            get {
                return ResourceManager.GetString("FormFactor5", resourceCulture);
            }
        }
        
        internal static string FormFactor6 {
            get {
                return ResourceManager.GetString("FormFactor6", resourceCulture);
            }
        }
        
        internal static string FormFactor7 {
            get {
                return ResourceManager.GetString("FormFactor7", resourceCulture);
            }
        }
        
        internal static string FormFactor8 {
            get {
                return ResourceManager.GetString("FormFactor8", resourceCulture);
            }
        }
        
        internal static string FormFactor9 {
            get {
                return ResourceManager.GetString("FormFactor9", resourceCulture);
            }
        }
        
        internal static string InterleavePosition {
            get {
                return ResourceManager.GetString("InterleavePosition", resourceCulture);
            }
        }
        
        internal static string InterleavePosition0 {
            get {
                return ResourceManager.GetString("InterleavePosition0", resourceCulture);
            }
        }
        
        internal static string InterleavePosition1 {
            get {
                return ResourceManager.GetString("InterleavePosition1", resourceCulture);
            }
        }
        
        internal static string InterleavePosition2 {
            get {
                return ResourceManager.GetString("InterleavePosition2", resourceCulture);
            }
        }
        
        internal static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        internal static string MaxVoltage {
            get {
                return ResourceManager.GetString("MaxVoltage", resourceCulture);
            }
        }
        
        internal static string MemoryType {
            get {
                return ResourceManager.GetString("MemoryType", resourceCulture);
            }
        }
        
        internal static string MemoryType0 {
            get {
                return ResourceManager.GetString("MemoryType0", resourceCulture);
            }
        }
        
        internal static string MemoryType1 {
            get {
                return ResourceManager.GetString("MemoryType1", resourceCulture);
            }
        }
        
        internal static string MemoryType10 {
            get {
                return ResourceManager.GetString("MemoryType10", resourceCulture);
            }
        }
        
        internal static string MemoryType11 {
            get {
                return ResourceManager.GetString("MemoryType11", resourceCulture);
            }
        }
        
        internal static string MemoryType12 {
            get {
                return ResourceManager.GetString("MemoryType12", resourceCulture);
            }
        }
        
        internal static string MemoryType13 {
            get {
                return ResourceManager.GetString("MemoryType13", resourceCulture);
            }
        }
        
        internal static string MemoryType14 {
            get {
                return ResourceManager.GetString("MemoryType14", resourceCulture);
            }
        }
        
        internal static string MemoryType15 {
            get {
                return ResourceManager.GetString("MemoryType15", resourceCulture);
            }
        }
        
        internal static string MemoryType16 {
            get {
                return ResourceManager.GetString("MemoryType16", resourceCulture);
            }
        }
        
        internal static string MemoryType17 {
            get {
                return ResourceManager.GetString("MemoryType17", resourceCulture);
            }
        }
        
        internal static string MemoryType18 {
            get {
                return ResourceManager.GetString("MemoryType18", resourceCulture);
            }
        }
        
        internal static string MemoryType19 {
            get {
                return ResourceManager.GetString("MemoryType19", resourceCulture);
            }
        }
        
        internal static string MemoryType2 {
            get {
                return ResourceManager.GetString("MemoryType2", resourceCulture);
            }
        }
        
        internal static string MemoryType20 {
            get {
                return ResourceManager.GetString("MemoryType20", resourceCulture);
            }
        }
        
        internal static string MemoryType21 {
            get {
                return ResourceManager.GetString("MemoryType21", resourceCulture);
            }
        }
        
        internal static string MemoryType22 {
            get {
                return ResourceManager.GetString("MemoryType22", resourceCulture);
            }
        }
        
        internal static string MemoryType24 {
            get {
                return ResourceManager.GetString("MemoryType24", resourceCulture);
            }
        }
        
        internal static string MemoryType25 {
            get {
                return ResourceManager.GetString("MemoryType25", resourceCulture);
            }
        }
        
        internal static string MemoryType3 {
            get {
                return ResourceManager.GetString("MemoryType3", resourceCulture);
            }
        }
        
        internal static string MemoryType4 {
            get {
                return ResourceManager.GetString("MemoryType4", resourceCulture);
            }
        }
        
        internal static string MemoryType5 {
            get {
                return ResourceManager.GetString("MemoryType5", resourceCulture);
            }
        }
        
        internal static string MemoryType6 {
            get {
                return ResourceManager.GetString("MemoryType6", resourceCulture);
            }
        }
        
        internal static string MemoryType7 {
            get {
                return ResourceManager.GetString("MemoryType7", resourceCulture);
            }
        }
        
        internal static string MemoryType8 {
            get {
                return ResourceManager.GetString("MemoryType8", resourceCulture);
            }
        }
        
        internal static string MemoryType9 {
            get {
                return ResourceManager.GetString("MemoryType9", resourceCulture);
            }
        }
        
        internal static string MinVoltage {
            get {
                return ResourceManager.GetString("MinVoltage", resourceCulture);
            }
        }
        
        internal static string PartNumber {
            get {
                return ResourceManager.GetString("PartNumber", resourceCulture);
            }
        }
        
        internal static string PhysicalMemory {
            get {
                return ResourceManager.GetString("PhysicalMemory", resourceCulture);
            }
        }
        
        internal static string Root {
            get {
                return ResourceManager.GetString("Root", resourceCulture);
            }
        }
        
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string TypeDetail1 {
            get {
                return ResourceManager.GetString("TypeDetail1", resourceCulture);
            }
        }
        
        internal static string TypeDetail1024 {
            get {
                return ResourceManager.GetString("TypeDetail1024", resourceCulture);
            }
        }
        
        internal static string TypeDetail128 {
            get {
                return ResourceManager.GetString("TypeDetail128", resourceCulture);
            }
        }
        
        internal static string TypeDetail16 {
            get {
                return ResourceManager.GetString("TypeDetail16", resourceCulture);
            }
        }
        
        internal static string TypeDetail16384 {
            get {
                return ResourceManager.GetString("TypeDetail16384", resourceCulture);
            }
        }
        
        internal static string TypeDetail16512 {
            get {
                return ResourceManager.GetString("TypeDetail16512", resourceCulture);
            }
        }
        
        internal static string TypeDetail2 {
            get {
                return ResourceManager.GetString("TypeDetail2", resourceCulture);
            }
        }
        
        internal static string TypeDetail2048 {
            get {
                return ResourceManager.GetString("TypeDetail2048", resourceCulture);
            }
        }
        
        internal static string TypeDetail256 {
            get {
                return ResourceManager.GetString("TypeDetail256", resourceCulture);
            }
        }
        
        internal static string TypeDetail32 {
            get {
                return ResourceManager.GetString("TypeDetail32", resourceCulture);
            }
        }
        
        internal static string TypeDetail4 {
            get {
                return ResourceManager.GetString("TypeDetail4", resourceCulture);
            }
        }
        
        internal static string TypeDetail4096 {
            get {
                return ResourceManager.GetString("TypeDetail4096", resourceCulture);
            }
        }
        
        internal static string TypeDetail4224 {
            get {
                return ResourceManager.GetString("TypeDetail4224", resourceCulture);
            }
        }
        
        internal static string TypeDetail512 {
            get {
                return ResourceManager.GetString("TypeDetail512", resourceCulture);
            }
        }
        
        internal static string TypeDetail64 {
            get {
                return ResourceManager.GetString("TypeDetail64", resourceCulture);
            }
        }
        
        internal static string TypeDetail8 {
            get {
                return ResourceManager.GetString("TypeDetail8", resourceCulture);
            }
        }
        
        internal static string TypeDetail8192 {
            get {
                return ResourceManager.GetString("TypeDetail8192", resourceCulture);
            }
        }
        
        internal static string TypeDetail8320 {
            get {
                return ResourceManager.GetString("TypeDetail8320", resourceCulture);
            }
        }
        
        internal static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
