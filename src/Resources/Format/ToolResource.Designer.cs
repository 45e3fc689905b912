#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ToolResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ToolResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.ToolResource", typeof(ToolResource).Assembly);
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
        
        internal static string AboutMessage {
            get {
                return ResourceManager.GetString("AboutMessage", resourceCulture);
            }
        }
        
        internal static string Availability1 {
            get {
                return ResourceManager.GetString("Availability1", resourceCulture);
            }
        }
        
        internal static string Availability10 {
            get {
                return ResourceManager.GetString("Availability10", resourceCulture);
            }
        }
        
        internal static string Availability11 {
            get {
                return ResourceManager.GetString("Availability11", resourceCulture);
            }
        }
        
        internal static string Availability12 {
            get {
                return ResourceManager.GetString("Availability12", resourceCulture);
            }
        }
        
        internal static string Availability13 {
            get {
                return ResourceManager.GetString("Availability13", resourceCulture);
            }
        }
        
        internal static string Availability14 {
            get {
                return ResourceManager.GetString("Availability14", resourceCulture);
            }
        }
        
        internal static string Availability15 {
            get {
                return ResourceManager.GetString("Availability15", resourceCulture);
            }
        }
        
        internal static string Availability16 {
            get {
                return ResourceManager.GetString("Availability16", resourceCulture);
            }
        }
        
        internal static string Availability17 {
            get {
                return ResourceManager.GetString("Availability17", resourceCulture);
            }
        }
        
        internal static string Availability18 {
            get {
                return ResourceManager.GetString("Availability18", resourceCulture);
            }
        }
        
        internal static string Availability19 {
            get {
                return ResourceManager.GetString("Availability19", resourceCulture);
            }
        }
        
        internal static string Availability2 {
            get {
                return ResourceManager.GetString("Availability2", resourceCulture);
            }
        }
        
        internal static string Availability20 {
            get {
                return ResourceManager.GetString("Availability20", resourceCulture);
            }
        }
        
        internal static string Availability21 {
            get {
                return ResourceManager.GetString("Availability21", resourceCulture);
            }
        }
        
        internal static string Availability3 {
            get {
                return ResourceManager.GetString("Availability3", resourceCulture);
            }
        }
        
        internal static string Availability4 {
            get {
                return ResourceManager.GetString("Availability4", resourceCulture);
            }
        }
        
        internal static string Availability5 {
            get {
                return ResourceManager.GetString("Availability5", resourceCulture);
            }
        }
        
        internal static string Availability6 {
            get {
                return ResourceManager.GetString("Availability6", resourceCulture);
            }
        }
        
        internal static string Availability7 {
            get {
                return ResourceManager.GetString("Availability7", resourceCulture);
            }
        }
        
        internal static string Availability8 {
            get {
                return ResourceManager.GetString("Availability8", resourceCulture);
            }
        }
        
        internal static string Availability9 {
            get {
                return ResourceManager.GetString("Availability9", resourceCulture);
            }
        }
        
        internal static string Bits {
            get {
                return ResourceManager.GetString("Bits", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        internal static string failed {
            get {
                return ResourceManager.GetString("failed", resourceCulture);
            }
        }
        
        internal static string Gigabytes {
            get {
                return ResourceManager.GetString("Gigabytes", resourceCulture);
            }
        }
        
        internal static string GigaHertz {
            get {
                return ResourceManager.GetString("GigaHertz", resourceCulture);
            }
        }
        
        internal static string InfoToolTip {
            get {
                return ResourceManager.GetString("InfoToolTip", resourceCulture);
            }
        }
        
        internal static string IntelCustomerSupport {
            get {
                return ResourceManager.GetString("IntelCustomerSupport", resourceCulture);
            }
        }
        
        internal static string InvalidNamespace {
            get {
                return ResourceManager.GetString("InvalidNamespace", resourceCulture);
            }
        }
        
        internal static string Kilobytes {
            get {
                return ResourceManager.GetString("Kilobytes", resourceCulture);
            }
        }
        
        internal static string Megabytes {
            get {
                return ResourceManager.GetString("Megabytes", resourceCulture);
            }
        }
        
        internal static string MegatranfersPerSecond {
            get {
                return ResourceManager.GetString("MegatranfersPerSecond", resourceCulture);
            }
        }
        
        internal static string Millivolts {
            get {
                return ResourceManager.GetString("Millivolts", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string notAvail {
            get {
                return ResourceManager.GetString("notAvail", resourceCulture);
            }
        }
        
        internal static string notDetected {
            get {
                return ResourceManager.GetString("notDetected", resourceCulture);
            }
        }
        
        internal static string notTeam {
            get {
                return ResourceManager.GetString("notTeam", resourceCulture);
            }
        }
        
        internal static string off {
            get {
                return ResourceManager.GetString("off", resourceCulture);
            }
        }
        
        internal static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        internal static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        internal static string projectName {
            get {
                return ResourceManager.GetString("projectName", resourceCulture);
            }
        }
        
        internal static string QueryExceptionMessage {
            get {
                return ResourceManager.GetString("QueryExceptionMessage", resourceCulture);
            }
        }
        
        internal static string SummaryIndent {
            get {
                return ResourceManager.GetString("SummaryIndent", resourceCulture);
            }
        }
        
        internal static string SummarySeperator {
            get {
                return ResourceManager.GetString("SummarySeperator", resourceCulture);
            }
        }
        
        internal static string supportedOSMessage {
            get {
                return ResourceManager.GetString("supportedOSMessage", resourceCulture);
            }
        }
        
        internal static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        
        internal static string Volts {
            get {
                return ResourceManager.GetString("Volts", resourceCulture);
            }
        }
        
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
