/*
 * Turns a module ID string into the name of the library file that holds that module. The
 * constructor picks the name once through a switch and stores it in dll, and the implicit
 * conversion to string hands it back, so a caller can build the object and use it as a string in
 * one step. Several IDs share one library, such as PagePartProxy.dll, geninfo.dll and cproxy.dll,
 * so a library name can't be mapped back to one ID. Names keep the case written here: most are
 * lowercase, but StartScanUI.dll and PagePartProxy.dll are not.
 */
namespace Utils {
    /* UI_ModuleID must be object for implicit casting to work on "name-value" comparisons . */

    class GetModuleDll {
        /// <summary>
        /// Set only in the constructor. An empty string stands for an ID with no library.
        /// </summary>
        string dll;
        /// <summary>
        /// Maps a module ID to its library file name. A null or unknown ID falls to the default
        /// case.
        /// </summary>
        public GetModuleDll(string moduleID)
        {
            // A switch on a string needs every case label to be a compile-time constant, so the
            // ModuleIDs members used here must be const strings, and two labels with the same
            // value would not compile. Matching is exact and case-sensitive, so an ID that differs
            // only in letter case falls to the default.
            switch (moduleID)
            {

                //Home
                case ModuleIDs._Home: dll = "welcomepage.dll"; break;

                //UI_MODULE
                case ModuleIDs.Overview_Framework: dll = "overviewframework.dll"; break;
                case ModuleIDs.Status_StatisticsUI: dll = "statisticsui.dll"; break;

                // UI_MODULE
                case ModuleIDs.Analyze_ViewByComputers: dll = "computersoverview.dll"; break;
                case ModuleIDs.Analyze_ViewHistory: dll = "historyoverview.dll"; break;
                case ModuleIDs.AnalyzeCat_Vulnerabilities: dll = "analyzecatvulns.dll"; break;
                case ModuleIDs.AnalyzeCat_SystemPatches: dll = "analyzecatpatches.dll"; break;
                case ModuleIDs.AnalyzeCat_Ports: dll = "analyzecatports.dll"; break;
                case ModuleIDs.AnalyzeCat_Software: dll = "analyzecatsoftware.dll"; break;
                case ModuleIDs.AnalyzeCat_Hardware: dll = "analyzecathardware.dll"; break;
                case ModuleIDs.AnalyzeCat_SystemInfo: dll = "analyzecatsysteminformation.dll"; break;

                //Scan
                case ModuleIDs._AuditSetup: dll = "StartScanUI.dll"; break;
                // PagePartProxy.dll serves many IDs, so a DLL name alone does not identify the
                // module.
                case ModuleIDs.Scan_SecurityScanner: dll = "PagePartProxy.dll"; break;

                // Remediation
                case ModuleIDs.RemediationCenter: dll = "remediationcenter.dll"; break;
                case ModuleIDs.Remediation_RemoteDesktopConnections: dll = "openremotedesktop.dll"; break;
                case ModuleIDs.Remediation_RemediationJobs: dll = "remediationjobs.dll"; break;

                //Operations
                case ModuleIDs._Activity: dll = "operations.dll"; break;
                case ModuleIDs.Activity_SecurityScans: dll = "operationsscans.dll"; break;
                case ModuleIDs.Activity_MSUpdatesDownload: dll = "operationsdownloads.dll"; break;
                // Activity_RemediationJobs maps to operationsdeployments.dll, while
                // remediationjobs.dll belongs to Remediation_RemediationJobs, so these two similar
                // IDs load different libraries.
                case ModuleIDs.Activity_RemediationJobs: dll = "operationsdeployments.dll"; break;
                case ModuleIDs.Activity_ProductUpdates: dll = "operationsupdates.dll"; break;


                // Report
                case ModuleIDs._ReporterFramework: dll = "reporterframework.dll"; break;

                // Configuration
                case ModuleIDs._Utilities: dll = "cproxy.dll"; break;
                case ModuleIDs._Configuration: dll = "cproxy.dll"; break;
                case ModuleIDs.Config_ManageAgents: dll = "manageagents.dll"; break;
                // Stacked case labels share the single assignment that follows them.
                case ModuleIDs.Config_ScanProfiles:
                    case ModuleIDs.Config_ScanProfiles_Complete:
                    case ModuleIDs.Config_ScanProfiles_Vulnerability:
                    case ModuleIDs.Config_ScanProfiles_NSAudit: dll = "geninfo.dll"; break;
                case ModuleIDs.Config_ScheduleScanUI: dll = "PagePartProxy.dll"; break;
                case ModuleIDs.Config_AppsInventory: dll = "appsinventory.dll"; break;
                case ModuleIDs.Config_AutoUninstallValidation: dll = "autouninstallvalidation.dll"; break;
                // Config_SecurityUpdates and Config_General also resolve to geninfo.dll, the same
                // library as the scan profile IDs, but each is written as its own case.
                case ModuleIDs.Config_SecurityUpdates: dll = "geninfo.dll"; break;
                case ModuleIDs.Config_RemediationDeployment: dll = "remediationdeployment.dll"; break;
                case ModuleIDs.Config_PatchAutodownloadUI: dll = "PagePartProxy.dll"; break;
                    case ModuleIDs.Config_AlerterOptionsUI:
                    case ModuleIDs.Config_MaintenanceUI:
                    case ModuleIDs.Config_ProgramUpdatesUI: dll = "PagePartProxy.dll"; break;
                case ModuleIDs.Config_General: dll = "geninfo.dll"; break;
                    case ModuleIDs.Config_DORVALIXVersion:
                    case ModuleIDs.Config_DORVALIXLicense: dll = "PagePartProxy.dll"; break;

                    // Every tool ID loads through PagePartProxy.dll. A new tool is added by
                    // putting one more stacked label above the shared assignment.
                    case ModuleIDs.Tools_DNSLookUpUI:
                    case ModuleIDs.Tools_TraceRouteUI:
                    case ModuleIDs.Tools_WhoIsClientUI:
                    case ModuleIDs.Tools_EnumerateComputersUI:
                    case ModuleIDs.Tools_EnumerateUsersUI:
                    case ModuleIDs.Tools_SNMPAuditUI:
                    case ModuleIDs.Tools_SNMPWALK_UI:
                    case ModuleIDs.Tools_SQLAuditUI: dll = "PagePartProxy.dll"; break;

                // An empty name means the ID has no library. _Framework ends up here.
                default: dll = ""; break;
            }
        }

        /// <summary>
        /// This conversion lets "string dll = new GetModuleDll(id);" work directly. Converting a
        /// null reference throws.
        /// </summary>
        public static implicit operator string(GetModuleDll obj) {
            // The result is never null for an object built by the constructor, because every
            // branch of its switch assigns a string, which is empty for IDs that have no library.
            return obj.dll;
        }
    }
}
