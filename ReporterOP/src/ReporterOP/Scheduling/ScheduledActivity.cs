namespace ReporterOP.Scheduling
{
    public enum ScheduledActivityEventType
    {
        Started,
        Ended,
        InProgress
    }

    /// <summary>
    /// Output formats for scheduled reports. PDF is 0, so it is the default value.
    /// </summary>
    public enum FileFormat
    {
        PDF=0,
        RTF,
        XLS,
        XLSX,
        HTML,
        MHT,
        IMG,
    }

    /// <summary>
    /// Severity or outcome attached to a scheduled activity event.
    /// </summary>
    public enum ScheduledActivityType
    {
        Info,
        Warning,
        Error,
        Success
    }
}
