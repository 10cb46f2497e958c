/*
 * Maps a module ID to the file name of the DLL that hosts it with a single switch that runs in the
 * constructor. The result is kept in a private field and read only through the implicit string
 * conversion, so a caller can write string name = new GetModuleDll(id). Several groups of IDs
 * share one DLL. Most names are lower case, but StartScanUI.dll and PagePartProxy.dll keep mixed
 * casing.
 */
namespace Utils
{
    /// <summary>
    /// Maps a module ID to its DLL file name. The implicit conversion lets an instance be used
    /// directly as a string.
    /// </summary>
    internal class GetModuleDll
    {
        /// <summary>
        /// Only the constructor sets this field. Every branch of the switch, including default,
        /// assigns it, so it is never null once an instance exists.
        /// </summary>
        private string dll;

        /// <summary>
        /// A string switch does not throw on a null moduleID; a null value falls through to the
        /// default branch. Each ModuleIDs constant used as a label must have a distinct value, or
        /// the switch fails to compile. A new ID therefore needs its own constant and its own case,
        /// or it lands in default.
        /// </summary>
        public GetModuleDll(string moduleID)
        {
            // Matching is exact and case-sensitive on the ModuleIDs constants.
            switch (moduleID)
            {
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
                
                // This name is returned with its mixed casing exactly as written here, unlike the
                // lower-case names around it.
                case ModuleIDs._AuditSetup:
                    dll = "StartScanUI.dll";
                    break;

                // PagePartProxy.dll serves many unrelated IDs, so the DLL name alone does not
                // identify a module.
                case ModuleIDs.Scan_SecurityScanner:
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
                // Activity_RemediationJobs resolves to operationsdeployments.dll and not to
                // remediationjobs.dll, which belongs to Remediation_RemediationJobs above, even
                // though the two ID names are alike.
                case ModuleIDs.Activity_RemediationJobs:
                    dll = "operationsdeployments.dll";
                    break;
                case ModuleIDs.Activity_ProductUpdates:
                    dll = "operationsupdates.dll";
                    break;

                case ModuleIDs._ReporterFramework:
                    dll = "reporterframework.dll";
                    break;

                // Both the tools and configuration parents resolve to cproxy.dll.
                case ModuleIDs._Utilities:
                    dll = "cproxy.dll";
                    break;

                case ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    break;
                case ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    break;
                // All scan profile IDs share geninfo.dll, as do the general and security update
                // IDs.
                case ModuleIDs.Config_ScanProfiles:
                case ModuleIDs.Config_ScanProfiles_Complete:
                case ModuleIDs.Config_ScanProfiles_Vulnerability:
                case ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    break;
                // The schedule, autodownload and several later configuration pages go to
                // PagePartProxy.dll, while nearby configuration IDs have their own DLLs. Each ID's
                // target has to be checked on its own case.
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
                case ModuleIDs.Config_PatchAutodownloadUI:
                    dll = "PagePartProxy.dll";
                    break;
                case ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    break;
                // Stacked labels share one body. C# does not let a non-empty case fall into the
                // next one, so each group has to end in break.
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

                // Each network tool page resolves to the same proxy DLL, so these IDs cannot be
                // told apart by the result of this class.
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

                default:
                    // Any ID without a case yields an empty string rather than an exception, so
                    // callers must check for "".
                    dll = "";
                    break;
            }
        }

        /// <summary>
        /// Converting a null instance throws NullReferenceException.
        /// </summary>
        public static implicit operator string(GetModuleDll obj)
        {
            // The conversion is implicit, so it runs silently wherever an instance is passed where
            // a string is expected.
            return obj.dll;
        }
    }
}
