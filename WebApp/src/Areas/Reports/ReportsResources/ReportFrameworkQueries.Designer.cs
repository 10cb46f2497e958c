namespace WebApp.Areas.Reports.ReportsResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The scheduled reports' activity queries; SQL_GetReportActivityByIds is completed by its caller's WHERE clause.
    /// </summary>
    internal class ReportFrameworkQueries {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Reports.ReportsResources.ReportFrameworkQueries", typeof(ReportFrameworkQueries).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string SQL_GetReportActivity => ResourceManager.GetString("SQL_GetReportActivity", Culture);
        internal static string SQL_GetReportActivityByIds => ResourceManager.GetString("SQL_GetReportActivityByIds", Culture);
    }
}
