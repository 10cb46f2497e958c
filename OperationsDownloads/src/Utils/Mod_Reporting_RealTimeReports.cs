/*
 * Names the real-time reporting module, addressed by its bare ID, together with the method strings
 * used to show it, select reports, search and generate reports.
 */
using System.IO;

namespace Utils
{
    class Mod_Reporting_RealTimeReports
    {
        public static string ID
        {
            get { return ("idReporterFramework"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = "SelectReport";
        /// <summary>
        /// The constant's name differs from its value, and callers receive "GenerateFromDashboard".
        /// </summary>
        public const string MTD_GenereateOverviewReport = "GenerateFromDashboard";
        public const string MTD_SearchPrefill = "Search_Prefill";
        public const string MTD_Search = "Search";
        /// <summary>
        /// Sent as "GenerateReportForCurrentScan"; the strings must match character for character.
        /// </summary>
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";

        #endregion
    }
}
