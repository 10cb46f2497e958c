/*
 * Holds the string IDs of framework modules and page parts, grouped by area: home, overview and
 * analysis, scanning and remediation, the activity monitor, reports, configuration and tools. Each
 * is a public const, so the compiler copies its value into any code that reads it. ModuleNames.cs
 * builds module IDs and backslash-separated paths from these values. The value, not the constant's
 * name, is the ID, so a value has to match exactly wherever the same ID is written elsewhere.
 */
using System;

namespace Utils
{
    /// <summary>
    /// Sealed and internal: no subclass can extend it, and only code in this assembly can read
    /// these constants.
    /// </summary>
    internal sealed class ModuleIDs
    {
        //framework
        public const string _Framework                          = "Framework";
        
        /// <summary>
        /// Mod_Home returns this value as both its ID and its Path.
        /// </summary>
        public const String _Home                               = "idHome";
        
	    /// <summary>
	    /// This is the first segment of the Path built for the statistics and analysis modules,
	    /// e.g. "idOverviewFramework\idStatusStatistics".
	    /// </summary>
	    public const String Overview_Framework                  = "idOverviewFramework";
	    public const String Status_StatisticsUI                 = "idStatusStatistics";
		
	    public const String Analyze_ViewByComputers             = "idAnalyzeByComputers";
	    public const String Analyze_ViewHistory                 = "idAnalyzeHistory";
	    public const String AnalyzeCat_Vulnerabilities          = "idAnalyzeCat_Vulns";
	    /// <summary>
	    /// Mod_Analyze_SysPatches uses this as its ID, giving the Path
	    /// "idOverviewFramework\idAnalyzeCat_Patches".
	    /// </summary>
	    public const String AnalyzeCat_SystemPatches            = "idAnalyzeCat_Patches";
	    public const String AnalyzeCat_Ports                    = "idAnalyzeCat_Ports";
	    public const String AnalyzeCat_Hardware                 = "idAnalyzeCat_Hardware";
	    public const String AnalyzeCat_Software                 = "idAnalyzeCat_Software";
	    public const String AnalyzeCat_SystemInfo               = "idAnalyzeCat_SysInfo";

        //start scan
        public const String _AuditSetup                         = "StartScanUI";

	    public const String Scan_SecurityScanner                = "idSecurityScanner";
	    public const String RemediationCenter                   = "idRemediate";
	    public const String Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
	    public const String Remediation_RemediationJobs          = "idRemediationJobs";
        
        //activity monitor
        public const String _Activity                           = "idOperations";
	    /// <summary>
	    /// The activity monitor tree reads members with these four names from
	    /// ManagedCoreOP.Utils.ModuleIDs, not from this class.
	    /// </summary>
	    public const String Activity_SecurityScans              = "idOperationsScans";
	    public const String Activity_MSUpdatesDownload          = "idOperationsDownloads";
	    public const String Activity_RemediationJobs            = "idOperationsDeploys";
        public const String Activity_ProductUpdates             = "idOperationsUpdates";
        
        //reports
        public const String _ReporterFramework                  = "idReporterFramework";	

        // config
        public const String _Configuration                                  = "idConfiguration";
	    public const String Config_ManageAgents                             = "idManageAgents";
        // scan profiles
	    public const String Config_ScanProfiles                             = "idScanProfiles";
	    /// <summary>
	    /// The three scan profile IDs are the Config_ScanProfiles value plus an underscore and the
	    /// profile kind.
	    /// </summary>
	    public const String Config_ScanProfiles_Complete                    = "idScanProfiles_Complete";		
	    public const String Config_ScanProfiles_Vulnerability               = "idScanProfiles_Vulnerability";
	    public const String Config_ScanProfiles_NSAudit                     = "idScanProfiles_NSAudit";
        //schedule scan profiles
        public const String Config_ScheduleScanUI                           = "ScheduleScanUI";
        
        // apps inventory
	    public const String Config_AppsInventory                            = "idAppsInventory";
        public const String Config_AutoUninstallValidation                  = "idAutoUninstallValidation";
        
        // remediation
	    public const String Config_SecurityUpdates                          = "idRemediationMsUpdates";
	    public const String Config_PatchAutodownloadUI                      = "PatchAutodownloadUI";
	    public const String Config_RemediationDeployment                    = "idRemediationDeployment";// "Patch Auto-Deployment Configuration"

        // alerter
	    public const String Config_AlerterOptionsUI                         = "AlerterOptionsUI";
        
	    // maintenance
	    public const String Config_MaintenanceUI                            = "MaintenanceUI";
        
	    //program updates
	    public const String Config_ProgramUpdatesUI                         = "ProgramUpdatesUI";
    	
        // general
	    public const String Config_General                                  = "idGeneral";
        // version
	    public const String Config_DORVALIXVersion                              = "DORVALIXVersion";
        // license info
	    public const String Config_DORVALIXLicense                              = "DORVALIXLicense";
        
        // tools
        public const String _Utilities                                      = "idTools";

	    /// <summary>
	    /// The tool IDs have no "id" prefix and end in "UI", so an ID can't be worked out from
	    /// another constant's naming pattern.
	    /// </summary>
	    public const String Tools_DNSLookUpUI                               = "DNSLookUpUI";
	    public const String Tools_TraceRouteUI                              = "TraceRouteUI";
	    public const String Tools_WhoIsClientUI                             = "WhoIsClientUI";
	    public const String Tools_EnumerateComputersUI                      = "EnumerateComputersUI";
	    public const String Tools_EnumerateUsersUI                          = "EnumerateUsersUI";

	    public const String Tools_SNMPAuditUI                               = "SNMPAuditUI";
        /// <summary>
        /// This value keeps an underscore before "UI", unlike the tool IDs around it.
        /// </summary>
        public const String Tools_SNMPWALK_UI                               = "SNMPWALK_UI";
	    public const String Tools_SQLAuditUI                                = "SQLAuditUI";

    }
}
