namespace Utils
{
    /// <summary>
    /// The standard report that the real-time reports module selects for a dashboard view. The
    /// module reads the number as its report communication id (ReportCommunicationID in 110), so
    /// each value is that report's number.
    /// </summary>
    public enum RealTimeReportType
    {
        ANALYZE_VULNERABILITIES = 10,
        ANALYZE_PATCHING_STATUS = 11,
        SYSTEM = 21,
        HARDWARE = 22,
        COMPUTERS_VIEW = 23,
        PORTS = 25,
        SOFTWARE = 30,
        SCAN_HISTORY = 40
    }
}
