namespace HubBetweenProducts.Reports
{
  /// <summary>
  /// Command names sent between processes. Names ending in '=' are prefixes with the value added
  /// after them. Both sides must use the same strings, and since the fields are not readonly they
  /// can be reassigned at runtime.
  /// </summary>
  public static class PipeCommands
  {
    /// <summary>
    /// IDS_WindowHandle = "WindowHandle="
    /// </summary>
    public static string IDS_WindowHandle = "WindowHandle=";

    /// <summary>
    /// IDS_ShowAlertingOptions = "ShowAlertingOptions"
    /// </summary>
    public static string IDS_ShowAlertingOptions = "ShowAlertingOptions";

    /// <summary>
    /// IDS_ReportGenerated  = "ReportGenerated";
    /// </summary>
    public static string IDS_ReportGenerated  = "ReportGenerated";

    /// <summary>
    /// IDS_ReportProperties  = "ReportProperties";
    /// </summary>
    public static string IDS_ReportProperties = "ReportProperties";

    /// <summary>
    /// IDS_ReportBeforePrint  = "ReportBeforePrint";
    /// </summary>
    public static string IDS_ReportBeforePrint = "ReportBeforePrint";

    /// <summary>
    /// IDS_AlertingOptionsClosed = "AlertingOptionsClosed";
    /// </summary>
    public static string IDS_AlertingOptionsClosed = "AlertingOptionsClosed";

    /// <summary>
    /// IDS_SendRepData = "SendRepData="
    /// </summary>
    public static string IDS_SendRepData = "SendRepData=";

    /// <summary>
    /// IDS_GenerateReport = "GenerateReport"
    /// </summary>
    public static string IDS_GenerateReport = "GenerateReport";

    /// <summary>
    /// IDS_RequestPartialReport = "RequestPartialReport"
    /// </summary>
    public static string IDS_RequestPartialReport = "RequestPartialReport";

    /// <summary>
    /// IDS_PartialReportFilename = "PartialReportFilename="
    /// </summary>
    public static string IDS_PartialReportFilename = "PartialReportFilename=";

    /// <summary>
    /// IDS_FullReportFilename = "FullReportFilename="
    /// </summary>
    public static string IDS_FullReportFilename = "FullReportFilename=";

    /// <summary>
    /// IDS_StopGeneratingReport = "StopGeneratingReport"
    /// </summary>
    public static string IDS_StopGeneratingReport = "StopGeneratingReport";
  }
}
