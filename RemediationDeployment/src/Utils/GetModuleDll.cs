/*
 * Turns a module ID string into the file name, without path, of the DLL that hosts that module.
 * The constructor does all the work: one switch over the ModuleIDs constants assigns the private
 * field. The implicit conversion to string hands that field back, so callers write string file =
 * new GetModuleDll(id). The match is ordinal and case-sensitive, as any C# string switch is. The
 * result is never null: an unknown or null ID yields an empty name.
 */
namespace Utils
{
    /// <summary>
    /// Get the module filename corresponding to a Module ID given in the constructor
    /// </summary>
    class GetModuleDll
    {
        /// <summary>
        /// Cast operator, the return value becomes the filename
        /// </summary>
        /// <param name="obj">The GetCRMIL object</param>
        /// <returns>The filename (without path) string</returns>
        public static implicit operator string(GetModuleDll obj)
        {
            // Converting a null GetModuleDll reference throws NullReferenceException here. A
            // constructed object always returns a non-null string, because every switch branch
            // assigns a literal.
            return obj.dll;
        }

        /// <summary>
        /// Assigned exactly once, by the constructor's switch, and never changed afterwards, so
        /// repeated conversions of the same object give the same name.
        /// </summary>
        private string dll;

        /// <summary>
        /// GetModuleDll constructor
        /// </summary>
        /// <param name="moduleID">The MODULE ID, as contained in IDMAP</param>
        public GetModuleDll(string moduleID)
        {
            // Several IDs map to the same DLL. PagePartProxy, geninfo and cproxy each host more
            // than one page, so this is not a one-to-one map.
            switch (moduleID)
            {
                // Case labels must be compile-time constants, so these ModuleIDs members are const
                // strings. Listing one ID under two labels would not compile, which keeps each ID
                // mapped to a single name.
                case ModuleIDs._Home:
                    dll = "welcomepage.dll";
                    break;

                case ModuleIDs.Overview_Framework:
                    dll = "overviewframework.dll";
                    break;

                case ModuleIDs.Status_StatisticsUI:
                    dll = "statisticsui.dll";
                    break;

                case ModuleIDs.Analyze_ViewByComputers:
                    dll = "computersoverview.dll";
                    break;

                case ModuleIDs.Analyze_ViewHistory:
                    dll = "historyoverview.dll";
                    break;

                case ModuleIDs.AnalyzeCat_Vulnerabilities:
                    dll = "analyzecatvulns.dll";
                    break;

                case ModuleIDs.AnalyzeCat_SystemPatches:
                    dll = "analyzecatpatches.dll";
                    break;

                case ModuleIDs.AnalyzeCat_Ports:
                    dll = "analyzecatports.dll";
                    break;

                case ModuleIDs.AnalyzeCat_Software:
                    dll = "analyzecatsoftware.dll";
                    break;

                case ModuleIDs.AnalyzeCat_Hardware:
                    dll = "analyzecathardware.dll";
                    break;

                case ModuleIDs.AnalyzeCat_SystemInfo:
                    dll = "analyzecatsysteminformation.dll";
                    break;

                case ModuleIDs._AuditSetup:
                    // This name keeps its capitals as written, unlike most entries, and is
                    // returned unchanged.
                    dll = "StartScanUI.dll";
                    break;

                case ModuleIDs.Scan_SecurityScanner:
                    // PagePartProxy.dll is also the answer for several Config and Tools IDs below,
                    // so the returned name alone cannot say which page was asked for. Keep the ID
                    // when that matters.
                    dll = "PagePartProxy.dll";
                    break;

                case ModuleIDs.RemediationCenter:
                    dll = "remediationcenter.dll";
                    break;

                case ModuleIDs.Remediation_RemoteDesktopConnections:
                    dll = "openremotedesktop.dll";
                    break;

                case ModuleIDs.Remediation_RemediationJobs:
                    dll = "remediationjobs.dll";
                    break;

                case ModuleIDs._Activity:
                    dll = "operations.dll";
                    break;

                case ModuleIDs.Activity_SecurityScans:
                    dll = "operationsscans.dll";
                    break;

                case ModuleIDs.Activity_MSUpdatesDownload:
                    dll = "operationsdownloads.dll";
                    break;

                case ModuleIDs.Activity_RemediationJobs:
                    dll = "operationsdeployments.dll";
                    break;

                case ModuleIDs.Activity_ProductUpdates:
                    dll = "operationsupdates.dll";
                    break;

                case ModuleIDs._ReporterFramework:
                    dll = "reporterframework.dll";
                    break;

                // Tools and Configuration both load cproxy.dll.
                case ModuleIDs._Utilities:
                    dll = "cproxy.dll";
                    break;

                case ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    break;

                case ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    break;

                case ModuleIDs.Config_ScanProfiles:
                // Stacked labels with no statements between them share the one body, so the three
                // profile variants resolve exactly like Config_ScanProfiles itself.
                case ModuleIDs.Config_ScanProfiles_Complete:
                case ModuleIDs.Config_ScanProfiles_Vulnerability:
                case ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    break;

                case ModuleIDs.Config_ScheduleScanUI:
                    dll = "PagePartProxy.dll";
                    break;

                case ModuleIDs.Config_AppsInventory:
                    dll = "appsinventory.dll";
                    break;

                case ModuleIDs.Config_AutoUninstallValidation:
                    dll = "autouninstallvalidation.dll";
                    break;

                case ModuleIDs.Config_SecurityUpdates:
                    dll = "geninfo.dll";
                    break;

                case ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    break;

                case ModuleIDs.Config_PatchAutodownloadUI:
                    dll = "PagePartProxy.dll";
                    break;

                case ModuleIDs.Config_AlerterOptionsUI:
                case ModuleIDs.Config_MaintenanceUI:
                case ModuleIDs.Config_ProgramUpdatesUI:
                    dll = "PagePartProxy.dll";
                    break;

                case ModuleIDs.Config_General:
                    dll = "geninfo.dll";
                    break;

                case ModuleIDs.Config_DORVALIXVersion:
                case ModuleIDs.Config_DORVALIXLicense:
                    dll = "PagePartProxy.dll";
                    break;

                // Adding another tool page here needs only one more label. Removing a label sends
                // that ID to the default branch and its empty name.
                case ModuleIDs.Tools_DNSLookUpUI:
                case ModuleIDs.Tools_TraceRouteUI:
                case ModuleIDs.Tools_WhoIsClientUI:
                case ModuleIDs.Tools_EnumerateComputersUI:
                case ModuleIDs.Tools_EnumerateUsersUI:
                case ModuleIDs.Tools_SNMPAuditUI:
                case ModuleIDs.Tools_SNMPWALK_UI:
                case ModuleIDs.Tools_SQLAuditUI:
                    dll = "PagePartProxy.dll";
                    break;

                // Any ID not listed, including _Framework, gives an empty file name rather than
                // null.
                default:
                    // A null moduleID also lands here, because there is no case null. Test the
                    // result with string.IsNullOrEmpty or a length check rather than against null.
                    dll = "";
                    break;
            }
        }
    }
}
