namespace WebApp.Areas.Dashboard.Models.History
{
    /// <summary>Settings of the dashboard's history view.</summary>
    public class DashboardHistorySettingsModel
    {
        /// <summary>The report the history view generates (the network security history); its
        /// generated copies are told apart by a suffix.</summary>
        public const string IDS_HistoryReportID = "R07_NetworkSecHistory";
    }
}
