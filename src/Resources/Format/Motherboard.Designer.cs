namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Motherboard {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Motherboard() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Motherboard", typeof(Motherboard).Assembly);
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
        
        internal static string Availability {
            get {
                return ResourceManager.GetString("Availability", resourceCulture);
            }
        }
        
        internal static string Bios {
            get {
                return ResourceManager.GetString("Bios", resourceCulture);
            }
        }
        
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        internal static string Chipset {
            get {
                return ResourceManager.GetString("Chipset", resourceCulture);
            }
        }
        
        internal static string ConfigManagerErrorCode {
            get {
                return ResourceManager.GetString("ConfigManagerErrorCode", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string ErrorDescription {
            get {
                return ResourceManager.GetString("ErrorDescription", resourceCulture);
            }
        }
        
        internal static string InstallDate {
            get {
                return ResourceManager.GetString("InstallDate", resourceCulture);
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
        
        internal static string PartNumber {
            get {
                return ResourceManager.GetString("PartNumber", resourceCulture);
            }
        }
        
        internal static string PNPDeviceID {
            get {
                return ResourceManager.GetString("PNPDeviceID", resourceCulture);
            }
        }
        
        internal static string PowerManagementCapabilities {
            get {
                return ResourceManager.GetString("PowerManagementCapabilities", resourceCulture);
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
        
        internal static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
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
        
        internal static string SummaryManufacturer {
            get {
                return ResourceManager.GetString("SummaryManufacturer", resourceCulture);
            }
        }
        
        internal static string SummaryModel {
            get {
                return ResourceManager.GetString("SummaryModel", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}
