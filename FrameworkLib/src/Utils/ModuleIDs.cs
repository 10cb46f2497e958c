/*
 * Holds string identifiers for the application's modules and views, grouped by area: home,
 * overview, analysis, scanning, remediation, activity, reporting, configuration and tools. Code
 * refers to a module by these constant names instead of repeating the literal strings. All fifty
 * values are distinct, so each string maps back to exactly one constant.
 */
namespace Utils
{
	/// <summary>
	/// Sealed and internal with only const members, so every use is inlined at compile time within
	/// this assembly; a changed value takes effect once dependent code is rebuilt.
	/// </summary>
	internal sealed class ModuleIDs
	{
		/// <summary>
		/// Names starting with an underscore sit at the head of each group, and the entries after
		/// them share that group's prefix.
		/// </summary>
		public const string _Framework = "Framework";

		public const string _Home = "idHome";
		
		public const string Overview_Framework = "idOverviewFramework";
		public const string Status_StatisticsUI = "idStatusStatistics";

		public const string Analyze_ViewByComputers = "idAnalyzeByComputers";
		public const string Analyze_ViewHistory = "idAnalyzeHistory";
		public const string AnalyzeCat_Vulnerabilities = "idAnalyzeCat_Vulns";
		public const string AnalyzeCat_SystemPatches = "idAnalyzeCat_Patches";
		public const string AnalyzeCat_Ports = "idAnalyzeCat_Ports";
		public const string AnalyzeCat_Hardware = "idAnalyzeCat_Hardware";
		public const string AnalyzeCat_Software = "idAnalyzeCat_Software";
		public const string AnalyzeCat_SystemInfo = "idAnalyzeCat_SysInfo";

		/// <summary>
		/// Some values carry an "id" prefix and others, such as this one, do not, so a value can't
		/// be derived from its constant name.
		/// </summary>
		public const string _AuditSetup = "StartScanUI";
		public const string Scan_SecurityScanner = "idSecurityScanner";

		public const string RemediationCenter = "idRemediate";
		public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
		public const string Remediation_RemediationJobs = "idRemediationJobs";

		/// <summary>
		/// Names and values differ here: the Activity group uses "idOperations…" strings, so search
		/// by value when tracing where a module is matched.
		/// </summary>
		public const string _Activity = "idOperations";
		public const string Activity_SecurityScans                  = "idOperationsScans";
		public const string Activity_MSUpdatesDownload      = "idOperationsDownloads";
		/// <summary>
		/// This is distinct from Remediation_RemediationJobs ("idRemediationJobs"), even though the
		/// constant names look alike.
		/// </summary>
		public const string Activity_RemediationJobs         = "idOperationsDeploys";
		public const string Activity_ProductUpdates      = "idOperationsUpdates";

		public const string _ReporterFramework = "idReporterFramework";

		public const string _Configuration = "idConfiguration";
		public const string Config_ManageAgents = "idManageAgents";
		public const string Config_ScanProfiles = "idScanProfiles";
		public const string Config_ScanProfiles_Complete = "idScanProfiles_Complete";
		public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
		public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
		public const string Config_ScheduleScanUI = "ScheduleScanUI";
		public const string Config_AppsInventory = "idAppsInventory";
        public const string Config_AutoUninstallValidation = "idAutoUninstallValidation";
		/// <summary>
		/// The name says SecurityUpdates but the value is "idRemediationMsUpdates".
		/// </summary>
		public const string Config_SecurityUpdates = "idRemediationMsUpdates";
		public const string Config_PatchAutodownloadUI = "PatchAutodownloadUI";
		public const string Config_RemediationDeployment = "idRemediationDeployment";
		public const string Config_AlerterOptionsUI = "AlerterOptionsUI";
		public const string Config_MaintenanceUI = "MaintenanceUI";
		public const string Config_ProgramUpdatesUI = "ProgramUpdatesUI";

		public const string Config_General = "idGeneral";
		public const string Config_DORVALIXVersion = "DORVALIXVersion";
		public const string Config_DORVALIXLicense = "DORVALIXLicense";

		/// <summary>
		/// _Utilities maps to "idTools", while its members use a "Tools_" prefix with "…UI" values.
		/// </summary>
		public const string _Utilities = "idTools";
		public const string Tools_DNSLookUpUI = "DNSLookUpUI";
		public const string Tools_TraceRouteUI = "TraceRouteUI";
		public const string Tools_WhoIsClientUI = "WhoIsClientUI";
		public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";
		public const string Tools_EnumerateUsersUI = "EnumerateUsersUI";
		public const string Tools_SNMPAuditUI = "SNMPAuditUI";
		public const string Tools_SNMPWALK_UI = "SNMPWALK_UI";
		public const string Tools_SQLAuditUI = "SQLAuditUI";
	}
}
