/*
 * Gives modules a fixed ID, a backslash-separated Path and the MTD names each one supports.
 * MTDNames holds those strings, and each Mod_ class takes its ID from ModuleIDs and exposes the
 * MTDNames entries it supports as MTD_ constants. Top-level modules use the ID itself as the Path.
 * Modules under the overview framework prefix it with ModuleIDs.Overview_Framework and a
 * backslash.
 */
namespace Utils
{
    /// <summary>
    /// Callers get the value, which can differ from the constant's name: IDS_RefreshAgentsStatus
    /// yields "ScanStatusRefresh", and IDS_PrepareScan and IDS_FromFramework contain spaces.
    /// </summary>
    internal class MTDNames
    {
        public const string IDS_GenerateReportFromCurrentView        = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments                    = "DeleteDeployments";
        public const string IDS_FromFramework                        = "from framework";
        public const string IDS_GroupByField                         = "GroupByField";
        public const string IDS_OpenRDC                              = "OpenRemoteDesktopConnection";
        public const string IDS_PrepareRemediation                   = "PrepareRemediation";
        public const string IDS_PrepareScan                          = "Prepare Scan";
        public const string IDS_RecountAgents                        = "RecountAgents";
        public const string IDS_Refresh                              = "Refresh";

        public const string IDS_RefreshAgentsStatus                  = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData                   = "RefreshLicenseData";
        public const string IDS_RefreshLiveStatus                    = "RefreshLiveStatus";
        public const string IDS_RefreshOnDbChanged                   = "RefreshOnDBChanged";
        public const string IDS_DbChangeStarted                      = "DBChangeStarted";
        public const string IDS_DbChangeEnded                        = "DBChangeEnded";
        public const string IDS_SelEntry                             = "SelectEntry";
        public const string IDS_SelCategory                          = "SelectCategory";
        public const string IDS_SelReport                            = "SelectReport";
        public const string IDS_SelectHighestVulnType                = "SelectHighestVulnType";
        public const string IDS_SelectVuln                           = "SelectVuln";
        public const string IDS_SysColorsChanged                     = "SystemColorChanged";

        public const string IDS_Initialize                           = "Initialize";
        public const string IDS_Show                                 = "Show";
        public const string IDS_Search                               = "Search";
        public const string IDS_CheckUnapprovedPatches               = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs               = "RefreshRemediationJobs";

        public const string IDS_ScanSessionEnded                     = "ScanSessionEnded";

        //MTDs
        public const string IDS_GenerateFromDashboard                = "GenerateFromDashboard";
        public const string IDS_SearchPrefill                        = "Search_Prefill";
    }

    internal class Mod_Home
    {
        /// <summary>
        /// ID is a property that returns a const; Path returns the same text because Home sits at
        /// the top level.
        /// </summary>
        public static string ID                 { get { return ModuleIDs._Home; } }
        public static string Path               { get { return ID; } }

        public const string MTD_Show            = MTDNames.IDS_Show;
        public const string MTD_Initialize      = MTDNames.IDS_Initialize;
    }

    internal class Mod_Dashboard_OverviewFramework 
    { 
        public static string ID                 { get { return ModuleIDs.Overview_Framework; } }
        public static string Path               { get { return ID; } }

        public const string MTD_Show            = MTDNames.IDS_Show;
        /// <summary>
        /// This resolves to "GenerateReportFromCurrentView"; const-to-const aliases like this are
        /// fixed at compile time.
        /// </summary>
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
    } 

    internal class Mod_Dashboard_Statistics
    {
        public static string ID                 { get { return ModuleIDs.Status_StatisticsUI; } }
        /// <summary>
        /// The Path is built again on each read: "idOverviewFramework" + "\" + "idStatusStatistics"
        /// gives idOverviewFramework\idStatusStatistics.
        /// </summary>
        public static string Path               { get { return ModuleIDs.Overview_Framework + "\\" + ID; } }

        public const string MTD_Show            = MTDNames.IDS_Show;
    }

    internal class Mod_Analyze_Computers
    {
        public static string ID                 { get { return ModuleIDs.Analyze_ViewByComputers; } }
        /// <summary>
        /// The computers view sits under the overview framework in its Path, giving
        /// idOverviewFramework\idAnalyzeByComputers.
        /// </summary>
        public static string Path               { get { return ModuleIDs.Overview_Framework + "\\" + ID; } }

        public const string MTD_Show            = MTDNames.IDS_Show;
        /// <summary>
        /// These MTD_ constants resolve to "SelectEntry", "SelectCategory" and "GroupByField".
        /// </summary>
        public const string MTD_SelectEntry     = MTDNames.IDS_SelEntry;
        public const string MTD_SelectCategory  = MTDNames.IDS_SelCategory;
        public const string MTD_GroupByField    = MTDNames.IDS_GroupByField;
    }

    internal class Mod_Analyze_SysPatches
    {
        public static string ID                 { get { return ModuleIDs.AnalyzeCat_SystemPatches; } }
        public static string Path               { get { return ModuleIDs.Overview_Framework + "\\" + ID; } }
                        
        public const string MTD_Show            = MTDNames.IDS_Show;
        public const string MTD_SelectEntry     = MTDNames.IDS_SelEntry;
    }
}
