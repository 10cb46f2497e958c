namespace WebApp.Areas.Dashboard.DashboardResources.Ports {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PortsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PortsResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebApp.Areas.Dashboard.DashboardResources.Ports.PortsResources", typeof(PortsResources).Assembly);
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
        
        internal static string IDS_AditionalInformationField {
            get {
                return ResourceManager.GetString("IDS_AditionalInformationField", resourceCulture);
            }
        }
        
        internal static string IDS_DescriptionField {
            get {
                return ResourceManager.GetString("IDS_DescriptionField", resourceCulture);
            }
        }
        
        internal static string IDS_IsTrojanWarning {
            get {
                return ResourceManager.GetString("IDS_IsTrojanWarning", resourceCulture);
            }
        }
        
        internal static string IDS_No {
            get {
                return ResourceManager.GetString("IDS_No", resourceCulture);
            }
        }
        
        internal static string IDS_OpenTCPPort {
            get {
                return ResourceManager.GetString("IDS_OpenTCPPort", resourceCulture);
            }
        }
        
        internal static string IDS_OpenUDPPort {
            get {
                return ResourceManager.GetString("IDS_OpenUDPPort", resourceCulture);
            }
        }
        
        internal static string IDS_Port {
            get {
                return ResourceManager.GetString("IDS_Port", resourceCulture);
            }
        }
        
        internal static string IDS_Port_List {
            get {
                return ResourceManager.GetString("IDS_Port_List", resourceCulture);
            }
        }
        
        internal static string IDS_Port_Types {
            get {
                return ResourceManager.GetString("IDS_Port_Types", resourceCulture);
            }
        }
        
        internal static string IDS_PortNumberField {
            get {
                return ResourceManager.GetString("IDS_PortNumberField", resourceCulture);
            }
        }
        
        internal static string IDS_PortProcessField {
            get {
                return ResourceManager.GetString("IDS_PortProcessField", resourceCulture);
            }
        }
        
        internal static string IDS_PortTypeField {
            get {
                return ResourceManager.GetString("IDS_PortTypeField", resourceCulture);
            }
        }
        
        internal static string IDS_Process {
            get {
                return ResourceManager.GetString("IDS_Process", resourceCulture);
            }
        }
        
        internal static string IDS_ProcessCommandLineField {
            get {
                return ResourceManager.GetString("IDS_ProcessCommandLineField", resourceCulture);
            }
        }
        
        internal static string IDS_ProcessNameField {
            get {
                return ResourceManager.GetString("IDS_ProcessNameField", resourceCulture);
            }
        }
        
        internal static string IDS_ProcessPathField {
            get {
                return ResourceManager.GetString("IDS_ProcessPathField", resourceCulture);
            }
        }
        
        internal static string IDS_ServiceField {
            get {
                return ResourceManager.GetString("IDS_ServiceField", resourceCulture);
            }
        }
        
        internal static string IDS_TCP_Cat {
            get {
                return ResourceManager.GetString("IDS_TCP_Cat", resourceCulture);
            }
        }
        
        internal static string IDS_UPD_Cat {
            get {
                return ResourceManager.GetString("IDS_UPD_Cat", resourceCulture);
            }
        }
        
        internal static string IDS_Warning {
            get {
                return ResourceManager.GetString("IDS_Warning", resourceCulture);
            }
        }
        
        internal static string IDS_Yes {
            get {
                return ResourceManager.GetString("IDS_Yes", resourceCulture);
            }
        }
    }
}
