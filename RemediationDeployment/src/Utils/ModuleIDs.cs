using System;

namespace Utils
{
    /// <summary>
    /// The module IDs, as registered in the IDMAP.
    /// </summary>
    sealed class ModuleIDs
    {
        /// <summary>
        /// The framework.
        /// </summary>
        public const string _Framework                     = "Framework";

        /// <summary>
        /// The "Home" page of the framework.
        /// </summary>
        public const string _Home                          = "idHome";
        /// <summary>
        /// The "Dashboards" page.
        /// </summary>
        public const string Overview_Framework             = "idOverviewFramework";

        #region -- Dashboards' pages --
        /// <summary>
        /// The "Status Dashboard" page.
        /// </summary>
        public const string Status_StatisticsUI            = "idStatusStatistics";

        /// <summary>
        /// The "Analyze Dashboard" page, Computers view.
        /// </summary>
        public const string Analyze_ViewByComputers        = "idAnalyzeByComputers";
        /// <summary>
        /// The "Analyze Dashboard" page, History view.
        /// </summary>
        public const string Analyze_ViewHistory            = "idAnalyzeHistory";
        /// <summary>
        /// The "Analyze Dashboard" page, vulnerability details view.
        /// </summary>
        public const string AnalyzeCat_Vulnerabilities     = "idAnalyzeCat_Vulns";
        /// <summary>
        /// The "Analyze Dashboard" page, system patches view.
        /// </summary>
        public const string AnalyzeCat_SystemPatches       = "idAnalyzeCat_Patches";
        /// <summary>
        /// The "Analyze Dashboard" page, ports view.
        /// </summary>
        public const string AnalyzeCat_Ports               = "idAnalyzeCat_Ports";
        /// <summary>
        /// The "Analyze Dashboard" page, hardware view.
        /// </summary>
        public const string AnalyzeCat_Hardware            = "idAnalyzeCat_Hardware";
        /// <summary>
        /// The "Analyze Dashboard" page, software view.
        /// </summary>
        public const string AnalyzeCat_Software            = "idAnalyzeCat_Software";
        /// <summary>
        /// The "Analyze Dashboard" page, system information view.
        /// </summary>
        public const string AnalyzeCat_SystemInfo          = "idAnalyzeCat_SysInfo";
        #endregion

        #region -- Audit pages --
        /// <summary>
        /// The "Scan Computers" page.
        /// </summary>
        public const string _AuditSetup                    = "StartScanUI";
        /// <summary>
        /// The "Scan Computers" page, Manage Scans tab.
        /// </summary>
        public const string Scan_SecurityScanner           = "idSecurityScanner";
        #endregion

        #region -- Remediation pages --
        /// <summary>
        /// The "Remediation Center" page.
        /// </summary>
        public const string RemediationCenter                  = "idRemediate";
        /// <summary>
        /// The "Remediation Center" page, Remote Desktop Connections tab.
        /// </summary>
        public const string Remediation_RemoteDesktopConnections  = "idRemoteDesktopConnections";
        /// <summary>
        /// The "Remediation Center" page, Remediation Jobs tab.
        /// </summary>
        public const string Remediation_RemediationJobs        = "idRemediationJobs";
        #endregion

        #region -- Activity pages --
        /// <summary>
        /// The "Operations" page.
        /// </summary>
        public const string _Activity                          = "idOperations";
        /// <summary>
        /// The "Operations" page, Scans tab.
        /// </summary>
        public const string Activity_SecurityScans             = "idOperationsScans";
        /// <summary>
        /// The "Operations" page, Downloads tab.
        /// </summary>
        public const string Activity_MSUpdatesDownload         = "idOperationsDownloads";
        /// <summary>
        /// The "Operations" page, Deployments tab.
        /// </summary>
        public const string Activity_RemediationJobs           = "idOperationsDeploys";
        /// <summary>
        /// The "Operations" page, Product Updates tab.
        /// </summary>
        public const string Activity_ProductUpdates            = "idOperationsUpdates";
        #endregion

        /// <summary>
        /// The "Reporting Dashboard" page.
        /// </summary>
        public const string _ReporterFramework                 = "idReporterFramework";

        #region -- Tools pages --
        /// <summary>
        /// The "Tools" page.
        /// </summary>
        public const string _Utilities                     = "idTools";
        /// <summary>
        /// The "Tools" page, DNS Lookup tab.
        /// </summary>
        public const string Tools_DNSLookUpUI              = "DNSLookUpUI";
        /// <summary>
        /// The "Tools" page, Trace Route tab.
        /// </summary>
        public const string Tools_TraceRouteUI             = "TraceRouteUI";
        /// <summary>
        /// The "Tools" page, WhoIs tab.
        /// </summary>
        public const string Tools_WhoIsClientUI            = "WhoIsClientUI";
        /// <summary>
        /// The "Tools" page, Enumerate Computers tab.
        /// </summary>
        public const string Tools_EnumerateComputersUI     = "EnumerateComputersUI";
        /// <summary>
        /// The "Tools" page, Enumerate Users tab.
        /// </summary>
        public const string Tools_EnumerateUsersUI         = "EnumerateUsersUI";
        /// <summary>
        /// The "Tools" page, SNMP Audit tab.
        /// </summary>
        public const string Tools_SNMPAuditUI              = "SNMPAuditUI";
        /// <summary>
        /// The "Tools" page, SNMP walk tab.
        /// </summary>
        public const string Tools_SNMPWALK_UI              = "SNMPWALK_UI";
        /// <summary>
        /// The "Tools" page, SQL Audit tab.
        /// </summary>
        public const string Tools_SQLAuditUI               = "SQLAuditUI";
        #endregion

        #region -- Configuration pages --
        /// <summary>
        /// The "Configuration" page.
        /// </summary>
        public const string _Configuration                 = "idConfiguration";
        /// <summary>
        /// The "Configuration" page, Manage Agents tab.
        /// </summary>
        public const string Config_ManageAgents            = "idManageAgents";
        /// <summary>
        /// The "Configuration" page, Scan Profiles tab.
        /// </summary>
        public const string Config_ScanProfiles            = "idScanProfiles";
        /// <summary>
        /// The "Configuration" page, Complete Scan tab (under Scan Profiles tab).
        /// </summary>
        public const string Config_ScanProfiles_Complete   = "idScanProfiles_Complete";
        /// <summary>
        /// The "Configuration" page, Vulnerability Assessment tab (under Scan Profiles tab).
        /// </summary>
        public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        /// <summary>
        /// The "Configuration" page, Network Security Audit tab  (under Scan Profiles tab).
        /// </summary>
        public const string Config_ScanProfiles_NSAudit    = "idScanProfiles_NSAudit";
        /// <summary>
        /// The "Configuration" page, Scheduled Scan tab.
        /// </summary>
        public const string Config_ScheduleScanUI          = "ScheduleScanUI";
        /// <summary>
        /// The "Configuration" page, Applications Inventory tab.
        /// </summary>
        public const string Config_AppsInventory                               = "idAppsInventory";
        /// <summary>
        /// The "Configuration" page, Auto Uninstallation Validation tab.
        /// </summary>
        public const string Config_AutoUninstallValidation                     = "idAutoUninstallValidation";
        /// <summary>
        /// The "Configuration" page, Security Updates Download tab.
        /// </summary>
        public const string Config_SecurityUpdates         = "idRemediationMsUpdates";
        /// <summary>
        /// The "Configuration" page, Automatic Download tab.
        /// </summary>
        public const string Config_PatchAutodownloadUI     = "PatchAutodownloadUI";
        /// <summary>
        /// The "Configuration" page, Remediation Deployment tab.
        /// </summary>
        public const string Config_RemediationDeployment   = "idRemediationDeployment";
        /// <summary>
        /// The "Configuration" page, Email Alerts tab.
        /// </summary>
        public const string Config_AlerterOptionsUI        = "AlerterOptionsUI";
        /// <summary>
        /// The "Configuration" page, Maintenance tab.
        /// </summary>
        public const string Config_MaintenanceUI           = "MaintenanceUI";
        /// <summary>
        /// The "Configuration" page, Program Updates tab.
        /// </summary>
        public const string Config_ProgramUpdatesUI        = "ProgramUpdatesUI";
        /// <summary>
        /// The "Configuration" page, General tab.
        /// </summary>
        public const string Config_General                 = "idGeneral";
        /// <summary>
        /// The "Configuration" page, Version tab.
        /// </summary>
        public const string Config_DORVALIXVersion             = "DORVALIXVersion";
        /// <summary>
        /// The "Configuration" page, License tab.
        /// </summary>
        public const string Config_DORVALIXLicense             = "DORVALIXLicense";
        #endregion
    }
}
