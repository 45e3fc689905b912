#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Computer {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Computer() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Computer", typeof(Computer).Assembly);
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
        
        internal static string BaseBoardManufacturer {
            get {
                return ResourceManager.GetString("BaseBoardManufacturer", resourceCulture);
            }
        }
        
        internal static string BIOSMode {
            get {
                return ResourceManager.GetString("BIOSMode", resourceCulture);
            }
        }
        
        internal static string BIOSVersionDate {
            get {
                return ResourceManager.GetString("BIOSVersionDate", resourceCulture);
            }
        }
        
        internal static string CDorDVD {
            get {
                return ResourceManager.GetString("CDorDVD", resourceCulture);
            }
        }
        
        internal static string ComputerRoot {
            get {
                return ResourceManager.GetString("ComputerRoot", resourceCulture);
            }
        }
        
        internal static string EmbeddedControllerVersion {
            get {
                return ResourceManager.GetString("EmbeddedControllerVersion", resourceCulture);
            }
        }
        
        internal static string PlatformRole {
            get {
                return ResourceManager.GetString("PlatformRole", resourceCulture);
            }
        }
        
        internal static string Processor {
            get {
                return ResourceManager.GetString("Processor", resourceCulture);
            }
        }
        
        internal static string SecureBootState {
            get {
                return ResourceManager.GetString("SecureBootState", resourceCulture);
            }
        }
        
        internal static string SMBIOSVersion {
            get {
                return ResourceManager.GetString("SMBIOSVersion", resourceCulture);
            }
        }
        
        internal static string SoundCard {
            get {
                return ResourceManager.GetString("SoundCard", resourceCulture);
            }
        }
        
        internal static string SystemManufacturer {
            get {
                return ResourceManager.GetString("SystemManufacturer", resourceCulture);
            }
        }
        
        internal static string SystemModel {
            get {
                return ResourceManager.GetString("SystemModel", resourceCulture);
            }
        }
        
        internal static string SystemSKU {
            get {
                return ResourceManager.GetString("SystemSKU", resourceCulture);
            }
        }
        
        internal static string SystemType {
            get {
                return ResourceManager.GetString("SystemType", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
