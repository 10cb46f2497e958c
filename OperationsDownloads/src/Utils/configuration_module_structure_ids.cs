using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace Utils
{
	/// <summary>
	/// String IDs of console sections. They are switch labels in GetModuleDll and parts of the
	/// module paths below, so changing a value breaks both.
	/// </summary>
	sealed class ModuleIDs
	{
		#region Internal module ID definitions
		/// <summary>
		/// Framework module id
		/// </summary>
		public const string _Framework = "Framework";

		/// <summary>
		/// Home module id.
		/// </summary>
		public const string _Home = "idHome";

		/// <summary>
		/// Dashboard>Overview Framework module id.
		/// </summary>
		public const string Overview_Framework = "idOverviewFramework";

		/// <summary>
		/// Dashboard>Statistics module id.
		/// </summary>
		public const string Status_StatisticsUI = "idStatusStatistics";

		/// <summary>
		/// Dashboard>Overview>Computer Overview module id.
		/// </summary>
		public const string Analyze_ViewByComputers = "idAnalyzeByComputers";

		/// <summary>
		/// Dashboard>Overview>History module id.
		/// </summary>
		public const string Analyze_ViewHistory = "idAnalyzeHistory";

		/// <summary>
		/// Dashboard>Overview>Category Overview>Vulnerabilities module id.
		/// </summary>
		public const string AnalyzeCat_Vulnerabilities = "idAnalyzeCat_Vulns";

		/// <summary>
		/// Dashboard>Overview>Category Overview>System Patches module id.
		/// </summary>
		public const string AnalyzeCat_SystemPatches = "idAnalyzeCat_Patches";

		/// <summary>
		/// Dashboard>Overview>Category Overview>Open Ports module id.
		/// </summary>
		public const string AnalyzeCat_Ports = "idAnalyzeCat_Ports";

		/// <summary>
		/// Dashboard>Overview>Category Overview>Hardware module id.
		/// </summary>
		public const string AnalyzeCat_Hardware = "idAnalyzeCat_Hardware";

		/// <summary>
		/// Dashboard>Overview>Category Overview>Software module id.
		/// </summary>
		public const string AnalyzeCat_Software = "idAnalyzeCat_Software";

		/// <summary>
		/// Dashboard>Overview>Category Overview>System Information module id.
		/// </summary>
		public const string AnalyzeCat_SystemInfo = "idAnalyzeCat_SysInfo";

		/// <summary>
		/// Scan>Security Audit module id.
		/// </summary>
		public const string _AuditSetup = "StartScanUI";

		/// <summary>
		/// Scan>Scanner module id.
		/// </summary>
		public const string Scan_SecurityScanner = "idSecurityScanner";

		/// <summary>
		/// Remediation Center module id.
		/// </summary>
		public const string RemediationCenter = "idRemediate";
	
		/// <summary>
		/// Remediation>Remote Desktop Connections module id.
		/// </summary>
		public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
	
		/// <summary>
		/// Remediation>Automatic Remediation module id.
		/// </summary>
		public const string Remediation_RemediationJobs = "idRemediationJobs";

		/// <summary>
		/// Operations module id.
		/// </summary>
		public const string _Activity = "idOperations";

		/// <summary>
		/// Operations>Scans module id.
		/// </summary>
		public const string Activity_SecurityScans = "idOperationsScans";

		/// <summary>
		/// Operations>MS Updates Download module id.
		/// </summary>
		public const string Activity_MSUpdatesDownload = "idOperationsDownloads";

		/// <summary>
		/// Operations>Remediation Jobs module id.
		/// </summary>
		public const string Activity_RemediationJobs = "idOperationsDeploys";
	
		/// <summary>
		/// Operations>Product Updates module id.
		/// </summary>
		public const string Activity_ProductUpdates = "idOperationsUpdates";

		/// <summary>
		/// Reporter module id.
		/// </summary>
		public const string _ReporterFramework = "idReporterFramework";


		/// <summary>
		/// Utilities module id.
		/// </summary>
		public const string _Configuration = "idConfiguration";

		/// <summary>
		/// Configtool>Agent Manager module id.
		/// </summary>
		public const string Config_ManageAgents = "idManageAgents";

		/// <summary>
		/// Utilities>Scan Profiles module id.
		/// </summary>
		public const string Config_ScanProfiles = "idScanProfiles";

		/// <summary>
		/// Utilities>Scan Profiles>Complete Scan module id.
		/// </summary>
		public const string Config_ScanProfiles_Complete = "idScanProfiles_Complete";
		
		/// <summary>
		/// Utilities>Scan Profiles>Vulnerability Scan module id.
		/// </summary>
		public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";

		/// <summary>
		/// Utilities>Scan Profiles>Network Security Protection Scan module id.
		/// </summary>
		public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";

		/// <summary>
		/// Scheduled Scans module id.
		/// </summary>
		public const string Config_ScheduleScanUI = "ScheduleScanUI";

		/// <summary>
		/// Utilities>Applications Inventory module id.
		/// </summary>
		public const string Config_AppsInventory = "idAppsInventory";

		/// <summary>
		/// Utilities>Auto Uninstall Verification module id.
		/// </summary>
		public const string Config_AutoUninstallValidation = "idAutoUninstallValidation";

		/// <summary>
		/// Utilities>Security Updates module id.
		/// </summary>
		public const string Config_SecurityUpdates = "idRemediationMsUpdates";

		/// <summary>
		/// Utilities>Auto Download Microsoft Updates Options module id.
		/// </summary>
		public const string Config_PatchAutodownloadUI = "PatchAutodownloadUI";
		
		/// <summary>
		/// Utilities>Remediation Deployment Options module id.
		/// </summary>
		public const string Config_RemediationDeployment = "idRemediationDeployment";
		
		/// <summary>
		/// Utilities>Manage Alerting module id.
		/// </summary>
		public const string Config_AlerterOptionsUI = "AlerterOptionsUI";
		
		/// <summary>
		/// Utilities>Manage Removal Protection module id.
		/// </summary>
		public const string Config_MaintenanceUI = "MaintenanceUI";

		/// <summary>
		/// Utilities>Manage Product Updates module id.
		/// </summary>
		public const string Config_ProgramUpdatesUI = "ProgramUpdatesUI";

		/// <summary>
		/// Utilities>General module id.
		/// </summary>
		public const string Config_General = "idGeneral";

		/// <summary>
		/// Utilities>Version module id.
		/// </summary>
		public const string Config_DORVALIXVersion = "DORVALIXVersion";

		/// <summary>
		/// Utilities>License module id.
		/// </summary>
		public const string Config_DORVALIXLicense = "DORVALIXLicense";

		/// <summary>
		/// Network Tools module id.
		/// </summary>
		public const string _Utilities = "idTools";

		/// <summary>
		/// Network Tools>DNS Lookup module id.
		/// </summary>
		public const string Tools_DNSLookUpUI = "DNSLookUpUI";

		/// <summary>
		/// Network Tools>Trace Route module id.
		/// </summary>
		public const string Tools_TraceRouteUI = "TraceRouteUI";

		/// <summary>
		/// Network Tools>Who Is module id.
		/// </summary>
		public const string Tools_WhoIsClientUI = "WhoIsClientUI";
		
		/// <summary>
		/// Network Tools>Enumerate Computers module id.
		/// </summary>
		public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";

		/// <summary>
		/// Network Tools>Enumerate Users module id.
		/// </summary>
		public const string Tools_EnumerateUsersUI = "EnumerateUsersUI";
		
		/// <summary>
		/// Network Tools>SNMP Audit module id.
		/// </summary>
		public const string Tools_SNMPAuditUI = "SNMPAuditUI";
		
		/// <summary>
		/// Network Tools>SNMP Walk module id.
		/// </summary>
		public const string Tools_SNMPWALK_UI = "SNMPWALK_UI";

		/// <summary>
		/// Network Tools>SQL Audit module id.
		/// </summary>
		public const string Tools_SQLAuditUI = "SQLAuditUI";

		#endregion
	}

	/// <summary>
	/// GetModuleDll.
	/// </summary>
	class GetModuleDll
	{
		/// <summary>
		/// Maps a section ID to the library that implements it. Unknown IDs give "". Several IDs
		/// share one library.
		/// </summary>
		public GetModuleDll( string moduleID )
		{
			switch( moduleID )
			{
				case ModuleIDs._Home:
				{
					dll = "welcomepage.dll";
					break;
				}
				case ModuleIDs.Overview_Framework:
				{
					dll = "overviewframework.dll";
					break;
				}
				case ModuleIDs.Status_StatisticsUI:
				{
					dll = "statisticsui.dll";
					break;
				}
				case ModuleIDs.Analyze_ViewByComputers:
				{
					dll = "computersoverview.dll";
					break;
				}
				case ModuleIDs.Analyze_ViewHistory:
				{
					dll = "historyoverview.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_Vulnerabilities:
				{
					dll = "analyzecatvulns.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_SystemPatches:
				{
					dll = "analyzecatpatches.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_Ports:
				{
					dll = "analyzecatports.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_Software:
				{
					dll = "analyzecatsoftware.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_Hardware:
				{
					dll = "analyzecathardware.dll";
					break;
				}
				case ModuleIDs.AnalyzeCat_SystemInfo:
				{
					dll = "analyzecatsysteminformation.dll";
					break;
				}
				case ModuleIDs._AuditSetup:
				{
					dll = "StartScanUI.dll";
					break;
				}
				case ModuleIDs.Scan_SecurityScanner:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				case ModuleIDs.RemediationCenter:
				{
					dll = "remediationcenter.dll";
					break;
				}
				case ModuleIDs.Remediation_RemoteDesktopConnections:
				{
					dll = "openremotedesktop.dll";
					break;
				}
				case ModuleIDs.Remediation_RemediationJobs:
				{
					dll = "remediationjobs.dll";
					break;
				}
				case ModuleIDs._Activity:
				{
					dll = "operations.dll";
					break;
				}
				case ModuleIDs.Activity_SecurityScans:
				{
					dll = "operationsscans.dll";
					break;
				}
				case ModuleIDs.Activity_MSUpdatesDownload:
				{
					dll = "operationsdownloads.dll";
					break;
				}
				case ModuleIDs.Activity_RemediationJobs:
				{
					dll = "operationsdeployments.dll";
					break;
				}
				case ModuleIDs.Activity_ProductUpdates:
				{
					dll = "operationsupdates.dll";
					break;
				}
				case ModuleIDs._ReporterFramework:
				{
					dll = "reporterframework.dll";
					break;
				}
				case ModuleIDs._Utilities:
				{
					dll = "cproxy.dll";
					break;
				}
				case ModuleIDs._Configuration:
				{
					dll = "cproxy.dll";
					break;
				}
				case ModuleIDs.Config_ManageAgents:
				{
					dll = "manageagents.dll";
					break;
				}
				// The four scan-profile IDs all load the same library, which chooses the page by
				// ID.
				case ModuleIDs.Config_ScanProfiles:
				case ModuleIDs.Config_ScanProfiles_Complete:
				case ModuleIDs.Config_ScanProfiles_Vulnerability:
				case ModuleIDs.Config_ScanProfiles_NSAudit:
				{
					dll = "geninfo.dll";
					break;
				}
				case ModuleIDs.Config_ScheduleScanUI:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				case ModuleIDs.Config_AppsInventory:
				{
					dll = "appsinventory.dll";
					break;
				}
				case ModuleIDs.Config_AutoUninstallValidation:
				{
					dll = "autouninstallvalidation.dll";
					break;
				}
				case ModuleIDs.Config_SecurityUpdates:
				{
					dll = "geninfo.dll";
					break;
				}
				case ModuleIDs.Config_RemediationDeployment:
				{
					dll = "remediationdeployment.dll";
					break;
				}
				case ModuleIDs.Config_PatchAutodownloadUI:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				case ModuleIDs.Config_AlerterOptionsUI:
				case ModuleIDs.Config_MaintenanceUI:
				case ModuleIDs.Config_ProgramUpdatesUI:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				case ModuleIDs.Config_General:
				{
					dll = "geninfo.dll";
					break;
				}
				case ModuleIDs.Config_DORVALIXVersion:
				case ModuleIDs.Config_DORVALIXLicense:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				case ModuleIDs.Tools_DNSLookUpUI:
				case ModuleIDs.Tools_TraceRouteUI:
				case ModuleIDs.Tools_WhoIsClientUI:
				case ModuleIDs.Tools_EnumerateComputersUI:
				case ModuleIDs.Tools_EnumerateUsersUI:
				case ModuleIDs.Tools_SNMPAuditUI:
				case ModuleIDs.Tools_SNMPWALK_UI:
				case ModuleIDs.Tools_SQLAuditUI:
				{
					dll = "PagePartProxy.dll";
					break;
				}
				default:
				{
					dll = "";
					break;
				}
			}
		}

		//implicit conversion to string
		string dll = "";
		/// <summary>
		/// Lets an instance be used directly as a string: string dll = new GetModuleDll(id);. A
		/// null instance throws NullReferenceException.
		/// </summary>
		public static implicit operator string( GetModuleDll obj ) { return obj.dll; }
	}

	/// <summary>
	/// Method names passed to modules. The values are matched exactly, so spelling and spaces
	/// ("Prepare Scan", "from framework") must stay as they are.
	/// </summary>
	class MTDNames
	{
		/// <summary>
		/// GenerateReportFromCurrentView.
		/// </summary>
		public const string IDS_GenerateReportFromCurrentView					= "GenerateReportFromCurrentView";

		/// <summary>
		/// DeleteDeployments.
		/// </summary>
		public const string IDS_DeleteDeployments								= "DeleteDeployments";

		/// <summary>
		/// FromFramework.
		/// </summary>
		public const string IDS_FromFramework									= "from framework";

		/// <summary>
		/// GroupByField.
		/// </summary>
		public const string IDS_GroupByField									= "GroupByField";

		/// <summary>
		/// Open Remote Desktop Connection.
		/// </summary>
		public const string IDS_OpenRDC											= "OpenRemoteDesktopConnection";

		/// <summary>
		/// PrepareRemediation.
		/// </summary>
		public const string IDS_PrepareRemediation								= "PrepareRemediation";

		/// <summary>
		/// Prepare Scan.
		/// </summary>
		public const string IDS_PrepareScan										= "Prepare Scan";

		/// <summary>
		/// RecountAgents.
		/// </summary>
		public const string IDS_RecountAgents									= "RecountAgents";

		/// <summary>
		/// Refresh.
		/// </summary>
		public const string IDS_Refresh											= "Refresh";

		/// <summary>
		/// RefreshAgentsStatus.
		/// </summary>
		public const string IDS_RefreshAgentsStatus								= "ScanStatusRefresh";

		/// <summary>
		/// RefreshLicenseData.
		/// </summary>
		public const string IDS_RefreshLicenseData								= "RefreshLicenseData";

		/// <summary>
		/// RefreshLiveStatus.
		/// </summary>
		public const string IDS_RefreshLiveStatus								= "RefreshLiveStatus";

		/// <summary>
		/// RefreshOnDbChanged.
		/// </summary>
		public const string IDS_RefreshOnDbChanged								= "RefreshOnDBChanged";

		/// <summary>
		/// DBChangeStarted.
		/// </summary>
		public const string IDS_DbChangeStarted									= "DBChangeStarted";
		
		/// <summary>
		/// DBChangeEnded.
		/// </summary>
		public const string IDS_DbChangeEnded									= "DBChangeEnded";

		/// <summary>
		/// SelEntry.
		/// </summary>
		public const string IDS_SelEntry										= "SelectEntry";

		/// <summary>
		/// SelCategory.
		/// </summary>
		public const string IDS_SelCategory										= "SelectCategory";

		/// <summary>
		/// SelReport.
		/// </summary>
		public const string IDS_SelReport										= "SelectReport";

		/// <summary>
		/// SelectHighestVulnType.
		/// </summary>
		public const string IDS_SelectHighestVulnType							= "SelectHighestVulnType";

		/// <summary>
		/// SelectVuln.
		/// </summary>
		public const string IDS_SelectVuln										= "SelectVuln";

		/// <summary>
		/// SysColorsChanged.
		/// </summary>
		public const string IDS_SysColorsChanged								= "SystemColorChanged";

		/// <summary>
		/// Initialize.
		/// </summary>
		public const string IDS_Initialize										= "Initialize";

		/// <summary>
		/// Show.
		/// </summary>
		public const string IDS_Show											= "Show";

		/// <summary>
		/// IDS_Search.
		/// </summary>
		public const string IDS_Search											= "Search";

		/// <summary>
		/// CheckUnapprovedPatches.
		/// </summary>
		public const string IDS_CheckUnapprovedPatches							= "CheckUnapprovedPatches";

		/// <summary>
		/// RefreshRemediationJobs.
		/// </summary>
		public const string IDS_RefreshRemediationJobs							= "RefreshRemediationJobs";
		
		/// <summary>
		/// ScanSessionEnded.
		/// </summary>
		public const string IDS_ScanSessionEnded								= "ScanSessionEnded";

		/// <summary>
		/// GenerateFromDashboard.
		/// </summary>
		public const string IDS_GenerateFromDashboard							= "GenerateFromDashboard";
		
		/// <summary>
		/// Search_Prefill.
		/// </summary>
		public const string IDS_SearchPrefill									= "Search_Prefill";
	}
	
	/// <summary>
	///Mod_Home module id and constants.
	///</summary>
	class Mod_Home
	{
		/// <summary>
		/// ID of the Home module.
		/// </summary>
		public static string ID
		{
			// A top-level module, so Path is just the ID.
			get { return ModuleIDs._Home; }
		}
      
		/// <summary>
		/// Path of the Home in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			get { return ID; }
		}

		/// <summary>
		/// Method to retrieve the Framework module
		/// </summary>
		public const string MTD_Show    = MTDNames.IDS_Show;
		public const string MTD_Initialize = MTDNames.IDS_Initialize;

	}

	////<summary>
	///Mod_Dashboard_OverviewFramework module id and constants.
	///</summary>
	class Mod_Dashboard_OverviewFramework
	{
		/// <summary>
		/// ID of the Dashboard>Overview Framework module.
		/// </summary>
		public static string ID
		{
			get { return ModuleIDs.Overview_Framework; }
		}
      
		/// <summary>
		/// Path of the Group_Dashboard in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			get { return ID; }
		}

		/// <summary>
		/// Method to retrieve the Dashboard>Overview  module
		/// </summary>
		public const string MTD_Show    = MTDNames.IDS_Show;
		public const string MTD_GenRepFromCurrent    = MTDNames.IDS_GenerateReportFromCurrentView;
	}

	/// <summary>
	///Mod_Dashboard_Statistics module id and constants.
	///</summary>
	class Mod_Dashboard_Statistics
	{
		/// <summary>
		/// ID of the Dashbioard>Statistics module.
		/// </summary>
		public static string ID
		{
			get { return ModuleIDs.Status_StatisticsUI; }
		}
	
		/// <summary>
		/// Path of the Mod_Dashbioard_Statistics in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			// Child modules use "parent\\child" paths under the overview framework, for example
			// "idOverviewFramework\\idStatusStatistics".
			get { return ModuleIDs.Overview_Framework + "\\" + ID; }
		}

		/// <summary>
		/// Method to retrieve the Dashbioard>Statistics  module
		/// </summary>
		public const string MTD_Show    = MTDNames.IDS_Show;
	}


	/// <summary>
	///Mod_Analyze_Computers module id and constants.
	///</summary>
	class Mod_Analyze_Computers
	{
		/// <summary>
		/// ID of the Dashboard>Overview>Computer Overview module.
		/// </summary>
		public static string ID
		{
			get { return ModuleIDs.Analyze_ViewByComputers; }
		}
	
		/// <summary>
		/// Path of the Group_Analyze_Computers Group in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			get { return ModuleIDs.Overview_Framework + "\\" + ID; }
		}

		/// <summary>
		/// Method to retrieve the Analyze>Overview>Computer Overview  module
		/// </summary>
		public const string MTD_Show    = MTDNames.IDS_Show;
		public const string MTD_SelectEntry    = MTDNames.IDS_SelEntry;
		public const string MTD_SelectCategory = MTDNames.IDS_SelCategory;
		public const string MTD_GroupByField   = MTDNames.IDS_GroupByField;
	}

	/// <summary>
	///Mod_Analyze_SysPatches module id and constants.
	///</summary>
	class Mod_Analyze_SysPatches
	{
		/// <summary>
		/// ID of the Dashboard>Overview>Category Overview>System Patches module.
		/// </summary>
		public static string ID
		{
			get { return ModuleIDs.AnalyzeCat_SystemPatches; }
		}
	
		/// <summary>
		/// Path of the Group_Analyze_Computers Group in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			get { return ModuleIDs.Overview_Framework + "\\" + ID; }
		}

		/// <summary>
		/// Method to retrieve the Dashboard>Overview>Category Overview>System Patches  module
		/// </summary>
		public const string MTD_Show    = MTDNames.IDS_Show;
		public const string MTD_SelectEntry    = MTDNames.IDS_SelEntry;
	}

	/// <summary>
	///Mod_Analyze_Vulns module id and constants.
	///</summary>
	class Mod_Analyze_Vulns
	{
		/// <summary>
		/// ID of the Dashboard>Overview>Category Overview>Vulnerabilities module.
		/// </summary>
		public static string ID
		{
			get { return ModuleIDs.AnalyzeCat_Vulnerabilities; }
		}
	
		/// <summary>
		/// Path of the Group_Analyze_Computers Group in the entire hierarchy.
		/// </summary>
		public static string Path
		{
			get { return ModuleIDs.Overview_Framework + "\\" + ID; }
		}

		/// <summary>
		/// Method to retrieve the Dashboard>Overview>Category Overview>Vulnerabilities  module
		/// </summary>
		public const string MTD_SelectEntry    = MTDNames.IDS_SelEntry;
		public const string MTD_SelectHighestVulnType    = MTDNames.IDS_SelectHighestVulnType;
		public const string MTD_SelectVuln    = MTDNames.IDS_SelectVuln;

		public const string MTD_Show    = MTDNames.IDS_Show;
	}
}
