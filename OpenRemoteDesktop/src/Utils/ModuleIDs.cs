/*
  Module Name:- UI_ModuleIDs.cs
  
  DESCRIPTION: This class contains the Module ID and the Method ID s that are being 
  invoked in the MTD approach of UI module communication 

  Guidelines for seeting up names:
  1./ All method IDs ( MTD ) stand in the returmn type 
  2./ Lines below are prefixed with <MDD> - Module in domain UI, suffixed with <DLL> - load the assemebly from to specified path
  3./ <DLL><MDD> records will be followed by the method names of their proxy interface, preceded by <MTD>
*/

namespace Utils {
    /// <summary>
    /// ModuleIDs
    /// </summary>
    sealed class ModuleIDs {
        //Global Framework
        public const string _Framework						 = "Framework";

        //Home
        public const string _Home				             = "idHome";
        //overview
        public const string Overview_Framework               = "idOverviewFramework";	
        /// <summary>
        /// Mod_Dashboard_Statistics.ID repeats this literal. Change both together, along with the
        /// case in GetModuleDll.
        /// </summary>
        public const string Status_StatisticsUI              = "idStatusStatistics";	

        // Analyze
        public const string Analyze_ViewByComputers          = "idAnalyzeByComputers";
        public const string Analyze_ViewHistory			     = "idAnalyzeHistory";		
        /// <summary>
        /// Mod_Analyze_Vulns.ID repeats this literal, and Mod_Analyze_SysPatches.ID repeats the
        /// patches value below.
        /// </summary>
        public const string AnalyzeCat_Vulnerabilities	     = "idAnalyzeCat_Vulns";	
        public const string AnalyzeCat_SystemPatches	     = "idAnalyzeCat_Patches";		
        public const string AnalyzeCat_Ports			     = "idAnalyzeCat_Ports";
        public const string AnalyzeCat_Hardware			     = "idAnalyzeCat_Hardware";	
        public const string AnalyzeCat_Software			     = "idAnalyzeCat_Software";	
        public const string AnalyzeCat_SystemInfo		     = "idAnalyzeCat_SysInfo";	

        // Audit
        public const string _AuditSetup				         = "StartScanUI";

        /// <summary>
        /// Values used as case labels in GetModuleDll must stay distinct, or the switch fails to
        /// compile.
        /// </summary>
        public const string Scan_SecurityScanner             = "idSecurityScanner";	

        public const string RemediationCenter                = "idRemediate";
        /// <summary>
        /// Maps to openremotedesktop.dll, the library of this module.
        /// </summary>
        public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
        public const string Remediation_RemediationJobs      = "idRemediationJobs";

        //<MDD><FILE><DLL>LanSS_LANDETRO_RemoteDesktop.dll
        //		- <MTD>InitApp
        //		- <MTD>Show
        //		- <MTD>StartRemoteDesktop



        //Operations
        public const string _Activity			             = "idOperations";
        public const string Activity_SecurityScans		     = "idOperationsScans";		
        public const string Activity_MSUpdatesDownload	     = "idOperationsDownloads";		
        public const string Activity_RemediationJobs	     = "idOperationsDeploys";		
        public const string Activity_ProductUpdates			 = "idOperationsUpdates";	

        // Create Reports
        public const string _ReporterFramework				 = "idReporterFramework";	
        /// <summary>
        /// _Configuration and _Utilities both map to cproxy.dll.
        /// </summary>
        public const string _Configuration					 = "idConfiguration";

        //General Configuration	
        public const string Config_ManageAgents				 = "idManageAgents";		
        //<DLL>LANDETRO_Ag_Mng.dll
        //	- InitApp
        //	- Show

        public const string Config_ScanProfiles				 = "idScanProfiles";		
        /// <summary>
        /// These three variants map to geninfo.dll, the same library as Config_ScanProfiles.
        /// </summary>
        public const string Config_ScanProfiles_Complete	 = "idScanProfiles_Complete";		
        public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        public const string Config_ScanProfiles_NSAudit		 = "idScanProfiles_NSAudit";		
        /// <summary>
        /// Some values have no "id" prefix. They are matched by their exact text, so leave them as
        /// they are.
        /// </summary>
        public const string Config_ScheduleScanUI			 = "ScheduleScanUI";		
        //<DLL>Scan_Setup.dll
        //	- <MTD>InitApp
        //	- <MTD>Show

        public const string Config_AppsInventory			 = "idAppsInventory";	
        public const string Config_AutoUninstallValidation   = "idAutoUninstallValidation";

        /// <summary>
        /// Maps to geninfo.dll together with the scan profiles and Config_General.
        /// </summary>
        public const string Config_SecurityUpdates			 = "idRemediationMsUpdates";		
        public const string Config_PatchAutodownloadUI		 = "PatchAutodownloadUI";		
        public const string Config_RemediationDeployment     = "idRemediationDeployment";

        public const string Config_AlerterOptionsUI			 = "AlerterOptionsUI";		
        public const string Config_MaintenanceUI			 = "MaintenanceUI";		
        public const string Config_ProgramUpdatesUI			 = "ProgramUpdatesUI";		
        public const string Config_General					 = "idGeneral";	
        public const string Config_DORVALIXVersion				 = "DORVALIXVersion";		
        public const string Config_DORVALIXLicense				 = "DORVALIXLicense";		

        // LetLan Tools
        public const string _Utilities						 = "idTools";	
        /// <summary>
        /// There is no case for this ID in GetModuleDll, so it yields an empty DLL name.
        /// </summary>
        public const string Tools_DNSLookUpUI				 = "DNSLookUpUI";		
        public const string Tools_TraceRouteUI				 = "TraceRouteUI";		
        public const string Tools_WhoIsClientUI				 = "WhoIsClientUI";		
        public const string Tools_EnumerateComputersUI		 = "EnumerateComputersUI";		
        public const string Tools_EnumerateUsersUI			 = "EnumerateUsersUI";		

        //	- <MTD>InitApp
        //	- <MTD>Show
        public const string Tools_SNMPAuditUI				 = "SNMPAuditUI";
        public const string Tools_SNMPWALK_UI				 = "SNMPWALK_UI";
        public const string Tools_SQLAuditUI				 = "SQLAuditUI";
    }
}
