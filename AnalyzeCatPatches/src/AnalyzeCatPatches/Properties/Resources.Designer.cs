namespace AnalyzeCatPatches.Properties
{
    using System.ComponentModel;
    using System.Diagnostics;
    
    [DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources()
        {
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AnalyzeCatPatches.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string Details
        {
            get
            {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        internal static string HideComputerList
        {
            get
            {
                return ResourceManager.GetString("HideComputerList", resourceCulture);
            }
        }
        internal static string IDS_ExportFilter
        {
            get
            {
                return ResourceManager.GetString("IDS_ExportFilter", resourceCulture);
            }
        }
        internal static string IDS_No
        {
            get
            {
                return ResourceManager.GetString("IDS_No", resourceCulture);
            }
        }
        internal static string IDS_SeverityCritical
        {
            get
            {
                return ResourceManager.GetString("IDS_SeverityCritical", resourceCulture);
            }
        }
        internal static string IDS_SeverityImportant
        {
            get
            {
                return ResourceManager.GetString("IDS_SeverityImportant", resourceCulture);
            }
        }
        internal static string IDS_SeverityLow
        {
            get
            {
                return ResourceManager.GetString("IDS_SeverityLow", resourceCulture);
            }
        }
        internal static string IDS_SeverityModerate
        {
            get
            {
                return ResourceManager.GetString("IDS_SeverityModerate", resourceCulture);
            }
        }
        internal static string IDS_Yes
        {
            get
            {
                return ResourceManager.GetString("IDS_Yes", resourceCulture);
            }
        }
        internal static string InstalledPatch
        {
            get
            {
                return ResourceManager.GetString("InstalledPatch", resourceCulture);
            }
        }
        internal static string InstalledPatches
        {
            get
            {
                return ResourceManager.GetString("InstalledPatches", resourceCulture);
            }
        }
        internal static string InstalledServicePack
        {
            get
            {
                return ResourceManager.GetString("InstalledServicePack", resourceCulture);
            }
        }
        internal static string InstalledServicePacks
        {
            get
            {
                return ResourceManager.GetString("InstalledServicePacks", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap InstalledUpdates32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("InstalledUpdates32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Missing_updates32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Missing_updates32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string MissingPatch
        {
            get
            {
                return ResourceManager.GetString("MissingPatch", resourceCulture);
            }
        }
        internal static string MissingPatches
        {
            get
            {
                return ResourceManager.GetString("MissingPatches", resourceCulture);
            }
        }
        internal static string MissingServicePack
        {
            get
            {
                return ResourceManager.GetString("MissingServicePack", resourceCulture);
            }
        }
        internal static string MissingServicePacks
        {
            get
            {
                return ResourceManager.GetString("MissingServicePacks", resourceCulture);
            }
        }
        internal static string NA
        {
            get
            {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Patch_Severity_Orange_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Patch_Severity_Orange_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Patch_Severity_Red_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Patch_Severity_Red_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Patch_Severity_Yellow_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Patch_Severity_Yellow_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string PatchList
        {
            get
            {
                return ResourceManager.GetString("PatchList", resourceCulture);
            }
        }
        internal static string PatchTypes
        {
            get
            {
                return ResourceManager.GetString("PatchTypes", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Remediate_24x24
        {
            get
            {
                object obj = ResourceManager.GetObject("Remediate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string UnaffectedComputersCount
        {
            get
            {
                return ResourceManager.GetString("UnaffectedComputersCount", resourceCulture);
            }
        }
        internal static string ViewComputersWithPatchInstalled
        {
            get
            {
                return ResourceManager.GetString("ViewComputersWithPatchInstalled", resourceCulture);
            }
        }
        internal static string ViewComputersWithPatchMissing
        {
            get
            {
                return ResourceManager.GetString("ViewComputersWithPatchMissing", resourceCulture);
            }
        }
        internal static string ViewComputersWithSPInstalled
        {
            get
            {
                return ResourceManager.GetString("ViewComputersWithSPInstalled", resourceCulture);
            }
        }
        internal static string ViewComputersWithSPMissing
        {
            get
            {
                return ResourceManager.GetString("ViewComputersWithSPMissing", resourceCulture);
            }
        }
    }
}
