namespace ManagedCoreUI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ManagedCoreUI.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string IDS_ExportFilter {
            get {
                return ResourceManager.GetString("IDS_ExportFilter", resourceCulture);
            }
        }

        internal static string IDS_ExportToHTML {
            get {
                return ResourceManager.GetString("IDS_ExportToHTML", resourceCulture);
            }
        }

        internal static string IDS_ExportToPDF {
            get {
                return ResourceManager.GetString("IDS_ExportToPDF", resourceCulture);
            }
        }

        internal static string IDS_ExportToXLS {
            get {
                return ResourceManager.GetString("IDS_ExportToXLS", resourceCulture);
            }
        }

        internal static string IDS_PageNumberFormat {
            get {
                return ResourceManager.GetString("IDS_PageNumberFormat", resourceCulture);
            }
        }
    }
}
