namespace ReporterFramework
{
    /// <summary>
    /// Kinds of report items and filters as the settings panels (ReportOverview) build them; the
    /// numbers are the ReportItem.Type and ReportFilter.Type values ReporterOP stores (its
    /// UtilsOP.ReportIFType / ReportFilter.Types).
    /// </summary>
    public static class Constants
    {
        public enum ActivityReportItemTypes
        {
            Numeric = 1,
            List = 3
        }

        public enum ActivityReportFilterTypes
        {
            Numeric = 1,
            Text = 2,
            Combo = 3,
            ComboMultiple = 4,
            ProductDay = 5,
            ComputersProducts = 6,
            Status = 7,
            ComboExtended = 8,
            Computers = 9,
            Scan = 10,
            DayEvents = 17
        }
    }
}
