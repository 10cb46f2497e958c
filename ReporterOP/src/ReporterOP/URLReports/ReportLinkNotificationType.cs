namespace ReporterOP.URLReports
{
    /// <summary>
    /// Identifies what a report link in a notification points to.
    /// </summary>
    public enum ReportLinkNotificationType
    {
        Computer,
        Category,
        Element
    }
}
