namespace WebApp.Areas.Home.HomeResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class HomeOverviewQueries {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Home.HomeResources.HomeOverviewQueries", typeof(HomeOverviewQueries).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string GetLicenseUsageStatus => ResourceManager.GetString("GetLicenseUsageStatus", Culture);
        internal static string GetMissingPatchesStatus => ResourceManager.GetString("GetMissingPatchesStatus", Culture);
        internal static string GetSensors => ResourceManager.GetString("GetSensors", Culture);
        internal static string GetSitesAuditStatus => ResourceManager.GetString("GetSitesAuditStatus", Culture);
        internal static string GetSitesVulnerabilityStatus => ResourceManager.GetString("GetSitesVulnerabilityStatus", Culture);
        internal static string SQL_GetComputersCount => ResourceManager.GetString("SQL_GetComputersCount", Culture);
        internal static string SQL_GetMissingUpdates => ResourceManager.GetString("SQL_GetMissingUpdates", Culture);
        internal static string SQL_GetOS => ResourceManager.GetString("SQL_GetOS", Culture);
        internal static string SQL_GetSitesCount => ResourceManager.GetString("SQL_GetSitesCount", Culture);
        internal static string SQL_GetSoftware => ResourceManager.GetString("SQL_GetSoftware", Culture);
    }
}
