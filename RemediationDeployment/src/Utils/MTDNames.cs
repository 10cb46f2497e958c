namespace Utils
{
    /// <summary>
    /// Method ID names (MTD names)
    /// </summary>
    class MTDNames
    {
        /// <summary>
        /// Generate report from current view (used in Dashboard and Reports menus)
        /// </summary>
        public const string IDS_GenerateReportFromCurrentView           = "GenerateReportFromCurrentView";

        /// <summary>
        /// Delete selected deployments (Remediation jobs)
        /// </summary>
        public const string IDS_DeleteDeployments                       = "DeleteDeployments";

        /// <summary>
        /// Methods must be called from the framework
        /// </summary>
        public const string IDS_FromFramework                           = "from framework";

        /// <summary>
        /// Used for changing the 'group by' field (Analyze Computers filtering or Computers History view flags)
        /// </summary>
        public const string IDS_GroupByField                            = "GroupByField";

        /// <summary>
        /// Open remote desktop connection
        /// </summary>
        public const string IDS_OpenRDC                                 = "OpenRemoteDesktopConnection";

        /// <summary>
        /// Prepare remediation (with patches or applications)
        /// </summary>
        public const string IDS_PrepareRemediation                      = "PrepareRemediation";

        /// <summary>
        /// Prepare a security scan for remediation (in Analyze dashboard, system patches view)
        /// </summary>
        public const string IDS_PrepareScan                             = "Prepare Scan";

        /// <summary>
        /// Recount agents
        /// </summary>
        public const string IDS_RecountAgents                           = "RecountAgents";

        /// <summary>
        /// Refresh
        /// </summary>
        public const string IDS_Refresh                                 = "Refresh";

        /// <summary>
        /// ScanAgent status refresh, for ScanAgents in Manage Agents (Configuration) and Status Dashboard
        /// </summary>
        public const string IDS_RefreshAgentsStatus                     = "ScanStatusRefresh";

        /// <summary>
        /// Refresh license data (DORVALIX version and license dialog)
        /// </summary>
        public const string IDS_RefreshLicenseData                      = "RefreshLicenseData";

        /// <summary>
        /// Refresh live status for scan agents when in scanning process (Manage Agents (Configuration) and Status Dashboard)
        /// </summary>
        public const string IDS_RefreshLiveStatus                       = "RefreshLiveStatus";

        /// <summary>
        /// Refresh on DB changed (all dashboards and Manage Agents)
        /// </summary>
        public const string IDS_RefreshOnDbChanged                      = "RefreshOnDBChanged";

        /// <summary>
        /// DB changed started -- do not refresh (used by dbupdateutility)
        /// </summary>
        public const string IDS_DbChangeStarted                         = "DBChangeStarted";

        /// <summary>
        /// DB changed ended -- refresh (used by dbupdateutility)
        /// </summary>
        public const string IDS_DbChangeEnded                           = "DBChangeEnded";

        /// <summary>
        /// Select vulnerability entry (left side tree) in Analyze Dashboard
        /// </summary>
        public const string IDS_SelEntry                                = "SelectEntry";

        /// <summary>
        /// Select computer category in Analyze Dashboard
        /// </summary>
        public const string IDS_SelCategory                             = "SelectCategory";

        /// <summary>
        /// Select report entry in Reporting Dashboard
        /// </summary>
        public const string IDS_SelReport                               = "SelectReport";

        /// <summary>
        /// Has the same value as Mod_Analyze_Vulns.MTD_SelectHighestVulnType, which selects the
        /// highest vulnerability type.
        /// </summary>
        public const string IDS_SelectHighestVulnType                   = "SelectHighestVulnType";
        
        /// <summary>
        /// Select vulnerability in Analyze Dashboard
        /// </summary>
        public const string IDS_SelectVuln                              = "SelectVuln";

        /// <summary>
        /// System color changed (the windows color scheme changed)
        /// </summary>
        public const string IDS_SysColorsChanged                        = "SystemColorChanged";

        /// <summary>
        /// Initialize method
        /// </summary>
        public const string IDS_Initialize                              = "Initialize";

        /// <summary>
        /// Show method (all modules)
        /// </summary>
        public const string IDS_Show                                    = "Show";

        /// <summary>
        /// Search button on quick view control
        /// </summary>
        public const string IDS_Search                                  = "Search";


        #region -- remediation job statuses --
        /// <summary>
        /// Check for unapproved patches (remediation jobs)
        /// </summary>
        public const string IDS_CheckUnapprovedPatches                  = "CheckUnapprovedPatches";

        /// <summary>
        /// Refresh remediation jobs (spawn in background)
        /// </summary>
        public const string IDS_RefreshRemediationJobs                  = "RefreshRemediationJobs";
        #endregion

        /// <summary>
        /// Used to be notified when a scan session ended
        /// </summary>
        public const string IDS_ScanSessionEnded                        = "ScanSessionEnded";

        /// <summary>
        /// Converts a report generation request from dashboard to report framework
        /// </summary>
        public const string IDS_GenerateFromDashboard                   = "GenerateFromDashboard";
        /// <summary>
        /// Unlike the other names, this one contains an underscore, so callers must use it exactly
        /// as written.
        /// </summary>
        public const string IDS_SearchPrefill                           = "Search_Prefill";
    }
}
