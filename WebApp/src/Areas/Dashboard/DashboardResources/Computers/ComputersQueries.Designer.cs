namespace WebApp.Areas.Dashboard.DashboardResources.Computers {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ComputersQueries {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ComputersQueries() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebApp.Areas.Dashboard.DashboardResources.Computers.ComputersQueries", typeof(ComputersQueries).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string QRY_BasicData {
            get {
                return ResourceManager.GetString("QRY_BasicData", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Attributes {
            get {
                return ResourceManager.GetString("QRY_Extra_Attributes", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Hard {
            get {
                return ResourceManager.GetString("QRY_Extra_Hard", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_MobileDevices {
            get {
                return ResourceManager.GetString("QRY_Extra_MobileDevices", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Patches {
            get {
                return ResourceManager.GetString("QRY_Extra_Patches", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Ports {
            get {
                return ResourceManager.GetString("QRY_Extra_Ports", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Software {
            get {
                return ResourceManager.GetString("QRY_Extra_Software", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_SysInfo {
            get {
                return ResourceManager.GetString("QRY_Extra_SysInfo", resourceCulture);
            }
        }
        
        internal static string QRY_Extra_Vulns {
            get {
                return ResourceManager.GetString("QRY_Extra_Vulns", resourceCulture);
            }
        }
        
        internal static string QRY_GetAttributeList {
            get {
                return ResourceManager.GetString("QRY_GetAttributeList", resourceCulture);
            }
        }
    }
}
