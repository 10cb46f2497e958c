namespace WebApp.Areas.Home.HomeResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class HomeOverviewResources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Home.HomeResources.HomeOverviewResources", typeof(HomeOverviewResources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string IDS_AllSites => ResourceManager.GetString("IDS_AllSites", Culture);
        internal static string IDS_AuditingStatusNodesNotScannedLast24Hours => ResourceManager.GetString("IDS_AuditingStatusNodesNotScannedLast24Hours", Culture);
        internal static string IDS_AuditingStatusNodesNotScannedLastWeek => ResourceManager.GetString("IDS_AuditingStatusNodesNotScannedLastWeek", Culture);
        internal static string IDS_AuditingStatusPercentageNotScannedLast24Hours => ResourceManager.GetString("IDS_AuditingStatusPercentageNotScannedLast24Hours", Culture);
        internal static string IDS_AuditingStatusPercentageNotScannedLastWeek => ResourceManager.GetString("IDS_AuditingStatusPercentageNotScannedLastWeek", Culture);
        internal static string IDS_LicenseUsageOrderByExpiryDate => ResourceManager.GetString("IDS_LicenseUsageOrderByExpiryDate", Culture);
        internal static string IDS_LicenseUsageOrderByLicenseLimit => ResourceManager.GetString("IDS_LicenseUsageOrderByLicenseLimit", Culture);
        internal static string IDS_LicenseUsageOrderByLicenseUsage => ResourceManager.GetString("IDS_LicenseUsageOrderByLicenseUsage", Culture);
        internal static string IDS_LicenseUsageOrderByNumberOfNodes => ResourceManager.GetString("IDS_LicenseUsageOrderByNumberOfNodes", Culture);
        internal static string IDS_LicenseUsageUnlimited => ResourceManager.GetString("IDS_LicenseUsageUnlimited", Culture);
        internal static string IDS_LicenseUsageZero => ResourceManager.GetString("IDS_LicenseUsageZero", Culture);
        internal static string IDS_MissingUpdates => ResourceManager.GetString("IDS_MissingUpdates", Culture);
        internal static string IDS_OperatingSystems => ResourceManager.GetString("IDS_OperatingSystems", Culture);
        internal static string IDS_PatchManagementOrderByMissingPatches => ResourceManager.GetString("IDS_PatchManagementOrderByMissingPatches", Culture);
        internal static string IDS_PatchManagementOrderByMissingPatchesPercentage => ResourceManager.GetString("IDS_PatchManagementOrderByMissingPatchesPercentage", Culture);
        internal static string IDS_PatchManagementOrderByNumberOfNodes => ResourceManager.GetString("IDS_PatchManagementOrderByNumberOfNodes", Culture);
        internal static string IDS_Software => ResourceManager.GetString("IDS_Software", Culture);
        internal static string IDS_VulnStatusOrderNumberOfHighNodes => ResourceManager.GetString("IDS_VulnStatusOrderNumberOfHighNodes", Culture);
        internal static string IDS_VulnStatusOrderNumberOfNodes => ResourceManager.GetString("IDS_VulnStatusOrderNumberOfNodes", Culture);
        internal static string IDS_VulnStatusOrderPercentageOfHighNodes => ResourceManager.GetString("IDS_VulnStatusOrderPercentageOfHighNodes", Culture);
    }
}
