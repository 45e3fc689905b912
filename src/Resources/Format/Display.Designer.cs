#pragma warning disable 1591

namespace SSU.Resources.Format {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Display {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Display() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSU.Resources.Format.Display", typeof(Display).Assembly);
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
        
        internal static string CoInstallers {
            get {
                return ResourceManager.GetString("CoInstallers", resourceCulture);
            }
        }
        
        internal static string CurrentRefreshRate {
            get {
                return ResourceManager.GetString("CurrentRefreshRate", resourceCulture);
            }
        }
        
        internal static string DirectXVersion {
            get {
                return ResourceManager.GetString("DirectXVersion", resourceCulture);
            }
        }
        
        internal static string DisplayAdapter {
            get {
                return ResourceManager.GetString("DisplayAdapter", resourceCulture);
            }
        }
        
        internal static string DisplayRoot {
            get {
                return ResourceManager.GetString("DisplayRoot", resourceCulture);
            }
        }
        
        internal static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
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
        
        internal static string GraphicsDriver {
            get {
                return ResourceManager.GetString("GraphicsDriver", resourceCulture);
            }
        }
        
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        internal static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        internal static string MaxRefreshRate {
            get {
                return ResourceManager.GetString("MaxRefreshRate", resourceCulture);
            }
        }
        
        internal static string MinRefreshRate {
            get {
                return ResourceManager.GetString("MinRefreshRate", resourceCulture);
            }
        }
        
        internal static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
        
        internal static string ResolutionFormat {
            get {
                return ResourceManager.GetString("ResolutionFormat", resourceCulture);
            }
        }
        
        internal static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
