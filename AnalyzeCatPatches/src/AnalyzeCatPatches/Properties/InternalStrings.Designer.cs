namespace AnalyzeCatPatches.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class InternalStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InternalStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AnalyzeCatPatches.Properties.InternalStrings", typeof(InternalStrings).Assembly);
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
        
        internal static string HelpTopic_Main {
            get {
                return ResourceManager.GetString("HelpTopic_Main", resourceCulture);
            }
        }

        internal static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        internal static string OC_Patches {
            get {
                return ResourceManager.GetString("OC_Patches", resourceCulture);
            }
        }
        
        internal static string OC_ServicePacks {
            get {
                return ResourceManager.GetString("OC_ServicePacks", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedComputers {
            get {
                return ResourceManager.GetString("QRY_GetAffectedComputers", resourceCulture);
            }
        }
        
        internal static string QRY_GetCurrentSelection {
            get {
                return ResourceManager.GetString("QRY_GetCurrentSelection", resourceCulture);
            }
        }
        
        internal static string QRY_GetPatchDescription {
            get {
                return ResourceManager.GetString("QRY_GetPatchDescription", resourceCulture);
            }
        }
        
        internal static string QRY_GetPatchDetails {
            get {
                return ResourceManager.GetString("QRY_GetPatchDetails", resourceCulture);
            }
        }
        
        internal static string QRY_GetPatchesBulk_EN {
            get {
                return ResourceManager.GetString("QRY_GetPatchesBulk_EN", resourceCulture);
            }
        }
        
        internal static string QRY_GetPatchesBulk_NonEN {
            get {
                return ResourceManager.GetString("QRY_GetPatchesBulk_NonEN", resourceCulture);
            }
        }
        
        internal static string QRY_GetPatchLocalizedDescription {
            get {
                return ResourceManager.GetString("QRY_GetPatchLocalizedDescription", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicePacksBulk_EN {
            get {
                return ResourceManager.GetString("QRY_GetServicePacksBulk_EN", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicePacksBulk_NonEN {
            get {
                return ResourceManager.GetString("QRY_GetServicePacksBulk_NonEN", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledPatchesENAll {
            get {
                return ResourceManager.GetString("QRY_InstalledPatchesENAll", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledPatchesENCount {
            get {
                return ResourceManager.GetString("QRY_InstalledPatchesENCount", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledPatchesNonEnAll {
            get {
                return ResourceManager.GetString("QRY_InstalledPatchesNonEnAll", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledServicePacksENAll {
            get {
                return ResourceManager.GetString("QRY_InstalledServicePacksENAll", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledServicePacksENCount {
            get {
                return ResourceManager.GetString("QRY_InstalledServicePacksENCount", resourceCulture);
            }
        }
        
        internal static string QRY_InstalledServicePacksNonENAll {
            get {
                return ResourceManager.GetString("QRY_InstalledServicePacksNonENAll", resourceCulture);
            }
        }
        
        internal static string QRY_MissingPatchesENAll {
            get {
                return ResourceManager.GetString("QRY_MissingPatchesENAll", resourceCulture);
            }
        }
        
        internal static string QRY_MissingPatchesENCount {
            get {
                return ResourceManager.GetString("QRY_MissingPatchesENCount", resourceCulture);
            }
        }
        
        internal static string QRY_MissingPatchesNonENAll {
            get {
                return ResourceManager.GetString("QRY_MissingPatchesNonENAll", resourceCulture);
            }
        }
        
        internal static string QRY_MissingServicePacksENAll {
            get {
                return ResourceManager.GetString("QRY_MissingServicePacksENAll", resourceCulture);
            }
        }
        
        internal static string QRY_MissingServicePacksENCount {
            get {
                return ResourceManager.GetString("QRY_MissingServicePacksENCount", resourceCulture);
            }
        }
        
        internal static string QRY_MissingServicePacksNonENAll {
            get {
                return ResourceManager.GetString("QRY_MissingServicePacksNonENAll", resourceCulture);
            }
        }
    }
}
