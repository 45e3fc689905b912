#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SystemInfoPage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SystemInfoPage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.SystemInfoPage", typeof(SystemInfoPage).Assembly);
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
        
        internal static string DisplayNameColumnHeader {
            get {
                return ResourceManager.GetString("DisplayNameColumnHeader", resourceCulture);
            }
        }
        
        internal static string ItemColumnHeader {
            get {
                return ResourceManager.GetString("ItemColumnHeader", resourceCulture);
            }
        }
        
        internal static string RegistryNameColumnHeader {
            get {
                return ResourceManager.GetString("RegistryNameColumnHeader", resourceCulture);
            }
        }
        
        internal static string SelectASubcategory {
            get {
                return ResourceManager.GetString("SelectASubcategory", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string ThresholdColumnHeader {
            get {
                return ResourceManager.GetString("ThresholdColumnHeader", resourceCulture);
            }
        }
        
        internal static string ValueColumnHeader {
            get {
                return ResourceManager.GetString("ValueColumnHeader", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
