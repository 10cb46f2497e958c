/*
 * Reporting module identity for framework requests. Path returns the same string as ID, and each
 * MTD_ constant is the method-name string sent in a request's method field.
 */
using System.IO;
using ModLib;

namespace Utils
{
    class Mod_Reporting_RealTimeReports
    {
        static public string ID { get { return "idReporterFramework"; } }
        static public string Path { get { return ID; } }

        public const string MTD_Show = "Show";

        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = "SelectReport";
        /// <summary>
        /// The string sent is "GenerateFromDashboard", which differs from the constant's name.
        /// </summary>
        public const string MTD_GenereateOverviewReport = "GenerateFromDashboard";
        public const string MTD_SearchPrefill = "Search_Prefill";
        public const string MTD_Search = "Search";
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";
    }
}
