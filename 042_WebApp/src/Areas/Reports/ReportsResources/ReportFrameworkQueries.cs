namespace WebApp.Areas.Reports.ReportsResources
{
    /// <summary>
    /// The scheduled reports' activity queries, on the ReportActivity table of the scan results
    /// database. SQL_GetReportActivityByIds is completed by its caller's WHERE clause.
    /// </summary>
    public static class ReportFrameworkQueries
    {
        public const string SQL_GetReportActivity =
            "SELECT [ReportActivityID], [ReportJobUid], [Type], [Description], [Timestamp] FROM [ReportActivity] WHERE [ReportJobUid] = @paramReportJobUid ORDER BY [Timestamp] DESC";

        public const string SQL_GetReportActivityByIds =
            "SELECT [ReportActivityID], [ReportJobUid], [Type], [Description], [Timestamp] FROM [ReportActivity] ";
    }
}
