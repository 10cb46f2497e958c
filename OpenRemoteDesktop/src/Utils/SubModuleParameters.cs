/*
 * Groups string constants by sub-module: each class pairs its MTD_ method-name strings with an ID
 * and a Path. Path is the ID alone for top-level entries, or a parent ID and child ID joined by
 * one backslash for nested ones. A nested class's Path therefore changes whenever its parent's ID
 * changes. The classes hold no instance state and are read only through const fields and static
 * getters.
 */
namespace Utils
{
    /// <summary>
    /// The four Mod_Analyze classes share one shape: the same two MTD strings, and a Path under the
    /// literal parent "idOverviewFramework". That parent is not the ID of any class here, so
    /// changing it means editing all four getters.
    /// </summary>
    class Mod_Analyze_Ports
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID { get { return "idAnalyzeCat_Ports";} }
        /// <summary>
        /// string.Format builds a new string on every read, for example
        /// idOverviewFramework\idAnalyzeCat_Ports with a single backslash as separator.
        /// </summary>
        public static string Path { get { return string.Format("{0}\\{1}", "idOverviewFramework", ID); } }
    }

    class Mod_Analyze_Software
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID { get { return "idAnalyzeCat_Software"; } }
        public static string Path { get { return string.Format("{0}\\{1}", "idOverviewFramework", ID); } }
    }

    class Mod_Analyze_Hardware
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID { get { return "idAnalyzeCat_Hardware"; } }
        public static string Path { get { return string.Format("{0}\\{1}", "idOverviewFramework", ID); } }
    }

    class Mod_Analyze_SysInfo
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID { get { return "idAnalyzeCat_SysInfo"; } }
        public static string Path { get { return string.Format("{0}\\{1}", "idOverviewFramework", ID); } }
    }

    class Mod_Action_Scan
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// Unlike most MTD values, this value contains a space, so any exact string match must keep
        /// it.
        /// </summary>
        public const string MTD_PrepareScan = "Prepare Scan";

        public static string ID { get { return "StartScanUI"; } }
        public static string Path { get { return Mod_Action_Scan.ID; } }
    }

    class Mod_Action_Scan_SecurityScanner
    {
        /// <summary>
        /// Holds the same text, "Prepare Scan", as Mod_Action_Scan.MTD_PrepareScan, even though the
        /// constant names differ.
        /// </summary>
        public const string MTD_Showshutdown = "Prepare Scan";

        public static string ID { get { return "idSecurityScanner"; } }
        /// <summary>
        /// As with the other top-level classes, Path returns the ID unchanged, with no parent
        /// segment or separator.
        /// </summary>
        public static string Path { get { return Mod_Action_Scan_SecurityScanner.ID; } }
    }

    class Mod_Action_Remediate
    {
        public const string MTD_Show = "Show";
        public const string MTD_PrepareRemediation = "PrepareRemediation";

        public static string ID { get { return "idRemediate"; } }
        public static string Path { get { return Mod_Action_Remediate.ID; } }
    }

    class Mod_Action_Remediate_RemediationJobs
    {
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";  

        public static string ID { get { return "idRemediationJobs"; } }
        /// <summary>
        /// Nests under Mod_Action_Remediate.ID, giving idRemediate\idRemediationJobs; renaming the
        /// parent ID changes this Path too.
        /// </summary>
        public static string Path { get { return string.Format("{0}\\{1}", Mod_Action_Remediate.ID, Mod_Action_Remediate_RemediationJobs.ID); } }
    }

    class Mod_Action_Remediate_RDP
    {
        public const string MTD_OpenRDC = "OpenRemoteConnection";

        public const string MTD_Show = "Show";

        public static string ID { get { return "idRemoteDesktopConnections"; } }
        /// <summary>
        /// Also nests under the remediate ID, giving idRemediate\idRemoteDesktopConnections.
        /// </summary>
        public static string Path { get { return string.Format("{0}\\{1}", Mod_Action_Remediate.ID, Mod_Action_Remediate_RDP.ID); } }
    }

    class Mod_Action_Activity_Scans
    {
        public const string MTD_Show = "Show";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";

        public static string ID { get { return "idOperationsScans"; } }
        public static string Path { get { return Mod_Action_Activity_Scans.ID; } }
    }

    /// <summary>
    /// Carries the same five method strings as Mod_Action_Remediate_RemediationJobs. It differs
    /// only in its ID and its top-level Path, so the two are told apart by where they point, not by
    /// method names.
    /// </summary>
    class Mod_Action_Activity_Remediations
    {
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";   

        public static string ID { get { return "idOperationsDeploys"; } }
        public static string Path { get { return Mod_Action_Activity_Remediations.ID; } }
    }

    class Mod_Activity_ProductUpdates
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// The value, "ShowUpdatesBar", does not match the constant's name, so searches by value
        /// must use the string itself.
        /// </summary>
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";

        public static string ID { get { return "idOperationsUpdates"; } }
        public static string Path { get { return Mod_Activity_ProductUpdates.ID; } }
    }

    class Mod_Reporting_RealTimeReports
    {
        public const string MTD_Show = "Show";
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = "SelectReport";
        public const string MTD_GenereateOverviewReport = "GenerateFromDashboard";
        public const string MTD_SearchPrefill = "Search_Prefill";
        public const string MTD_Search = "Search";
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";

        public static string ID { get { return "idReporterFramework"; } }
        public static string Path { get { return Mod_Reporting_RealTimeReports.ID; } }
    }

    /// <summary>
    /// Has no MTD_Show; only the two refresh method names are defined.
    /// </summary>
    class Mod_Config_ManageAgents
    {
        public const string MTD_RefreshAgentStatus = "ScanStatusRefresh";
        /// <summary>
        /// Same value as Mod_Action_Activity_Scans.MTD_RefreshLiveStatus, so one string serves both
        /// modules.
        /// </summary>
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";   

        public static string ID { get { return "idManageAgents"; } }
        public static string Path { get { return Mod_Config_ManageAgents.ID; } }
    }

    class Mod_Config_General_Licensing
    {
        public const string MTD_Show = "Show";

        public static string ID { get { return "DORVALIXLicense"; } }
        public static string Path { get { return Mod_Config_General_Licensing.ID; } }
    }

    class Mod_Config_RemediationDeployments
    {
        public const string MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        /// <summary>
        /// Top-level, so ID and Path return the same string.
        /// </summary>
        public static string ID { get { return "idRemediationDeployment"; } }
        public static string Path { get { return Mod_Config_RemediationDeployments.ID; } }
    }
}
