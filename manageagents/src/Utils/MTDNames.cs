/*
 * Collects the string names used to address modules and the operations sent to them. MTDNames
 * holds a flat set of operation names, while each Mod_ class pairs one module's ID with a Path and
 * the operation names listed for that module. Every ID returned here is also a case label in
 * GetModuleDll, which turns it into a DLL file name. Path is the bare ID for top-level modules.
 * For modules nested under the dashboard framework or the remediation page, it is the parent's ID,
 * a backslash and the child ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Utils
{
    class MTDNames
    {
        /// <summary>
        /// These are plain text values, so a change to one text must be made everywhere it is sent
        /// or expected. Several Mod_ classes repeat the same text in their own constants rather
        /// than referring to these.
        /// </summary>
        public const String IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
        public const String IDS_DeleteDeployments = "DeleteDeployments";
        public const String IDS_FromFramework = "from framework";
        public const String IDS_GroupByField = "GroupByField";
        public const String IDS_OpenRDC = "OpenRemoteDesktopConnection";
        public const String IDS_PrepareRemediation = "PrepareRemediation";
        public const String IDS_PrepareScan = "Prepare Scan";
        public const String IDS_RecountAgents = "RecountAgents";
        public const String IDS_Refresh = "Refresh";
        /// <summary>
        /// The constant's name and its text differ. The text is ScanStatusRefresh, the same text
        /// Mod_Config_ManageAgents.MTD_RefreshAgentStatus holds, so any match goes by this text,
        /// not by the name.
        /// </summary>
        public const String IDS_RefreshAgentsStatus = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData = "RefreshLicenseData";
        public const String IDS_RefreshLiveStatus = "RefreshLiveStatus";
        public const String IDS_RefreshOnDbChanged = "RefreshOnDBChanged";
        public const String IDS_DbChangeStarted = "DBChangeStarted";
        public const String IDS_DbChangeEnded = "DBChangeEnded";
        public const String IDS_SelEntry = "SelectEntry";
        public const String IDS_SelCategory = "SelectCategory";
        public const String IDS_SelReport = "SelectReport";
        public const String IDS_SelectHighestVulnType = "SelectHighestVulnType";
        public const String IDS_SelectVuln = "SelectVuln";
        public const String IDS_SysColorsChanged = "SystemColorChanged";
        public const String IDS_Initialize = "Initialize";
        public const String IDS_Show = "Show";
        public const String IDS_Search = "Search";
        public const String IDS_CheckUnapprovedPatches = "CheckUnapprovedPatches";

        public const String IDS_RefreshRemediationJobs = "RefreshRemediationJobs";
        public const String IDS_ScanSessionEnded = "ScanSessionEnded";

        public const String IDS_GenerateFromDashboard = "GenerateFromDashboard";

        public const String IDS_SearchPrefill = "Search_Prefill";
    }

    /// <summary>
    /// Top-level module: Path is the bare ID, so Mod_Home.Path is idHome.
    /// </summary>
    class Mod_Home
    {
        public const String MTD_Show = "Show";
        public const String MTD_Initialize = "Initialize";

        /// <summary>
        /// ID is a get-only static property rather than a const, so it cannot serve as a case label
        /// in a switch such as the one in GetModuleDll. The text there must be kept equal to this
        /// one by hand.
        /// </summary>
        public static String ID { get { return "idHome"; } }
        public static String Path { get { return Mod_Home.ID; } }
    }
    class Mod_Dashboard_OverviewFramework
    {
        public const String MTD_Show = "Show";
        public const String MTD_GenRepFromCurrent = "GenerateReportFromCurrentView";
        public static String ID { get { return "idOverviewFramework"; } }
        public static String Path { get { return Mod_Dashboard_OverviewFramework.ID; } }
    }
    class Mod_Dashboard_Statistics
    {
        public const String MTD_Show = "Show";
        public static String ID { get { return "idStatusStatistics"; } }
        /// <summary>
        /// Nested module: Path joins the parent and child IDs with one backslash, since the doubled
        /// backslash in the C# literal is a single character at run time. This yields
        /// idOverviewFramework\idStatusStatistics.
        /// </summary>
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    class Mod_Analyze_Computers
    {
        public const String MTD_Show = "Show";
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_SelectCategory = "SelectCategory";
        public const String MTD_GroupByField = "GroupByField";
        public static String ID { get { return "idAnalyzeByComputers"; } }
        /// <summary>
        /// Each Analyze_ class below builds its Path from Mod_Dashboard_OverviewFramework.ID, so
        /// changing that ID changes all of their paths at once.
        /// </summary>
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }

    class Mod_Analyze_SysPatches
    {
        public const String MTD_Show = "Show";
        public const String MTD_SelectEntry = "SelectEntry";
        public static String ID { get { return "idAnalyzeCat_Patches"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    /// <summary>
    /// Lists more select operations than the other Analyze_ classes. Besides SelectEntry it has
    /// SelectHighestVulnType and SelectVuln, whose text matches MTDNames.IDS_SelectHighestVulnType
    /// and IDS_SelectVuln.
    /// </summary>
    class Mod_Analyze_Vulns
    {
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_SelectHighestVulnType = "SelectHighestVulnType";
        public const String MTD_SelectVuln = "SelectVuln";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idAnalyzeCat_Vulns"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    class Mod_Analyze_Ports
    {
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idAnalyzeCat_Ports"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    
    class Mod_Analyze_Software
    {
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idAnalyzeCat_Software"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    class Mod_Analyze_Hardware
    {
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idAnalyzeCat_Hardware"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }
    class Mod_Analyze_SysInfo
    {
        public const String MTD_SelectEntry = "SelectEntry";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idAnalyzeCat_SysInfo"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Dashboard_OverviewFramework.ID, ID); } }
    }

    /// <summary>
    /// StartScanUI has no id prefix, like the other UI entries GetModuleDll maps. The module is
    /// top-level, so Path equals the ID.
    /// </summary>
    class Mod_Action_Scan
    {
        public const String MTD_Show = "Show";
        public const String MTD_PrepareScan = "Prepare Scan";
        public static String ID { get { return "StartScanUI"; } }
        public static String Path { get { return Mod_Action_Scan.ID; } }
    }
    class Mod_Action_Scan_SecurityScanner
    {
        /// <summary>
        /// The constant's name and its text differ: the text is Prepare Scan, equal to
        /// Mod_Action_Scan.MTD_PrepareScan and MTDNames.IDS_PrepareScan.
        /// </summary>
        public const String MTD_Showshutdown = "Prepare Scan";
        public static String ID { get { return "idSecurityScanner"; } }
        public static String Path { get { return Mod_Action_Scan_SecurityScanner.ID; } }
    }

    class Mod_Action_Remediate
    {
        public const String MTD_Show = "Show";
        public const String MTD_PrepareRemediation = "PrepareRemediation";
        public static String ID { get { return "idRemediate"; } }
        public static String Path { get { return Mod_Action_Remediate.ID; } }
    }

    class Mod_Action_Remediate_RemediationJobs
    {
        public const String MTD_Show = "Show";
        public const String MTD_RecountAgents = "RecountAgents";
        public const String MTD_DeleteDeployments = "DeleteDeployments";
        public const String MTD_RefreshJobs = "RefreshRemediationJobs";
        public const String MTD_ScanSessionEnded = "ScanSessionEnded";


        public static String ID { get { return "idRemediationJobs"; } }
        /// <summary>
        /// Nested under the remediation page, so Path is idRemediate\idRemediationJobs.
        /// </summary>
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Action_Remediate.ID, ID); } }

    }

    class Mod_Action_Remediate_RDP
    {
        /// <summary>
        /// The text here is OpenRemoteConnection, not the OpenRemoteDesktopConnection held by
        /// MTDNames.IDS_OpenRDC, so the two constants are not interchangeable.
        /// </summary>
        public const String MTD_OpenRDC = "OpenRemoteConnection";
        public const String MTD_Show = "Show";
        public static String ID { get { return "idRemoteDesktopConnections"; } }
        public static String Path { get { return String.Format("{0}\\{1}", Mod_Action_Remediate.ID, ID); } }
    }

    /// <summary>
    /// Although GetModuleDll keeps its operations IDs together, this class's Path is the bare ID,
    /// not a path under idOperations.
    /// </summary>
    class Mod_Action_Activity_Scans
    {
        public const String MTD_Show = "Show";
        public const String MTD_RefreshLiveStatus = "RefreshLiveStatus";
        public static String ID { get { return "idOperationsScans"; } }
        public static String Path { get { return Mod_Action_Activity_Scans.ID; } }
    }

    /// <summary>
    /// Lists the same five operation names as Mod_Action_Remediate_RemediationJobs, but under the
    /// ID idOperationsDeploys, which GetModuleDll maps to operationsdeployments.dll.
    /// </summary>
    class Mod_Action_Activity_Remediations
    {
        public const String MTD_Show = "Show";
        public const String MTD_RecountAgents = "RecountAgents";
        public const String MTD_DeleteDeployments = "DeleteDeployments";
        public const String MTD_RefreshJobs = "RefreshRemediationJobs";
        public const String MTD_ScanSessionEnded = "ScanSessionEnded";
        public static String ID { get { return "idOperationsDeploys"; } }
        public static String Path { get { return Mod_Action_Activity_Remediations.ID; } }
    }
    class Mod_Activity_ProductUpdates
    {
        public const String MTD_Show = "Show";
        /// <summary>
        /// The constant's name and text differ; the text is ShowUpdatesBar.
        /// </summary>
        public const String MTD_InitializeYellowBar = "ShowUpdatesBar";
        public static String ID { get { return "idOperationsUpdates"; } }
        public static String Path { get { return Mod_Activity_ProductUpdates.ID; } }
    }

    class Mod_Reporting_RealTimeReports
    {
        public const String MTD_Show = "Show";
        public const String MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const String MTD_SelectReport = "SelectReport";
        public const String MTD_GenereateOverviewReport = "GenerateFromDashboard";
        public const String MTD_SearchPrefill = "Search_Prefill";
        public const String MTD_Search = "Search";
        /// <summary>
        /// Three names here, ReloadSearchOptions, GenerateReportForCurrentScan and
        /// SelectScanFromReporting, have no counterpart in MTDNames, so they exist only as
        /// constants of this class.
        /// </summary>
        public const String MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const String MTD_SelectScanFromReporting = "SelectScanFromReporting";
        public static String ID { get { return "idReporterFramework"; } }
        public static String Path { get { return Mod_Reporting_RealTimeReports.ID; } }

    }

    /// <summary>
    /// Lists no Show operation, only the two refresh names. Its MTD_RefreshLiveStatus has the same
    /// text as Mod_Action_Activity_Scans.MTD_RefreshLiveStatus.
    /// </summary>
    class Mod_Config_ManageAgents
    {
        public const String MTD_RefreshAgentStatus = "ScanStatusRefresh";
        public const String MTD_RefreshLiveStatus = "RefreshLiveStatus";

        public static String ID { get { return "idManageAgents"; } }
        public static String Path { get { return Mod_Config_ManageAgents.ID; } }
    }
    class Mod_Config_General_Licensing
    {
        public const String MTD_Show = "Show";
        /// <summary>
        /// This ID is also a case label in GetModuleDll, which maps it to PagePartProxy.dll.
        /// </summary>
        public static String ID { get { return "DORVALIXLicense"; } }
        public static String Path { get { return Mod_Config_General_Licensing.ID; } }
    }
    class Mod_Config_RemediationDeployments
    {
        /// <summary>
        /// The only operation name for this module; its text matches
        /// MTDNames.IDS_CheckUnapprovedPatches.
        /// </summary>
        public const String MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        public static String ID { get { return "idRemediationDeployment"; } }
        public static String Path { get { return Mod_Config_RemediationDeployments.ID; } }

    }

}
