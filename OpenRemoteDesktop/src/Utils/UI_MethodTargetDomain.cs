/*------------------------------------------------------------
  File Name:		UI_MethodTargetDomain.cs
  DESCRIPTION	:	module target domain of the methods
------------------------------------------------------------*/

namespace Utils {
    /// <summary>
    /// Method names shared by the module classes below. Each Mod_ class aliases the ones it accepts
    /// as MTD_ constants, so one string value serves every module. Any comparison sees the string
    /// value, not the constant's name.
    /// </summary>
    class MTDNames {
        public const string IDS_GenerateReportFromCurrentView    = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments                = "DeleteDeployments";
        public const string IDS_FromFramework                    = "from framework";
        public const string IDS_GroupByField                     = "GroupByField";
        public const string IDS_OpenRDC                          = "OpenRemoteDesktopConnection";
        public const string IDS_PrepareRemediation               = "PrepareRemediation";
        public const string IDS_PrepareScan                      = "Prepare Scan";
        public const string IDS_RecountAgents                    = "RecountAgents";
        public const string IDS_Refresh                          = "Refresh";
        /// <summary>
        /// The value is "ScanStatusRefresh", not the constant's name, so callers matching on text
        /// must use this value.
        /// </summary>
        public const string IDS_RefreshAgentsStatus              = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData               = "RefreshLicenseData";
        public const string IDS_RefreshLiveStatus               = "RefreshLiveStatus";
        public const string IDS_RefreshOnDbChanged               = "RefreshOnDBChanged";
        public const string IDS_DbChangeStarted                  = "DBChangeStarted";
        public const string IDS_DbChangeEnded                    = "DBChangeEnded";
        public const string IDS_SelEntry                         =  "SelectEntry";
        public const string IDS_SelCategory                      = "SelectCategory";
        public const string IDS_SelReport                        = "SelectReport";
        public const string IDS_SelectHighestVulnType            = "SelectHighestVulnType";
        public const string IDS_SelectVuln                       = "SelectVuln";
        public const string IDS_SysColorsChanged                 = "SystemColorChanged";
        public const string IDS_Initialize                       = "Initialize";
        public const string IDS_Show                             = "Show";
        public const string IDS_Search                           = "Search";
        public const string IDS_CheckUnapprovedPatches           = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs           = "RefreshRemediationJobs";
        public const string IDS_ScanSessionEnded                 = "ScanSessionEnded";
        public const string IDS_GenerateFromDashboard            = "GenerateFromDashboard";
        public const string IDS_SearchPrefill                    = "Search_Prefill";
    }


    /**
     * id first entry the module name
    *  mtd = method id : the method call for each module.
     */

    class Mod_Home { 
        /// <summary>
        /// Computed on each access rather than stored. The string is the same as ModuleIDs._Home,
        /// so both spellings name the same module.
        /// </summary>
        public static string ID   { get { return "idHome"; } }
        /// <summary>
        /// A top-level module: its path is its bare ID, with no parent prefix.
        /// </summary>
        public static string Path { get { return ID; } }

        /// <summary>
        /// The literal "Show" equals MTDNames.IDS_Show, so it matches the same method name as the
        /// classes that alias the shared constant.
        /// </summary>
        public const string MTD_Show		             = "Show";
        public const string MTD_Initialize		         = MTDNames.IDS_Initialize;
    }

    /// <summary>
    /// Parent of the statistics and analyze modules below. Their Path values are built from this
    /// class's ID.
    /// </summary>
    class Mod_Dashboard_OverviewFramework {
        public const string MTD_Show = "Show";
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
        public static string ID { get { return "idOverviewFramework"; } }
        /// <summary>
        /// The overview framework sits at the top level, so Path returns the same string as ID.
        /// </summary>
        public static string Path { get { return ID; } }
    }
    class Mod_Dashboard_Statistics {
        public const string MTD_Show = "Show";
        public static string ID { get { return "idStatusStatistics"; } }
        /// <summary>
        /// Joins parent and child IDs with one backslash, since "\\" is an escaped single
        /// character. The result is idOverviewFramework\idStatusStatistics.
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + "\\" + ID; } } 
    }

    /// <summary>
    /// Accepts the shared select-entry, select-category and group-by method names in addition to
    /// Show.
    /// </summary>
    class Mod_Analyze_Computers {
        public const string MTD_Show = "Show";
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_SelectCategory = MTDNames.IDS_SelCategory;
        public const string MTD_GroupByField = MTDNames.IDS_GroupByField;
        public static string ID { get { return "idAnalyzeByComputers"; } }
        /// <summary>
        /// Nested under the overview framework like the statistics module, giving
        /// idOverviewFramework\idAnalyzeByComputers.
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + "\\" + ID; } }
    }

    /// <summary>
    /// Exposes only Show and select-entry, a smaller set than the computers view.
    /// </summary>
    class Mod_Analyze_SysPatches {
        public const string MTD_Show = "Show";
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public static string ID { get { return "idAnalyzeCat_Patches"; } }
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + "\\" + ID; } }
    }
    /// <summary>
    /// Adds the two vulnerability-specific method names to the shared select-entry name. It does
    /// not expose group-by.
    /// </summary>
    class Mod_Analyze_Vulns {
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
        public const string MTD_SelectVuln = MTDNames.IDS_SelectVuln;
        public const string MTD_Show = "Show";
        public static string ID { get { return "idAnalyzeCat_Vulns"; } }
        /// <summary>
        /// Builds the same parent-prefixed form, giving idOverviewFramework\idAnalyzeCat_Vulns.
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + "\\" + ID; } }
    }
}
