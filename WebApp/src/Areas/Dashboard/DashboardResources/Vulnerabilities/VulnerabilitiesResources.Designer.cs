namespace WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class VulnerabilitiesResources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities.VulnerabilitiesResources", typeof(VulnerabilitiesResources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string AppliesTo => ResourceManager.GetString("AppliesTo", Culture);
        internal static string BulletinID => ResourceManager.GetString("BulletinID", Culture);
        internal static string CVE_Url_Format_NotTranslate => ResourceManager.GetString("CVE_Url_Format_NotTranslate", Culture);
        internal static string CollectedInfo => ResourceManager.GetString("CollectedInfo", Culture);
        internal static string Date => ResourceManager.GetString("Date", Culture);
        internal static string Description => ResourceManager.GetString("Description", Culture);
        internal static string FirewallVulnerability => ResourceManager.GetString("FirewallVulnerability", Culture);
        internal static string HighSecurityVulnerability => ResourceManager.GetString("HighSecurityVulnerability", Culture);
        internal static string IDS_CVSS_Score => ResourceManager.GetString("IDS_CVSS_Score", Culture);
        internal static string IDS_MobileDeviceUpdateNote => ResourceManager.GetString("IDS_MobileDeviceUpdateNote", Culture);
        internal static string IDS_Note => ResourceManager.GetString("IDS_Note", Culture);
        internal static string IDS_Vulname => ResourceManager.GetString("IDS_Vulname", Culture);
        internal static string LowSecurityVulnerability => ResourceManager.GetString("LowSecurityVulnerability", Culture);
        internal static string MalwareProtectionVulnerability => ResourceManager.GetString("MalwareProtectionVulnerability", Culture);
        internal static string MediumSecurityVulnerability => ResourceManager.GetString("MediumSecurityVulnerability", Culture);
        internal static string MissingSecurityUpdate => ResourceManager.GetString("MissingSecurityUpdate", Culture);
        internal static string MissingServicePack => ResourceManager.GetString("MissingServicePack", Culture);
        internal static string OVAL_Url_Format_NotTranslate => ResourceManager.GetString("OVAL_Url_Format_NotTranslate", Culture);
        internal static string PortNumber => ResourceManager.GetString("PortNumber", Culture);
        internal static string PotentialVulnerability => ResourceManager.GetString("PotentialVulnerability", Culture);
        internal static string ProcessName => ResourceManager.GetString("ProcessName", Culture);
        internal static string Product => ResourceManager.GetString("Product", Culture);
        internal static string QNumber => ResourceManager.GetString("QNumber", Culture);
        internal static string References => ResourceManager.GetString("References", Culture);
        internal static string SecurityBid_Url_Format_NotTranslate => ResourceManager.GetString("SecurityBid_Url_Format_NotTranslate", Culture);
        internal static string Severity => ResourceManager.GetString("Severity", Culture);
        internal static string TCP => ResourceManager.GetString("TCP", Culture);
        internal static string Type => ResourceManager.GetString("Type", Culture);
        internal static string UDP => ResourceManager.GetString("UDP", Culture);
        internal static string URL => ResourceManager.GetString("URL", Culture);
    }
}
