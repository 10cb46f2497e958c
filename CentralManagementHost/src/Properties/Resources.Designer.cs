namespace CentralManagementHost.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CentralManagementHost.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string IDS_CannotRegisterNewSite {
            get {
                return ResourceManager.GetString("IDS_CannotRegisterNewSite", resourceCulture);
            }
        }

        internal static string IDS_ErrorMessageConnectingToConsoleFailed {
            get {
                return ResourceManager.GetString("IDS_ErrorMessageConnectingToConsoleFailed", resourceCulture);
            }
        }

        internal static string IDS_InvalidCertificate {
            get {
                return ResourceManager.GetString("IDS_InvalidCertificate", resourceCulture);
            }
        }

        internal static string IDS_InvalidInstallLanguageID {
            get {
                return ResourceManager.GetString("IDS_InvalidInstallLanguageID", resourceCulture);
            }
        }

        internal static string IDS_PossibleReasons {
            get {
                return ResourceManager.GetString("IDS_PossibleReasons", resourceCulture);
            }
        }

        internal static string IDS_ServiceNotRunning {
            get {
                return ResourceManager.GetString("IDS_ServiceNotRunning", resourceCulture);
            }
        }

        internal static string IDS_Unathorized {
            get {
                return ResourceManager.GetString("IDS_Unathorized", resourceCulture);
            }
        }

        internal static string IDS_WrongAddressPortOrFirewall {
            get {
                return ResourceManager.GetString("IDS_WrongAddressPortOrFirewall", resourceCulture);
            }
        }
    }
}
