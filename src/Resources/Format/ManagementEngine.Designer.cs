#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ManagementEngine {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ManagementEngine() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.ManagementEngine", typeof(ManagementEngine).Assembly);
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
        
        internal static string Amt {
            get {
                return ResourceManager.GetString("Amt", resourceCulture);
            }
        }
        
        internal static string AmtActivated {
            get {
                return ResourceManager.GetString("AmtActivated", resourceCulture);
            }
        }
        
        internal static string AmtPkiDnsSuffix {
            get {
                return ResourceManager.GetString("AmtPkiDnsSuffix", resourceCulture);
            }
        }
        
        internal static string LmsVersion {
            get {
                return ResourceManager.GetString("LmsVersion", resourceCulture);
            }
        }
        
        internal static string MeEmaEnabled {
            get {
                return ResourceManager.GetString("MeEmaEnabled", resourceCulture);
            }
        }
        
        internal static string MeEnabled {
            get {
                return ResourceManager.GetString("MeEnabled", resourceCulture);
            }
        }
        
        internal static string MeLmsActive {
            get {
                return ResourceManager.GetString("MeLmsActive", resourceCulture);
            }
        }
        
        internal static string MeSku {
            get {
                return ResourceManager.GetString("MeSku", resourceCulture);
            }
        }
        
        internal static string MeVersion {
            get {
                return ResourceManager.GetString("MeVersion", resourceCulture);
            }
        }
        
        internal static string Root {
            get {
                return ResourceManager.GetString("Root", resourceCulture);
            }
        }
        
        internal static string vProEnabled {
            get {
                return ResourceManager.GetString("vProEnabled", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
