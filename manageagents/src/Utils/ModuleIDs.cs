/*
 * Holds fixed string identifiers grouped by area: home and framework, status, analysis views and
 * categories, audit and scanning, remediation, activity, reporting, configuration and tools. Each
 * is a compile-time const, so its value is copied into every assembly that uses it, and changing a
 * value means rebuilding those assemblies. Member names do not always match their values, so code
 * comparing against these must rely on the value.
 */
namespace Utils
{
	/// <summary> Module IDs </summary>
	internal sealed class ModuleIDs
	{
		/// <summary>Framework</summary>
		public const string _Framework					= "Framework";
		/// <summary>Home</summary>
		public const string _Home								= "idHome";
		/// <summary>Overview</summary>
		public const string Overview_Framework				= "idOverviewFramework";

		/// <summary>Status Statistics</summary>
		public const string Status_StatisticsUI				= "idStatusStatistics";

		/// <summary>View: by computers</summary>
		public const string Analyze_ViewByComputers			= "idAnalyzeByComputers";
		/// <summary>Analyze/results History</summary>
		public const string Analyze_ViewHistory				= "idAnalyzeHistory";
		/// <summary>Vulnerabilities </summary>
		public const string AnalyzeCat_Vulnerabilities		= "idAnalyzeCat_Vulns";
		/// <summary>System Patches</summary>
		public const string AnalyzeCat_SystemPatches		= "idAnalyzeCat_Patches";
		/// <summary>Ports</summary>
		public const string AnalyzeCat_Ports				= "idAnalyzeCat_Ports";
		/// <summary>Hardware</summary>
		public const string AnalyzeCat_Hardware				= "idAnalyzeCat_Hardware";
		/// <summary>Software</summary>
		public const string AnalyzeCat_Software				= "idAnalyzeCat_Software";
		/// <summary>System Information</summary>
		public const string AnalyzeCat_SystemInfo			= "idAnalyzeCat_SysInfo";

		/// <summary> Audit setup </summary>
		public const string _AuditSetup						= "StartScanUI";
		/// <summary>Security Scanner</summary>
		public const string Scan_SecurityScanner				= "idSecurityScanner";

		/// <summary>Remediation Center</summary>
		public const string RemediationCenter					= "idRemediate";
		/// <summary>Remediation software deployment remote desktop connections</summary>
		public const string Remediation_RemoteDesktopConnections= "idRemoteDesktopConnections";
		/// <summary>Remediation jobs</summary>
		public const string Remediation_RemediationJobs			= "idRemediationJobs";

		/// <summary>Activity</summary>
		public const string _Activity							= "idOperations";
		/// <summary>Security Scans</summary>
		public const string Activity_SecurityScans				= "idOperationsScans";
		/// <summary>MS updates scheduled downloads </summary>
		public const string Activity_MSUpdatesDownload			= "idOperationsDownloads";
		/// <summary>Remediation deployments</summary>
		public const string Activity_RemediationJobs			= "idOperationsDeploys";
		/// <summary>Product update deployments</summary>
		public const string Activity_ProductUpdates				= "idOperationsUpdates";

		/// <summary>
		/// Not every value begins with "id". Some, like "StartScanUI" above, are plain names, so
		/// code that matches these strings cannot assume a prefix.
		/// </summary>
		public const string _ReporterFramework				= "idReporterFramework";

		/// <summary>
		/// The value "idConfiguration" covers the whole configuration group and differs from each
		/// Config_ entry below.
		/// </summary>
		public const string _Configuration				= "idConfiguration";
				
		public const string Config_ManageAgents				= "idManageAgents";

		/// <summary>
		/// The three profile variants add a suffix to the base value. For example, "idScanProfiles"
		/// plus "_Complete" gives "idScanProfiles_Complete", so a prefix match on the base value
		/// would also match all three.
		/// </summary>
		public const string Config_ScanProfiles				= "idScanProfiles";
		public const string Config_ScanProfiles_Complete		= "idScanProfiles_Complete";
		public const string Config_ScanProfiles_Vulnerability	= "idScanProfiles_Vulnerability";		
		public const string Config_ScanProfiles_NSAudit		= "idScanProfiles_NSAudit";
		
		/// <summary>
		/// This group mixes styles: "ScheduleScanUI" has no "id" prefix while "idAppsInventory" has
		/// one, so any lookup must use the exact string.
		/// </summary>
		public const string Config_ScheduleScanUI			= "ScheduleScanUI";
		public const string Config_AppsInventory			= "idAppsInventory";
		public const string Config_AutoUninstallValidation	= "idAutoUninstallValidation";

		/// <summary>
		/// The name says SecurityUpdates but the value is "idRemediationMsUpdates". It is a
		/// different string from Activity_MSUpdatesDownload, so the two do not match each other.
		/// </summary>
		public const string Config_SecurityUpdates			= "idRemediationMsUpdates";
		public const string Config_PatchAutodownloadUI		= "PatchAutodownloadUI";
		public const string Config_RemediationDeployment	= "idRemediationDeployment";
		public const string Config_AlerterOptionsUI			= "AlerterOptionsUI";
		public const string Config_MaintenanceUI			= "MaintenanceUI";
		public const string Config_ProgramUpdatesUI			= "ProgramUpdatesUI";

		/// <summary>
		/// The version and license entries after this one use plain names without the "id" prefix.
		/// </summary>
		public const string Config_General					= "idGeneral";
		public const string Config_DORVALIXVersion				= "DORVALIXVersion";
		public const string Config_DORVALIXLicense				= "DORVALIXLicense";

		/// <summary>
		/// The value is "idTools" even though the member is named _Utilities. Each tool entry below
		/// uses a plain name ending in "UI" or "_UI".
		/// </summary>
		public const string _Utilities						= "idTools";
		public const string Tools_DNSLookUpUI				= "DNSLookUpUI";
		public const string Tools_TraceRouteUI				= "TraceRouteUI";
		public const string Tools_WhoIsClientUI				= "WhoIsClientUI";
		public const string Tools_EnumerateComputersUI		= "EnumerateComputersUI";
		public const string Tools_EnumerateUsersUI			= "EnumerateUsersUI";
		public const string Tools_SNMPAuditUI				= "SNMPAuditUI";
		public const string Tools_SNMPWALK_UI				= "SNMPWALK_UI";
		public const string Tools_SQLAuditUI				= "SQLAuditUI";
	};
}
