namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class OperatingSys {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OperatingSys() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.OperatingSys", typeof(OperatingSys).Assembly);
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
        
        internal static string BootDevice {
            get {
                return ResourceManager.GetString("BootDevice", resourceCulture);
            }
        }
        
        internal static string Browser {
            get {
                return ResourceManager.GetString("Browser", resourceCulture);
            }
        }
        
        internal static string Features {
            get {
                return ResourceManager.GetString("Features", resourceCulture);
            }
        }
        
        internal static string InstalledUpdatesRoot {
            get {
                return ResourceManager.GetString("InstalledUpdatesRoot", resourceCulture);
            }
        }
        
        internal static string Locale {
            get {
                return ResourceManager.GetString("Locale", resourceCulture);
            }
        }
        
        internal static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NetFrameworkVersion {
            get {
                return ResourceManager.GetString("NetFrameworkVersion", resourceCulture);
            }
        }
        
        internal static string OtherDescription {
            get {
                return ResourceManager.GetString("OtherDescription", resourceCulture);
            }
        }
        
        internal static string PageFile {
            get {
                return ResourceManager.GetString("PageFile", resourceCulture);
            }
        }
        
        internal static string PageFileSpace {
            get {
                return ResourceManager.GetString("PageFileSpace", resourceCulture);
            }
        }
        
        internal static string PhysicalMemoryAvailable {
            get {
                return ResourceManager.GetString("PhysicalMemoryAvailable", resourceCulture);
            }
        }
        
        internal static string PhysicalMemoryInstalled {
            get {
                return ResourceManager.GetString("PhysicalMemoryInstalled", resourceCulture);
            }
        }
        
        internal static string PhysicalMemoryTotal {
            get {
                return ResourceManager.GetString("PhysicalMemoryTotal", resourceCulture);
            }
        }
        
        internal static string RootName {
            get {
                return ResourceManager.GetString("RootName", resourceCulture);
            }
        }
        
        internal static string SystemDirectory {
            get {
                return ResourceManager.GetString("SystemDirectory", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string VirtualMemoryAvailable {
            get {
                return ResourceManager.GetString("VirtualMemoryAvailable", resourceCulture);
            }
        }
        
        internal static string VirtualMemoryTotal {
            get {
                return ResourceManager.GetString("VirtualMemoryTotal", resourceCulture);
            }
        }
        
        internal static string WindowsDirectory {
            get {
                return ResourceManager.GetString("WindowsDirectory", resourceCulture);
            }
        }
    }
}
