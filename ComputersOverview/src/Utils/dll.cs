/*
 * Collects shared helpers for a modular Windows Forms console. HelpLauncher resolves a help topic
 * ID through HelpTopicsClass, then either opens it in HTML Help or starts the link as a process.
 * ModuleIDs and GetModuleDll map string module IDs to the DLL file names that host them. The Mod_
 * classes give each module its ID, its backslash-separated navigation path and the message strings
 * it takes, mostly reusing ModuleIDs and MTDNames constants, so editing one of those constants
 * changes every class that points at it. PrintingUtils picks a print style, report style sheet and
 * font family from the current culture and the installed fonts, and repeats that check on every
 * call. Failures in the help and printing code are logged through LANDETROLog and turned into a
 * default or empty result.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CRMIMODULELib;
using Shell;
using NorveRio;
namespace Utils
{
	/// <summary>
	/// Shows help for a topic ID through the HTML Help control. Both public methods look the ID up
	/// the same way and treat a blank help file or a null link as having no help: Launch then does
	/// nothing and GetFullLink returns an empty string.
	/// </summary>
	class HelpLauncher
	{
		/// <summary>
		/// The two HtmlHelp overloads differ only in the last argument. The int form is used with 0
		/// when there is no topic link, and the string form carries the link text. With
		/// CharSet.Auto and LPTStr, the strings are marshalled in the platform's native character
		/// width.
		/// </summary>
		[DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, int dwData);
		[DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, string dwData);
		
		/// <summary>
		/// Command value passed to HtmlHelp in both Launch calls, asking the control to display the
		/// given file or topic.
		/// </summary>
		private const int HH_DISPLAY_TOPIC = 0;
		/// <summary>
		/// Used only after a successful HtmlHelp call, to maximize the help window it returned.
		/// </summary>
		[DllImport("user32.dll",ExactSpelling=true,CharSet=CharSet.Auto)]
		public static extern bool ShowWindow (IntPtr hWnd, int nCmdShow);
		public const int SW_MAXIMIZE = 3;

		/// <summary>
		/// Looks up the help file and topic link for helpTopicID, then takes one of three paths. A
		/// blank link opens the help file itself. A help file equal to "http" hands the link to
		/// Process.Start. Anything else opens the link inside the help file. For example, file
		/// "x.chm" with link " a.htm " calls HtmlHelp(handle, "x.chm", HH_DISPLAY_TOPIC, "a.htm").
		/// Exceptions, including one from a null parent, are logged and swallowed, so the caller
		/// gets no sign of failure.
		/// </summary>
		static public void Launch(Control parent,string helpTopicID)
		{
			try
			{
				// Starting values only; GetTopicProperties overwrites both through its out
				// parameters.
				string strHelpDefHtmFile = "";
				string strHelpTopicFullLink = "";
				HelpTopicsClass l_helpTopics = new HelpTopicsClass();
				l_helpTopics.GetTopicProperties(helpTopicID,out strHelpDefHtmFile,out strHelpTopicFullLink);
				// Help is shown only when a non-blank help file is known and the link is non-null.
				// An empty or whitespace link is still allowed and means the file is opened
				// without a topic.
				if ( 
					(strHelpDefHtmFile != null) &&
					(strHelpDefHtmFile.Trim() != "") &&
					(strHelpTopicFullLink != null) )
				{
					// Stays 0 on the Process.Start path, so the maximize step is skipped for links
					// started as a process.
					int iRetVal=0;
					if (strHelpTopicFullLink.Trim() != "")
					{
						if (string.Compare("http",strHelpDefHtmFile,true) != 0)
						{
							// The link is trimmed here, but the Process.Start branch passes it
							// untrimmed.
							iRetVal = HtmlHelp(parent.Handle, strHelpDefHtmFile, HH_DISPLAY_TOPIC, strHelpTopicFullLink.Trim());
						}
						else
						{
							Process.Start(strHelpTopicFullLink);
						}
					}
					else
					{
						// No topic: the int overload passes 0, so the help file opens at its own
						// start page.
						iRetVal = HtmlHelp(parent.Handle, strHelpDefHtmFile, HH_DISPLAY_TOPIC, 0);
					}
					// A positive return is treated as the help window handle and maximized. A
					// return of 0 leaves nothing to maximize.
					if (iRetVal > 0)
					{
						ShowWindow((IntPtr)iRetVal,SW_MAXIMIZE);
					}
				}
			}
			catch(Exception e)
			{
				LANDETROLog.LogError("Error {0}.",e.Message);
			}
		}
		/// <summary>
		/// Runs the same lookup and the same check as Launch but returns the trimmed link instead
		/// of showing anything; for example, " a.htm " gives "a.htm". A blank help file, a null
		/// link or any exception gives "". A valid file with a blank link also trims to "", so
		/// callers cannot tell these cases apart.
		/// </summary>
		static public string GetFullLink(string helpTopicID)
		{
			try
			{
				string strHelpDefHtmFile = "";
				string strHelpTopicFullLink = "";
				HelpTopicsClass l_helpTopics = new HelpTopicsClass();
				l_helpTopics.GetTopicProperties(helpTopicID,out strHelpDefHtmFile,out strHelpTopicFullLink);
				if ( 
					(strHelpDefHtmFile != null) &&
					(strHelpDefHtmFile.Trim() != "") &&
					(strHelpTopicFullLink != null) )
				{
					return strHelpTopicFullLink.Trim();
				}
			}
			catch(Exception e)
			{
				LANDETROLog.LogError("Error {0}.",e.Message);
			}
			return "";
		}
	}

	/// <summary>
	/// Module ID strings used by the navigation classes below and by GetModuleDll. That switch
	/// compares them as exact, case-sensitive strings, so an ID passed with different casing
	/// resolves to an empty DLL name.
	/// </summary>
	internal sealed class ModuleIDs
	{
		/// <summary>
		/// Has no case in GetModuleDll, so it resolves to an empty DLL name.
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
		/// Unlike most IDs, this one and several below carry no "id" prefix. They are matched as
		/// written, and this one maps to a DLL with the same base name.
		/// </summary>
		public const string _AuditSetup = "StartScanUI";
		public const string Scan_SecurityScanner = "idSecurityScanner";
		public const string RemediationCenter = "idRemediate";
		public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
		public const string Remediation_RemediationJobs = "idRemediationJobs";
		public const string _Activity = "idOperations";
		public const string Activity_SecurityScans = "idOperationsScans";
		public const string Activity_MSUpdatesDownload = "idOperationsDownloads";
		public const string Activity_RemediationJobs = "idOperationsDeploys";
		public const string Activity_ProductUpdates = "idOperationsUpdates";
		
		public const string _ReporterFramework = "idReporterFramework";
		
		/// <summary>
		/// Both _Configuration and _Utilities resolve to cproxy.dll, while their child IDs resolve
		/// to other DLLs.
		/// </summary>
		public const string _Configuration = "idConfiguration";
		public const string Config_ManageAgents = "idManageAgents";
		public const string Config_ScanProfiles = "idScanProfiles";
		public const string Config_ScanProfiles_Complete = "idScanProfiles_Complete";
		public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
		public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
		public const string Config_ScheduleScanUI = "ScheduleScanUI";
		public const string Config_AppsInventory = "idAppsInventory";
		public const string Config_AutoUninstallValidation = "idAutoUninstallValidation";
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
		/// Every Tools_ child ID below maps to PagePartProxy.dll.
		/// </summary>
		public const string _Utilities = "idTools";
		public const string Tools_DNSLookUpUI = "DNSLookUpUI";
		public const string Tools_TraceRouteUI = "TraceRouteUI";
		public const string Tools_WhoIsClientUI = "WhoIsClientUI";
		public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";
		public const string Tools_EnumerateUsersUI = "EnumerateUsersUI";
		public const string Tools_SNMPAuditUI = "SNMPAuditUI";
		public const string Tools_SNMPWALK_UI	=	"SNMPWALK_UI";
		public const string Tools_SQLAuditUI = "SQLAuditUI";
	}

	/// <summary>
	/// Resolves a module ID to the name of its hosting DLL once, in the constructor, and converts
	/// implicitly to that name. A caller can write string dll = new GetModuleDll(id). Unknown IDs
	/// and a null ID both give an empty string, because a null switch value matches no case and
	/// falls to default.
	/// </summary>
	class GetModuleDll
	{
		/// <summary>
		/// Written only by the constructor's switch, which assigns it in every branch including
		/// default.
		/// </summary>
		private string dll;
		public GetModuleDll(string moduleID)
		{
			switch(moduleID)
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
				case ModuleIDs._AuditSetup:
					dll = "StartScanUI.dll";
					break;
				// Many unrelated IDs share PagePartProxy.dll, so the DLL name alone does not
				// identify a module; the ID is still needed alongside it.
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
				case ModuleIDs.Activity_RemediationJobs:
					dll = "operationsdeployments.dll";
					break;
				case ModuleIDs.Activity_ProductUpdates:
					dll = "operationsupdates.dll";
					break;
				case ModuleIDs._ReporterFramework:
					dll = "reporterframework.dll";
					break;

				case ModuleIDs.Config_ManageAgents:
					dll = "manageagents.dll";
					break;
				// Four scan-profile IDs fall through to one DLL. Config_SecurityUpdates and
				// Config_General also land on geninfo.dll further down.
				case ModuleIDs.Config_ScanProfiles:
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
				case ModuleIDs._Utilities:
				case ModuleIDs._Configuration:
					dll = "cproxy.dll";
					break;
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

				// Reached for _Framework, for any unlisted or differently cased ID, and for null.
				default:
					dll = "";
					break;
			}
		}
		/// <summary>
		/// Lets a GetModuleDll be used wherever a string is expected. It returns the stored name,
		/// which is empty for unknown IDs.
		/// </summary>
		public static implicit operator string(GetModuleDll obj)
		{
			return obj.dll;
		}
	}

	//Common string descriptors used for the Message Tag Descriptors used in this product
	//such as parameters passed to EventsManager.RaiseEvent
	internal class MTDNames
	{
		/// <summary>
		/// Message names exchanged between modules. The Mod_ classes alias these, so each text is
		/// defined once while every module lists the messages it uses.
		/// </summary>
		public const string IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
		public const string IDS_DeleteDeployments = "DeleteDeployments"; 
		// Used to indicate that we don't want to refresh the container
		public const string IDS_FromFramework = "from framework";
		public const string IDS_GroupByField = "GroupByField";
		public const string IDS_OpenRDC = "OpenRemoteDesktopConnection";
		public const string IDS_PrepareRemediation = "PrepareRemediation";
		/// <summary>
		/// Contains a space, unlike the other names, so any code comparing message text must use it
		/// exactly as written.
		/// </summary>
		public const string IDS_PrepareScan = "Prepare Scan";
		public const string IDS_RecountAgents = "RecountAgents"; 
		public const string IDS_Refresh = "Refresh";
		// The alerter uses the same label for refreshing
		public const string IDS_RefreshAgentsStatus = "ScanStatusRefresh";
		public const string IDS_RefreshLicenseData = "RefreshLicenseData";
		public const string IDS_RefreshLiveStatus = "RefreshLiveStatus";
		public const string IDS_RefreshOnDbChanged = "RefreshOnDBChanged";
		public const string IDS_DbChangeStarted = "DBChangeStarted";
		public const string IDS_DbChangeEnded = "DBChangeEnded";
		public const string IDS_SelEntry = "SelectEntry";
		public const string IDS_SelCategory = "SelectCategory";
		public const string IDS_SelReport = "SelectReport";
		public const string IDS_SelectHighestVulnType = "SelectHighestVulnType";
		public const string IDS_SelectVuln = "SelectVuln";
		
		public const string IDS_SysColorsChanged = "SystemColorChanged";
		
		public const string IDS_Initialize = "Initialize";
		public const string IDS_Show = "Show";
		public const string IDS_Search = "Search";
		public const string IDS_CheckUnapprovedPatches = "CheckUnapprovedPatches";
		public const string IDS_RefreshRemediationJobs = "RefreshRemediationJobs";
		public const string IDS_ScanSessionEnded = "ScanSessionEnded";
		public const string IDS_GenerateFromDashboard = "GenerateFromDashboard";
		public const string IDS_SearchPrefill = "Search_Prefill";
	}

	/// <summary>
	/// Top-level module: Path equals ID, so it has no parent segment.
	/// </summary>
	internal class Mod_Home
	{
		public static string ID { get {return ModuleIDs._Home;} }
		public static string Path { get {return ID;} }
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_Initialize = MTDNames.IDS_Initialize;
	}
	internal class Mod_Dashboard_OverviewFramework
	{
		public static string ID { get {return ModuleIDs.Overview_Framework;} }
		public static string Path { get {return ID;} }
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
	}
	internal class Mod_Dashboard_Statistics
	{
		public static string ID { get {return ModuleIDs.Status_StatisticsUI;} }
		/// <summary>
		/// Child modules build Path as parent ID, a backslash, then their own ID. Here that gives
		/// idOverviewFramework\idStatusStatistics.
		/// </summary>
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Analyze_Computers
	{
		public static string ID { get {return ModuleIDs.Analyze_ViewByComputers;} }
		/// <summary>
		/// Another child of the overview framework: idOverviewFramework\idAnalyzeByComputers.
		/// </summary>
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_SelectCategory = MTDNames.IDS_SelCategory; //"SelectCategory"
		public const string MTD_GroupByField = MTDNames.IDS_GroupByField; //"GroupByField"
	}
	internal class Mod_Analyze_SysPatches
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_SystemPatches;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
	}
	internal class Mod_Analyze_Vulns
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_Vulnerabilities;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
		public const string MTD_SelectVuln = MTDNames.IDS_SelectVuln;
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Analyze_Ports
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_Ports;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Analyze_Software
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_Software;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Analyze_Hardware
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_Hardware;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Analyze_SysInfo
	{
		public static string ID { get {return ModuleIDs.AnalyzeCat_SystemInfo;} }
		public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
		//Messages
		public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Action_Scan
	{
		/// <summary>
		/// Top-level module whose ID maps to StartScanUI.dll in GetModuleDll.
		/// </summary>
		public static string ID { get {return ModuleIDs._AuditSetup;} }
		public static string Path { get {return ID;} }
		
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_PrepareScan = MTDNames.IDS_PrepareScan;
	}
	internal class Mod_Action_Scan_SecurityScanner
	{
		public static string ID { get {return ModuleIDs.Scan_SecurityScanner;} }
		public static string Path { get {return ID;} }
		/// <summary>
		/// Holds the same text as Mod_Action_Scan.MTD_PrepareScan, "Prepare Scan".
		/// </summary>
		public const string MTD_Showshutdown = MTDNames.IDS_PrepareScan;
	}
	internal class Mod_Action_Remediate
	{
		public static string ID { get {return ModuleIDs.RemediationCenter;} }
		public static string Path { get {return ID;} }
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_PrepareRemediation = MTDNames.IDS_PrepareRemediation;
	}
	internal class Mod_Action_Remediate_RemediationJobs
	{
		public static string ID { get {return ModuleIDs.Remediation_RemediationJobs;} }
		/// <summary>
		/// Path is idRemediate\idRemediationJobs. The same five messages appear in
		/// Mod_Action_Activity_Remediations under a different ID and a top-level path.
		/// </summary>
		public static string Path { get {return ModuleIDs.RemediationCenter + @"\" + ID;} }
		
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
		public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
		public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
		public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
	}
	internal class Mod_Action_Remediate_RDP
	{
		public static string ID { get {return ModuleIDs.Remediation_RemoteDesktopConnections;} }
		public static string Path { get {return ModuleIDs.RemediationCenter + @"\" + ID;} }
		
		/// <summary>
		/// A local literal, "OpenRemoteConnection", not MTDNames.IDS_OpenRDC, whose text is
		/// "OpenRemoteDesktopConnection". The two strings differ, so a comparison against one will
		/// not match the other.
		/// </summary>
		public const string MTD_OpenRDC = "OpenRemoteConnection";
		//Messages
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}
	internal class Mod_Action_Activity_Scans
	{
		public static string ID { get {return ModuleIDs.Activity_SecurityScans;} }
		/// <summary>
		/// Activity modules use their own ID as Path rather than nesting under _Activity.
		/// </summary>
		public static string Path { get {return ID;} }
		
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
	}
	internal class Mod_Action_Activity_Remediations
	{
		/// <summary>
		/// Top-level path idOperationsDeploys, which GetModuleDll maps to
		/// operationsdeployments.dll.
		/// </summary>
		public static string ID { get {return ModuleIDs.Activity_RemediationJobs;} }
		public static string Path { get {return ID;} }
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
		public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
		public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
		public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
	}
	internal class Mod_Activity_ProductUpdates
	{
		public static string ID { get {return ModuleIDs.Activity_ProductUpdates;} }
		public static string Path { get {return ID;} }
		
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		/// <summary>
		/// Message name defined locally here, not taken from MTDNames.
		/// </summary>
		public const string MTD_InitializeYellowBar = "ShowUpdatesBar";
	}
	internal class Mod_Reporting_RealTimeReports
	{
		public static string ID { get {return ModuleIDs._ReporterFramework;} }
		public static string Path { get {return ID;} }
		
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
		/// <summary>
		/// Three of this module's messages are local literals; the rest alias MTDNames.
		/// </summary>
		public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
		public const string MTD_SelectReport = MTDNames.IDS_SelReport;
		public const string MTD_GenereateOverviewReport = MTDNames.IDS_GenerateFromDashboard;
		public const string MTD_SearchPrefill = MTDNames.IDS_SearchPrefill;
		public const string MTD_Search = MTDNames.IDS_Search;
		public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
		public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";
	}

	internal class Mod_Config_ManageAgents
	{
		public static string ID { get {return ModuleIDs.Config_ManageAgents;} }
		public static string Path { get {return ID;} }
		
		/// <summary>
		/// Resolves to "ScanStatusRefresh", the label the MTDNames comment says the alerter also
		/// uses.
		/// </summary>
		public const string MTD_RefreshAgentStatus = MTDNames.IDS_RefreshAgentsStatus;
		public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
	}
	internal class Mod_Config_RemediationDeployments
	{
		public static string ID { get {return ModuleIDs.Config_RemediationDeployment;} }
		public static string Path { get {return ID;} }
		/// <summary>
		/// The only message this module lists; it has no MTD_Show.
		/// </summary>
		public const string MTD_CheckUnapprovedPatches = MTDNames.IDS_CheckUnapprovedPatches;
	}
	internal class Mod_Config_General_Licensing
	{
		/// <summary>
		/// The licensing ID resolves through GetModuleDll to PagePartProxy.dll.
		/// </summary>
		public static string ID { get {return ModuleIDs.Config_DORVALIXLicense;} }
		public static string Path { get {return ID;} }
		public const string MTD_Show = MTDNames.IDS_Show; //"Show"
	}



	//Utility class to help prepare localized printing output
	public static class PrintingUtils
	{
		//All locales we support
		public const int LCID_CHINESE_PRC	= 0x0804;
		/// <summary>
		/// Together with LCID_CHINESE_PRC, these six locale IDs are the only cultures for which
		/// GetAppropriatePrintStyle checks fonts and may choose the MS Gothic style.
		/// </summary>
		public const int LCID_CHINESE_SN	= 0x1004;
		public const int LCID_CHINESE_TW	= 0x0404;
		public const int LCID_CHINESE_HK	= 0x0C04;
		public const int LCID_CHINESE_MA	= 0x1404;
		public const int LCID_JAPANESE		= 0x0411;

		public const String FONT_Arial					= "Arial";
		/// <summary>
		/// Matched as a lowercase substring of installed family names, while the TrueType constant
		/// below is the exact registry value name.
		/// </summary>
		public const String FONT_ArialUnicodeMS				= "Arial Unicode MS";
		public const String FONT_MSGothic				= "MS Gothic";
		//What the font is called in the registry
		public const String FONT_ArialUnicodeMS_TrueType	= "Arial Unicode MS (TrueType)";
		/// <summary>
		/// File names only; GetAppropriateStyleSheetFilePath appends them to the data templates
		/// directory.
		/// </summary>
		public const String StyleSheet_Default				= "reportstyles.repss";
		public const String StyleSheet_MSGothic				= "reportstyles_msgothic.repss";

		/// <summary>
		/// Decides whether Arial Unicode MS is available. It first searches installed families
		/// case-insensitively, then, if nothing matched, reads the font's value under the HKLM
		/// Fonts key. Any exception, including one from registry access, yields false, which sends
		/// the caller to the MS Gothic style.
		/// </summary>
		private static bool IsDefaultFontInstalled()
		{
			bool	bIsInstalled			= false;
			try
			{
				LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection");
				// A new collection is built on every call; nothing is cached between calls.
				System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
				for(int i=0;i<installedFontCollection.Families.Length;++i)
				{
					//Try to find our font - we use a case - insensitive search with Contains() to ignore the (TrueType) wrapping
					//that we've seen reported
					if(installedFontCollection.Families[i].Name.ToLower().Contains(FONT_ArialUnicodeMS.ToLower()))
					{
						bIsInstalled = true;
						break;
					}
				}
				//If we can't find the font here, try to search the registry for the font
				if (bIsInstalled)
				{
					LANDETROLog.LogInfo("Default font was found");
				}
				else
				{
					LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method");
					RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts");
					// A missing value returns the string.Empty default and reads as not installed.
					// Any non-empty value counts as installed, whatever file it names.
					bIsInstalled = (key.GetValue(FONT_ArialUnicodeMS_TrueType, string.Empty).ToString() != "");
				}
			}
			catch(Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}",e.Message);
				return false;
			}
			return bIsInstalled;
		}
		//Determine what print style we should use for print preview/printing - based
		//on the OS language ID we are running
		public static PrintingStyle GetAppropriatePrintStyle()
		{
			// Default is the result for every unlisted locale and for any exception.
			PrintingStyle style = PrintingStyle.Default;
			try
			{
				// CurrentCulture is the current thread's culture, so a thread whose culture was
				// changed is judged by that culture.
				int lcid = System.Globalization.CultureInfo.CurrentCulture.LCID;
				//Test for the OS local ID
				LANDETROLog.LogInfo("OS local lang ID:{0}",lcid);
				// Example: LCID_JAPANESE with Arial Unicode MS present gives Default, and without
				// it gives MSGothic. Any unlisted locale gives Default without a font check.
				switch(lcid)
				{
					case LCID_CHINESE_PRC:
					case LCID_CHINESE_SN:
					case LCID_CHINESE_TW:
					case LCID_CHINESE_HK:
					case LCID_CHINESE_MA:
					case LCID_JAPANESE:
					{
						LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.");
						if(IsDefaultFontInstalled())
						{
							LANDETROLog.LogInfo("Default font is installed - using default print style");
							style = PrintingStyle.Default;							
						}
						else
						{
							LANDETROLog.LogInfo("Default font is not installed - using MSGothic font");
							style = PrintingStyle.MSGothic;
						}
						break;
					}
					default:
					{
						LANDETROLog.LogInfo("Standard detected. Using default font");
						style = PrintingStyle.Default;
						break;
					}
				}
			}
			catch(Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}",ex.Message);
				return PrintingStyle.Default;
			}
			return style;
		}
		//Get the appropriate style sheet file to be used for reports
		public static String GetAppropriateStyleSheetFilePath()
		{
			// Chooses reportstyles.repss for the default style and reportstyles_msgothic.repss
			// otherwise. Each call reruns the culture and font detection.
			LANDETROLog.LogInfo(">>");
			// Computed before the try, so it is also the value an exception inside the try
			// returns. An exception from GetDataTemplatesDir here reaches the caller instead. The
			// file name is appended directly to the returned directory string, with no separator
			// added.
			String defaultStyleSheetFile = ProductDirectories.GetDataTemplatesDir() + StyleSheet_Default;
			String styleSheetFile = "";
			try
			{
				if (GetAppropriatePrintStyle() == PrintingStyle.Default)
				{
					styleSheetFile = defaultStyleSheetFile;
				}
				else
				{
					styleSheetFile = ProductDirectories.GetDataTemplatesDir() + StyleSheet_MSGothic;
				}
			}
			catch(Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}",ex.Message);
				return defaultStyleSheetFile;
			}
			//If the style sheet was not found return the default print style
			styleSheetFile = (styleSheetFile != "")? styleSheetFile : defaultStyleSheetFile;
			LANDETROLog.LogInfo("<< Using style file: {0}",styleSheetFile);
			return styleSheetFile;			
		}

		/// <summary>
		/// Returns the first installed family whose lowercase name contains the requested name; for
		/// example, "ms gothic" matches "MS Gothic". Because it stops at the first hit, a longer
		/// family name containing the same text is returned if it comes first in the collection.
		/// With no match, or on an exception during the search, it returns a new Arial family.
		/// </summary>
		private static System.Drawing.FontFamily GetFontFamily (string fontFamilyName)
		{
			System.Drawing.FontFamily fontFamily = null;
			try
			{
				LANDETROLog.LogInfo("Called for font family:{0}",fontFamilyName);
				System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
				for(int i=0;i<installedFontCollection.Families.Length;++i)
				{
					//Try to find our font - we use a case - insensitive search with Contains() to ignore the (TrueType) wrapping
					//that we've seen reported
					if(installedFontCollection.Families[i].Name.ToLower().Contains(fontFamilyName.ToLower()))
					{
						fontFamily = installedFontCollection.Families[i];
						break;
					}
				}
				if(fontFamily == null)
				{
					LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default");
					fontFamily = new System.Drawing.FontFamily(FONT_Arial); // - fallback to an arial just in case
				}
			}
			catch(Exception ex)
			{
				LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: Arial",ex.Message,fontFamilyName);
				//Fallback to a default font family in case of an exception
				return new System.Drawing.FontFamily(FONT_Arial);
			}	
			// Reached only when the try completed, so fontFamily is non-null here: either the
			// match or the Arial fallback.
			LANDETROLog.LogInfo("Font family succesfully retrieved.");
			LANDETROLog.LogInfo("Font family name:{0}.",fontFamily.Name);
			LANDETROLog.LogInfo("<<");
			return fontFamily;
		}
		//Get a basic font that will be used by all printing styles
		public static System.Drawing.FontFamily GetAppropriateFontFamily()
		{
			// Uses Arial Unicode MS for the default style and MS Gothic otherwise, and
			// GetFontFamily falls back to Arial in both cases. null is returned only when an
			// exception escapes the calls inside the try.
			LANDETROLog.LogInfo(">>");
			System.Drawing.FontFamily fontFamily = null;
			try
			{			
				if (GetAppropriatePrintStyle() == PrintingStyle.Default)
				{
					//We will use the Arial Unicode MS font for the standard print style
					fontFamily = GetFontFamily(FONT_ArialUnicodeMS);
				}
				else
				{
					fontFamily = GetFontFamily(FONT_MSGothic);
				}
			}
			catch(Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}",e.Message);
				return null;
			}
			LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}",fontFamily.Name);
			return fontFamily;
		}
	}
}
