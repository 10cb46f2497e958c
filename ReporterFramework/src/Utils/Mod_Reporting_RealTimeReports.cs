/*
 * Names the reporting module by ID, with Path returning that same ID, and lists eight method-name
 * strings as MTD_ constants.
 */
namespace Utils
{
    internal class Mod_Reporting_RealTimeReports
    {
        public const string MTD_Show = "Show";
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = "SelectReport";
        /// <summary>
        /// The value differs from the constant's name, so any code that matches on text must use
        /// GenerateFromDashboard.
        /// </summary>
        public const string MTD_GenereateOverviewReport = "GenerateFromDashboard";
        /// <summary>
        /// Unlike the other values here, this one contains an underscore.
        /// </summary>
        public const string MTD_SearchPrefill = "Search_Prefill";
        public const string MTD_Search = "Search";
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";

        public static string ID
        {
            get
            {
                return "idReporterFramework";
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
    }
}
