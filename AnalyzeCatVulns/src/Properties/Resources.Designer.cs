using System.Drawing;
using System.Globalization;
using System.Resources;

namespace AnalyzeCatVulns.Properties
{
    /// <summary>
    /// The page's strings and images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("AnalyzeCatVulns.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Details { get { return ResourceManager.GetString("Details", Culture); } }
        internal static string VulnTypes { get { return ResourceManager.GetString("VulnTypes", Culture); } }
        internal static string VulnList { get { return ResourceManager.GetString("VulnList", Culture); } }
        internal static string NoData { get { return ResourceManager.GetString("NoData", Culture); } }
        internal static string HighSecurityVulnerabilities { get { return ResourceManager.GetString("HighSecurityVulnerabilities", Culture); } }
        internal static string MediumSecurityVulnerabilities { get { return ResourceManager.GetString("MediumSecurityVulnerabilities", Culture); } }
        internal static string LowSecurityVulnerabilities { get { return ResourceManager.GetString("LowSecurityVulnerabilities", Culture); } }
        internal static string PotentialVulnerabilities { get { return ResourceManager.GetString("PotentialVulnerabilities", Culture); } }
        internal static string MissingPatches { get { return ResourceManager.GetString("MissingPatches", Culture); } }
        internal static string MissingServicePacks { get { return ResourceManager.GetString("MissingServicePacks", Culture); } }
        internal static string OpenPorts { get { return ResourceManager.GetString("OpenPorts", Culture); } }
        internal static string Malware { get { return ResourceManager.GetString("Malware", Culture); } }
        internal static string Firewall { get { return ResourceManager.GetString("Firewall", Culture); } }
        internal static string IDS_SeverityCritical { get { return ResourceManager.GetString("IDS_SeverityCritical", Culture); } }
        internal static string IDS_SeverityImportant { get { return ResourceManager.GetString("IDS_SeverityImportant", Culture); } }
        internal static string IDS_SeverityModerate { get { return ResourceManager.GetString("IDS_SeverityModerate", Culture); } }
        internal static string IDS_SeverityLow { get { return ResourceManager.GetString("IDS_SeverityLow", Culture); } }
        internal static Bitmap HighSecVuln32x32 { get { return (Bitmap)ResourceManager.GetObject("HighSecVuln32x32", Culture); } }
        internal static Bitmap Missing_updates32x32 { get { return (Bitmap)ResourceManager.GetObject("Missing_updates32x32", Culture); } }
        internal static Bitmap Remediate_24x24 { get { return (Bitmap)ResourceManager.GetObject("Remediate_24x24", Culture); } }
    }
}
