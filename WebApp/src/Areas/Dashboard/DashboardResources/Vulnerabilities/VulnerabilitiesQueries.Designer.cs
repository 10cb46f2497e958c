namespace WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class VulnerabilitiesQueries {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities.VulnerabilitiesQueries", typeof(VulnerabilitiesQueries).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string QRY_GetAffectedComputers => ResourceManager.GetString("QRY_GetAffectedComputers", Culture);
        internal static string QRY_GetPatchDetailsSql => ResourceManager.GetString("QRY_GetPatchDetailsSql", Culture);
        internal static string QRY_GetPortCount => ResourceManager.GetString("QRY_GetPortCount", Culture);
        internal static string QRY_GetPortDetails => ResourceManager.GetString("QRY_GetPortDetails", Culture);
        internal static string QRY_GetPortsBulk => ResourceManager.GetString("QRY_GetPortsBulk", Culture);
        internal static string QRY_GetUnaffectedComputers => ResourceManager.GetString("QRY_GetUnaffectedComputers", Culture);
        internal static string QRY_GetVulnDetails => ResourceManager.GetString("QRY_GetVulnDetails", Culture);
        internal static string QRY_GetVulnsByType => ResourceManager.GetString("QRY_GetVulnsByType", Culture);
        internal static string QRY_MissingPatchesENAll => ResourceManager.GetString("QRY_MissingPatchesENAll", Culture);
        internal static string QRY_MissingServicePacksENAll => ResourceManager.GetString("QRY_MissingServicePacksENAll", Culture);
        internal static string QRY_VulnerabilitySubdetails => ResourceManager.GetString("QRY_VulnerabilitySubdetails", Culture);
        internal static string QRY_VulnsPatchesCount => ResourceManager.GetString("QRY_VulnsPatchesCount", Culture);
    }
}
