namespace AnalyzeCatVulns.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class InternalStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InternalStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AnalyzeCatVulns.Properties.InternalStrings", typeof(InternalStrings).Assembly);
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
        
        internal static string OC_TCP {
            get {
                return ResourceManager.GetString("OC_TCP", resourceCulture);
            }
        }
        
        internal static string OC_UDP {
            get {
                return ResourceManager.GetString("OC_UDP", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByPort {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByPort", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByVuln {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByVuln", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedOrNotAffectedByPatch {
            get {
                return ResourceManager.GetString("QRY_GetAffectedOrNotAffectedByPatch", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByPort {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByPort", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByVuln {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByVuln", resourceCulture);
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
        
        internal static string QRY_GetPortDetails {
            get {
                return ResourceManager.GetString("QRY_GetPortDetails", resourceCulture);
            }
        }
        
        internal static string QRY_GetPortsBulk {
            get {
                return ResourceManager.GetString("QRY_GetPortsBulk", resourceCulture);
            }
        }
        
        internal static string QRY_GetVulnDetails {
            get {
                return ResourceManager.GetString("QRY_GetVulnDetails", resourceCulture);
            }
        }

        internal static string QRY_GetVulnsBulkAccess {
            get {
                return ResourceManager.GetString("QRY_GetVulnsBulkAccess", resourceCulture);
            }
        }
        
        internal static string QRY_GetVulnsBulkSQL {
            get {
                return ResourceManager.GetString("QRY_GetVulnsBulkSQL", resourceCulture);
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
        
        internal static string QRY_VulnerabilitiesAlertsAll {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesAlertsAll", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesAlertsCount {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesAlertsCount", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesNicsAll {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesNicsAll", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesNicsCount {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesNicsCount", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesSoftwareAll {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesSoftwareAll", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesSoftwareCount {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesSoftwareCount", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesUsbAll {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesUsbAll", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitiesUsbCount {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitiesUsbCount", resourceCulture);
            }
        }
        
        internal static string QRY_VulnerabilitySubdetails {
            get {
                return ResourceManager.GetString("QRY_VulnerabilitySubdetails", resourceCulture);
            }
        }
    }
}
