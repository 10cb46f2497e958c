namespace WebApp.Areas.Dashboard.DashboardResources.Ports {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PortsQueries {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PortsQueries() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebApp.Areas.Dashboard.DashboardResources.Ports.PortsQueries", typeof(PortsQueries).Assembly);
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
        
        internal static string QRY_GetAffectedByPortSQL {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByPortSQL", resourceCulture);
            }
        }
        
        internal static string QRY_GetAllPortsCountSql {
            get {
                return ResourceManager.GetString("QRY_GetAllPortsCountSql", resourceCulture);
            }
        }
        
        internal static string QRY_GetPortDetails {
            get {
                return ResourceManager.GetString("QRY_GetPortDetails", resourceCulture);
            }
        }
        
        internal static string QRY_GetTCPPorts {
            get {
                return ResourceManager.GetString("QRY_GetTCPPorts", resourceCulture);
            }
        }
        
        internal static string QRY_GetUDPPorts {
            get {
                return ResourceManager.GetString("QRY_GetUDPPorts", resourceCulture);
            }
        }
    }
}
