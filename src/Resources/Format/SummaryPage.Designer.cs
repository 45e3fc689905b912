#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SummaryPage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SummaryPage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.SummaryPage", typeof(SummaryPage).Assembly);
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
        
        internal static string Column1Header {
            get {
                return ResourceManager.GetString("Column1Header", resourceCulture);
            }
        }
        
        internal static string Column2Header {
            get {
                return ResourceManager.GetString("Column2Header", resourceCulture);
            }
        }
        
        internal static string Column3Header {
            get {
                return ResourceManager.GetString("Column3Header", resourceCulture);
            }
        }
        
        internal static string Column4Header {
            get {
                return ResourceManager.GetString("Column4Header", resourceCulture);
            }
        }
        
        internal static string DisplayHeader {
            get {
                return ResourceManager.GetString("DisplayHeader", resourceCulture);
            }
        }
        
        internal static string InstalledUpdatesHeader {
            get {
                return ResourceManager.GetString("InstalledUpdatesHeader", resourceCulture);
            }
        }
        
        internal static string InstalledUpdatesNumber {
            get {
                return ResourceManager.GetString("InstalledUpdatesNumber", resourceCulture);
            }
        }
        
        internal static string ManagementEngineHeader {
            get {
                return ResourceManager.GetString("ManagementEngineHeader", resourceCulture);
            }
        }
        
        internal static string MotherboardHeader {
            get {
                return ResourceManager.GetString("MotherboardHeader", resourceCulture);
            }
        }
        
        internal static string NetworkHeader {
            get {
                return ResourceManager.GetString("NetworkHeader", resourceCulture);
            }
        }
        
        internal static string StorageHeader {
            get {
                return ResourceManager.GetString("StorageHeader", resourceCulture);
            }
        }
        
        internal static string SystemHeader {
            get {
                return ResourceManager.GetString("SystemHeader", resourceCulture);
            }
        }
        
        internal static string ThirdPartyLogHeader {
            get {
                return ResourceManager.GetString("ThirdPartyLogHeader", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
