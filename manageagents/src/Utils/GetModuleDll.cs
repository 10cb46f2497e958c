/*
 * Maps a module ID string to the file name of the DLL that serves it, and hands that name back
 * through an implicit conversion to String. The lookup runs once, in the constructor, and its
 * result is kept in a private field. A caller writes String name = new GetModuleDll(id); and gets
 * either the DLL name or an empty string.
 */
using System;

namespace Utils
{
    class GetModuleDll
    {
        /// <summary>
        /// Gets the module dll.
        /// </summary>
        /// <param name="moduleID">The module ID.</param>
        public GetModuleDll(String moduleID)
        {
            // The match is exact and case-sensitive. An unknown ID, a differently cased one or a
            // null string all fall through to the default branch. For example, idStatusStatistics
            // yields statisticsui.dll, while idstatusstatistics yields an empty string.
            switch (moduleID)
            {
                case "idHome": dll = "welcomepage.dll"; break;

                case "idOverviewFramework": dll = "overviewframework.dll"; break;
                case "idStatusStatistics": dll = "statisticsui.dll"; break;
                case "idAnalyzeByComputers": dll = "computersoverview.dll"; break;
                case "idAnalyzeHistory": dll = "historyoverview.dll"; break;
                case "idAnalyzeCat_Vulns": dll = "analyzecatvulns.dll"; break;
                case "idAnalyzeCat_Patches": dll = "analyzecatpatches.dll"; break;
                case "idAnalyzeCat_Ports": dll = "analyzecatports.dll"; break;
                case "idAnalyzeCat_Software": dll = "analyzecatsoftware.dll"; break;
                case "idAnalyzeCat_Hardware": dll = "analyzecathardware.dll"; break;
                case "idAnalyzeCat_SysInfo": dll = "analyzecatsysteminformation.dll"; break;

                case "StartScanUI": dll = "StartScanUI.dll"; break;
                // Several IDs share one DLL: PagePartProxy.dll here and below; geninfo.dll for the
                // scan profile, general and MS updates entries; and cproxy.dll for both tools and
                // configuration. The mapping therefore cannot be reversed from DLL name to ID.
                case "idSecurityScanner": dll = "PagePartProxy.dll"; break;

                case "idRemediate": dll = "remediationcenter.dll"; break;
                case "idRemoteDesktopConnections": dll = "openremotedesktop.dll"; break;
                case "idRemediationJobs": dll = "remediationjobs.dll"; break;

                case "idOperations": dll = "operations.dll"; break;
                case "idOperationsScans": dll = "operationsscans.dll"; break;
                case "idOperationsDownloads": dll = "operationsdownloads.dll"; break;
                case "idOperationsDeploys": dll = "operationsdeployments.dll"; break;
                case "idOperationsUpdates": dll = "operationsupdates.dll"; break;

                case "idReporterFramework": dll = "reporterframework.dll"; break;

                case "idTools": dll = "cproxy.dll"; break;

                case "idConfiguration": dll = "cproxy.dll"; break;
                case "idManageAgents": dll = "manageagents.dll"; break;

                case "idScanProfiles":
                case "idScanProfiles_Complete":
                case "idScanProfiles_Vulnerability":
                case "idScanProfiles_NSAudit": dll = "geninfo.dll"; break;

                case "ScheduleScanUI": dll = "PagePartProxy.dll"; break;
                case "idAppsInventory": dll = "appsinventory.dll"; break;
                case "idAutoUninstallValidation": dll = "autouninstallvalidation.dll"; break;
                case "idRemediationMsUpdates": dll = "geninfo.dll"; break;
                case "idRemediationDeployment": dll = "remediationdeployment.dll"; break;
                case "PatchAutodownloadUI": dll = "PagePartProxy.dll"; break;

                case "AlerterOptionsUI":
                case "MaintenanceUI":
                case "ProgramUpdatesUI": dll = "PagePartProxy.dll"; break;

                case "idGeneral": dll = "geninfo.dll"; break;
                case "DORVALIXVersion":
                case "DORVALIXLicense": dll = "PagePartProxy.dll"; break;

                case "DNSLookUpUI":
                case "TraceRouteUI": 
                case "WhoIsClientUI": 
                case "EnumerateComputersUI":
                case "EnumerateUsersUI":
                case "SNMPAuditUI": 
                case "SNMPWALK_UI":
                case "SQLAuditUI": dll = "PagePartProxy.dll"; break;

                // An empty string, not null, marks an unmapped ID, so callers must test for empty
                // rather than null.
                default: dll = ""; break;
            }
        }

        /// <summary>
        /// Lets the object stand wherever a String is expected. obj must not be null, since its
        /// field is read directly.
        /// </summary>
        public static implicit operator String(GetModuleDll obj)
        {
            return obj.dll;
        }

        private String dll;
    }
}
