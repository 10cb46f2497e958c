/*
 * Holds the string messages used as pipe commands for report windows.
 */
namespace CommonUtils.Reports
{
    public static class PipeCommands
    {
        /// <summary>
        /// These are static fields without const or readonly, so any code can reassign them.
        /// </summary>
        public static string IDS_WindowHandle = "WindowHandle=";

        public static string IDS_ShowAlertingOptions = "ShowAlertingOptions";

        public static string IDS_ReportGenerated = "ReportGenerated";

        public static string IDS_ReportProperties = "ReportProperties";

        public static string IDS_ReportBeforePrint = "ReportBeforePrint";

        public static string IDS_AlertingOptionsClosed = "AlertingOptionsClosed";
    }
}
