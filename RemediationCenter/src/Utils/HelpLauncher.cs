/*
 * Looks up help topics and opens them, and holds the string tables that name the application's
 * modules, the library file for each module and the command names sent to modules. HelpLauncher
 * asks a HelpTopicsClass lookup for a path and a link for a topic ID. It then either calls the
 * HTML Help API with the parent control's window handle and maximizes the window it returns, or
 * hands the link to the shell when the path is "http". ModuleIDs is the source of every module ID
 * string. GetModuleDll switches on those IDs to pick a library file, and each Mod_ class exposes
 * one ID, builds a backslash-separated Path from it and lists the MTDNames commands that module
 * accepts. Apart from GetModuleDll's per-instance result, the module tables hold only constants
 * and static properties, so their values matter only as text that must match on the receiving
 * side.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using NorveRio;

using CRMIMODULELib;

namespace Utils
{
    /// <summary>
    /// Opens help topics either in the HTML Help viewer or in the default browser, depending on
    /// what the topic lookup returns for the topic ID.
    /// </summary>
    class HelpLauncher
    {
        /// <summary>
        /// Overload for topics with no sub-link; dwData is passed as 0.
        /// </summary>
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller,
                                          [MarshalAs(UnmanagedType.LPTStr)]string pszFile, 
                                          int uCommand, 
                                          int dwData);
        /// <summary>
        /// Overload that passes the topic link as a string in dwData, used with HH_DISPLAY_TOPIC to
        /// open a page inside the help file.
        /// </summary>
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller,
                                          [MarshalAs(UnmanagedType.LPTStr)]string pszFile,
                                          int uCommand,
                                          string dwData);

        /// <summary>
        /// Win32 ShowWindow takes an SW_ show code such as SW_MAXIMIZE below and reports whether
        /// the window was visible before. Launch ignores that result.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd,
                                             int nCmdShow);
        
        /// <summary>
        /// Command code 0 asks HtmlHelp to open the file and show a topic.
        /// </summary>
        private const int HH_DISPLAY_TOPIC = 0x0000;
        /// <summary>
        /// Show-window code for a maximized window, applied to the help window handle that HtmlHelp
        /// returns.
        /// </summary>
        public const int SW_MAXIMIZE = 3;


        /* Launch Help */
        public static void Launch(Control parent, string helpTopicID)
        {
            // Every failure, including a failed topic lookup or a bad handle, is logged and
            // swallowed, so a help request never brings down the caller.
            try
            {
                // The out arguments of GetTopicProperties overwrite both of these initial values,
                // so the checks below see only what the lookup produced.
                string path = "";
                string fullLink = "";

                // A new lookup object is made on every call and nothing is cached. If creating it
                // or calling it throws, control goes to the catch below.
                HelpTopicsClass o_HC = new HelpTopicsClass();
                // Both values come from the topic lookup. A null path means the topic is unknown,
                // and nothing is shown.
                o_HC.GetTopicProperties(helpTopicID, out path, out fullLink);
                if (path != null)
                {
                    path.Trim();
                    // Help opens only when the lookup gives a non-empty path and a non-null link.
                    // An empty link still opens the file at its default topic.
                    if ((path != "") && (fullLink != null))
                    {
                        // Launching Help topic...
                        int hwnd = 0;

                        fullLink.Trim();
                        // Worked cases: path "app.chm" with link "intro.htm" calls the string
                        // overload with "intro.htm" as dwData, and path "HTTP" with any non-empty
                        // link goes to Process.Start. hwnd stays 0 unless HtmlHelp returns a
                        // handle, and a zero or negative result skips ShowWindow.
                        if (fullLink != "")
                        {
                            // The topic goes to the browser only when path is exactly "http", in
                            // any case. Any other path is treated as a help file.
                            if (String.Compare("http", path, true) != 0)
                                hwnd = HtmlHelp(parent.Handle, path, HH_DISPLAY_TOPIC, fullLink);
                            else
                            {
                                // Launch web site to display appropriate page.
                                Process.Start(fullLink);
                                // Returns early because there is no help window to maximize after
                                // handing off to the browser.
                                return;
                            }
                        }
                        else
                            hwnd = HtmlHelp(parent.Handle, path, HH_DISPLAY_TOPIC, 0);
                        // Maximize Window.
                        if (hwnd > 0)
                            ShowWindow((IntPtr)hwnd, SW_MAXIMIZE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the stack trace is lost here.
                GFILog.LogError("Error {0}.", ex.Message);
            }
        }

        /* Get Help Link Full */
        public static string GetFullLink(string helpTopicID)
        {
            // Returns the trimmed link, or an empty string when the topic is unknown, has no path,
            // or the lookup throws. Callers cannot tell these cases apart.
            try
            {
                // Runs the same lookup and the same checks as Launch but returns the link instead
                // of opening it. It does not test for "http", so a caller may get back either a
                // web address or a topic inside a help file.
                string path = "";
                string fullLink = "";

                // Like Launch, each call creates its own lookup object.
                HelpTopicsClass o_HC = new HelpTopicsClass();
                o_HC.GetTopicProperties(helpTopicID, out path, out fullLink);
                if (path != null)
                {
                    path.Trim();
                    // This is the same gate Launch uses. A non-null but empty link passes it and
                    // comes back as "", which looks the same as a failed lookup.
                    if ((path != "") && (fullLink != null))
                    {
                        // Surrounding whitespace is removed here: " intro.htm " becomes
                        // "intro.htm", and a link made only of spaces becomes "".
                        return fullLink.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // The log format matches Launch, so errors from the two methods look alike in the
                // log.
                GFILog.LogError("Error {0}.", ex.Message);
            }
            // Reached when the path is null or empty, when the link is null, or after an exception
            // is logged.
            return "";
        }
    }

    #region /* Constants */
    /* Module IDs */
    sealed class ModuleIDs
    {
        /// <summary>
        /// IDs are matched as exact, case-sensitive strings by GetModuleDll and used as segments in
        /// the module Path properties, so changing a value breaks both.
        /// </summary>
        public const string _Framework         = "Framework";

        /// <summary>
        /// A top-level ID. Mod_Home uses it unchanged as its Path, and GetModuleDll maps it to
        /// welcomepage.dll.
        /// </summary>
        public const string _Home              = "idHome";
        /// <summary>
        /// Used as the parent segment in the statistics Path and in the Path of each analyze
        /// module, for example "idOverviewFramework\idAnalyzeCat_Ports".
        /// </summary>
        public const string Overview_Framework = "idOverviewFramework";
        public const string Status_StatisticsUI = "idStatusStatistics";

        /// <summary>
        /// Both analyze views have cases in GetModuleDll: computersoverview.dll and
        /// historyoverview.dll.
        /// </summary>
        public const string Analyze_ViewByComputers = "idAnalyzeByComputers";
        public const string Analyze_ViewHistory     = "idAnalyzeHistory";

        /// <summary>
        /// The values end in short forms (Vulns, Patches, SysInfo) that differ from the constant
        /// names. Code refers to them only through the constants, so only the text values must
        /// match the modules that receive them.
        /// </summary>
        public const string AnalyzeCat_Vulnerabilities = "idAnalyzeCat_Vulns";
        public const string AnalyzeCat_SystemPatches   = "idAnalyzeCat_Patches";
        public const string AnalyzeCat_Ports           = "idAnalyzeCat_Ports";
        public const string AnalyzeCat_Hardware        = "idAnalyzeCat_Hardware";
        public const string AnalyzeCat_Software        = "idAnalyzeCat_Software";
        public const string AnalyzeCat_SystemInfo      = "idAnalyzeCat_SysInfo";

        /// <summary>
        /// Some IDs have no "id" prefix. They are used exactly as written, including in the dll
        /// switch.
        /// </summary>
        public const string _AuditSetup         = "StartScanUI";
        /// <summary>
        /// Maps to PagePartProxy.dll, and its Mod_ class uses the bare ID as its Path.
        /// </summary>
        public const string Scan_SecurityScanner = "idSecurityScanner";

        /// <summary>
        /// Used as the parent segment in the Paths of the remediation jobs and remote desktop
        /// modules.
        /// </summary>
        public const string RemediationCenter               = "idRemediate";
        public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
        public const string Remediation_RemediationJobs     = "idRemediationJobs";

        /// <summary>
        /// Has the value "idOperations" and maps to operations.dll. The activity child classes do
        /// not put this ID in front of their Paths.
        /// </summary>
        public const string _Activity          = "idOperations";
        public const string Activity_SecurityScans       = "idOperationsScans";
        public const string Activity_MSUpdatesDownload   = "idOperationsDownloads";
        /// <summary>
        /// Has the value "idOperationsDeploys" and loads operationsdeployments.dll. It is separate
        /// from Remediation_RemediationJobs, although both Mod_ classes list the same commands.
        /// </summary>
        public const string Activity_RemediationJobs     = "idOperationsDeploys";
        public const string Activity_ProductUpdates      = "idOperationsUpdates";

        /// <summary>
        /// Top-level. It is both the ID and the Path of Mod_Reporting_RealTimeReports, and it maps
        /// to reporterframework.dll.
        /// </summary>
        public const string _ReporterFramework = "idReporterFramework";

        /// <summary>
        /// The configuration root maps to cproxy.dll, the same library as the utilities root.
        /// </summary>
        public const string _Configuration     = "idConfiguration";
        public const string Config_ManageAgents     = "idManageAgents";
        public const string Config_ScanProfiles     = "idScanProfiles";
        /// <summary>
        /// The three variants add a suffix to "idScanProfiles", and all four scan profile IDs load
        /// geninfo.dll.
        /// </summary>
        public const string Config_ScanProfiles_Complete   = "idScanProfiles_Complete";
        public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
        /// <summary>
        /// In this group, each ID without the "id" prefix maps to PagePartProxy.dll. Each prefixed
        /// ID loads its own library or geninfo.dll.
        /// </summary>
        public const string Config_ScheduleScanUI   = "ScheduleScanUI";
        public const string Config_AppsInventory    = "idAppsInventory";
        public const string Config_AutoUninstallValidation = "idAutoUninstallValidation";
        /// <summary>
        /// The value "idRemediationMsUpdates" differs from the constant name. It shares geninfo.dll
        /// with the general page and the scan profiles.
        /// </summary>
        public const string Config_SecurityUpdates  = "idRemediationMsUpdates";
        public const string Config_PatchAutodownloadUI = "PatchAutodownloadUI";
        public const string Config_RemediationDeployment = "idRemediationDeployment";
        public const string Config_AlerterOptionsUI    = "AlerterOptionsUI";
        public const string Config_MaintenanceUI       = "MaintenanceUI";
        public const string Config_ProgramUpdatesUI    = "ProgramUpdatesUI";
        public const string Config_General = "idGeneral";
        /// <summary>
        /// Config_DORVALIXLicense is the ID and Path of Mod_Config_General_Licensing, and both
        /// DORVALIX IDs map to PagePartProxy.dll.
        /// </summary>
        public const string Config_DORVALIXVersion = "DORVALIXVersion";
        public const string Config_DORVALIXLicense  = "DORVALIXLicense";

        /// <summary>
        /// The value is "idTools". The tool IDs below carry no prefix, and each maps to
        /// PagePartProxy.dll.
        /// </summary>
        public const string _Utilities         = "idTools";
        public const string Tools_DNSLookUpUI  = "DNSLookUpUI";
        public const string Tools_TraceRouteUI = "TraceRouteUI";
        public const string Tools_WhoIsClientUI = "WhoIsClientUI";
        public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";
        public const string Tools_EnumerateUsersUI     = "EnumerateUsersUI";
        public const string Tools_SNMPAuditUI          = "SNMPAuditUI";
        public const string Tools_SNMPWALK_UI          = "SNMPWALK_UI";
        public const string Tools_SQLAuditUI           = "SQLAuditUI";
    }

    /// <summary>
    /// Maps a module ID to its library file name. Use it through the implicit string conversion.
    /// Any ID without a case gives an empty string, never null and never an exception.
    /// </summary>
    class GetModuleDll
    {
        /// <summary>
        /// Holds the result of the constructor's switch. The conversion operator is the only
        /// reader.
        /// </summary>
        string dll = "";
        /// <summary>
        /// The string switch compares exact text, so "IDHOME" or " idHome" fall to default. A null
        /// moduleID also reaches default rather than throwing.
        /// </summary>
        public GetModuleDll(String moduleID)
        {
            switch (moduleID)
            {
                case ModuleIDs._Home:
                    dll = "welcomepage.dll";
                    break;

                case ModuleIDs.Overview_Framework:
                    dll =  "overviewframework.dll";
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

                // The ID and the library share the StartScanUI stem. This is one of the few
                // mixed-case file names in the table.
                case ModuleIDs._AuditSetup:
                    dll = "StartScanUI.dll";
                    break;
                // The security scanner shares PagePartProxy.dll with the schedule, autodownload,
                // alerter, maintenance, program updates, DORVALIX and tool pages.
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

                // The activity root and each of its four children load separate libraries.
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

                // The utilities and configuration roots share one proxy library.
                case ModuleIDs._Utilities:
                    dll = "cproxy.dll";
                    break;

                // Only the configuration root uses cproxy.dll. Its children below load other
                // libraries.
                case ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    break;
                case ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    break;
                // All scan profile variants load the same library, so they differ only by ID.
                case ModuleIDs.Config_ScanProfiles:
                case ModuleIDs.Config_ScanProfiles_Complete:
                case ModuleIDs.Config_ScanProfiles_Vulnerability:
                case ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    break;
                // Several configuration and tool pages are hosted by the same proxy library and
                // are told apart by their IDs.
                case ModuleIDs.Config_ScheduleScanUI:
                    dll = "PagePartProxy.dll";
                    break;
                case ModuleIDs.Config_AppsInventory:
                    dll = "appsinventory.dll";
                    break;
                case ModuleIDs.Config_AutoUninstallValidation:
                    dll = "autouninstallvalidation.dll";
                    break;
                // Reuses geninfo.dll, the library used by the scan profiles and the general page.
                case ModuleIDs.Config_SecurityUpdates:
                    dll = "geninfo.dll";
                    break;
                case ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    break;
                case ModuleIDs.Config_PatchAutodownloadUI:
                    dll = "PagePartProxy.dll";
                    break;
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
                // Every tool ID ends here, so a new proxy-hosted tool needs only one more case
                // label. A tool with its own library needs a separate case.
                case ModuleIDs.Tools_DNSLookUpUI :
                case ModuleIDs.Tools_TraceRouteUI :
                case ModuleIDs.Tools_WhoIsClientUI :
                case ModuleIDs.Tools_EnumerateComputersUI:
                case ModuleIDs.Tools_EnumerateUsersUI :
                case ModuleIDs.Tools_SNMPAuditUI :
                case ModuleIDs.Tools_SNMPWALK_UI :
                case ModuleIDs.Tools_SQLAuditUI :
                    dll = "PagePartProxy.dll";
                    break;

                // Among the ModuleIDs constants, only _Framework has no case and reaches this
                // branch. Any string not in the table also yields "".
                default:
                    dll = "";
                    break;
            }
        }

        /// <summary>
        /// Lets a GetModuleDll be used directly as a string, for example string f = new
        /// GetModuleDll(ModuleIDs._Home) gives "welcomepage.dll". A null reference would throw
        /// here.
        /// </summary>
        public static implicit operator string(GetModuleDll obj)
        {
            // The result is never null, because every branch of the switch assigns a string
            // literal.
            return obj.dll;
        }
    }
    /* MTD Names */
    class MTDNames
    {
        /// <summary>
        /// Command names sent to modules. The values are matched as text, some contain spaces, and
        /// some differ from their constant names, so change them only together with the receiving
        /// module.
        /// </summary>
        public const string IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments             = "DeleteDeployments";
        /// <summary>
        /// Lower case with a space, so senders and receivers must use this exact text.
        /// </summary>
        public const string IDS_FromFramework                 = "from framework";
        public const string IDS_GroupByField                  = "GroupByField";
        public const string IDS_OpenRDC                       = "OpenRemoteDesktopConnection";
        public const string IDS_PrepareRemediation            = "PrepareRemediation";
        /// <summary>
        /// Contains a space. Mod_Action_Scan exposes it as MTD_PrepareScan.
        /// </summary>
        public const string IDS_PrepareScan                   = "Prepare Scan";
        public const string IDS_RecountAgents                 = "RecountAgents";
        public const string IDS_Refresh                       = "Refresh";
        /// <summary>
        /// The text sent is "ScanStatusRefresh". Mod_Config_ManageAgents exposes it as
        /// MTD_RefreshAgentStatus.
        /// </summary>
        public const string IDS_RefreshAgentsStatus           = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData            = "RefreshLicenseData";
        public const string IDS_RefreshLiveStatus             = "RefreshLiveStatus";
        /// <summary>
        /// These three values spell DB in upper case, while the constant names use Db.
        /// </summary>
        public const string IDS_RefreshOnDbChanged            = "RefreshOnDBChanged";
        public const string IDS_DbChangeStarted               = "DBChangeStarted";
        public const string IDS_DbChangeEnded                 = "DBChangeEnded";
        /// <summary>
        /// The constant names are shortened. The text sent is SelectEntry, SelectCategory and
        /// SelectReport.
        /// </summary>
        public const string IDS_SelEntry                      = "SelectEntry";
        public const string IDS_SelCategory                   = "SelectCategory";
        public const string IDS_SelReport                     = "SelectReport";
        public const string IDS_SelectHighestVulnType         = "SelectHighestVulnType";
        public const string IDS_SelectVuln                    = "SelectVuln";
        /// <summary>
        /// The value uses the singular "Color", unlike the constant name.
        /// </summary>
        public const string IDS_SysColorsChanged              = "SystemColorChanged";
        public const string IDS_Initialize                    = "Initialize";
        /// <summary>
        /// The most shared command: most Mod_ classes expose it as MTD_Show.
        /// </summary>
        public const string IDS_Show                          = "Show";
        public const string IDS_Search                        = "Search";
        public const string IDS_CheckUnapprovedPatches        = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs        = "RefreshRemediationJobs";
        public const string IDS_ScanSessionEnded              = "ScanSessionEnded";
        public const string IDS_GenerateFromDashboard         = "GenerateFromDashboard";
        /// <summary>
        /// The value contains an underscore, which the constant name does not.
        /// </summary>
        public const string IDS_SearchPrefill                 = "Search_Prefill";
    }
    #endregion

    #region /* Modules */

    /// <summary>
    /// Each Mod_ class pairs a module ID with a Path and the command names that module accepts.
    /// </summary>
    class Mod_Home
    {
        /// <summary>
        /// Returns the ModuleIDs constant. Path and GetModuleDll rely on the same constant, so all
        /// three stay in step.
        /// </summary>
        public static string ID
        {
            get
            {
                return ModuleIDs._Home;
            }
        }
        /// <summary>
        /// Top-level modules use their own ID as the path. Child modules prefix their parent's ID
        /// with a backslash.
        /// </summary>
        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_Initialize = MTDNames.IDS_Initialize;
    }

    /// <summary>
    /// Top-level. Its ID is the parent segment in the statistics Path and the analyze Paths.
    /// </summary>
    class Mod_Dashboard_OverviewFramework
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Overview_Framework;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The text sent is "GenerateReportFromCurrentView".
        /// </summary>
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
    }

    /// <summary>
    /// A child of the overview framework rather than a top-level module.
    /// </summary>
    class Mod_Dashboard_Statistics
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Status_StatisticsUI;
            }
        }

        public static string Path
        {
            get
            {
                // Gives for example "idOverviewFramework\idStatusStatistics". The parent ID must
                // come first.
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Path gives "idOverviewFramework\idAnalyzeByComputers".
    /// </summary>
    class Mod_Analyze_Computers
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Analyze_ViewByComputers;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_SelectCategory = MTDNames.IDS_SelCategory;
        /// <summary>
        /// Among the analyze modules, only this one also accepts SelectCategory and GroupByField.
        /// </summary>
        public const string MTD_GroupByField = MTDNames.IDS_GroupByField;
    }
    /// <summary>
    /// Path gives "idOverviewFramework\idAnalyzeCat_Patches". The module accepts only Show and
    /// SelectEntry.
    /// </summary>
    class Mod_Analyze_SysPatches
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_SystemPatches;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
    }
    /// <summary>
    /// Path gives "idOverviewFramework\idAnalyzeCat_Vulns".
    /// </summary>
    class Mod_Analyze_Vulns
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Vulnerabilities;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        /// <summary>
        /// Only this analyze module adds SelectHighestVulnType and SelectVuln to the common
        /// SelectEntry and Show.
        /// </summary>
        public const string MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
        public const string MTD_SelectVuln = MTDNames.IDS_SelectVuln;
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    /// <summary>
    /// Ports, software, hardware and system information share one shape: a child Path under the
    /// overview framework, with only SelectEntry and Show.
    /// </summary>
    class Mod_Analyze_Ports
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Ports;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    class Mod_Analyze_Software
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Software;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    class Mod_Analyze_Hardware
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Hardware;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    /// <summary>
    /// Path gives "idOverviewFramework\idAnalyzeCat_SysInfo", which loads
    /// analyzecatsysteminformation.dll.
    /// </summary>
    class Mod_Analyze_SysInfo
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_SystemInfo;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Top-level. ID and Path are both "StartScanUI", which has no "id" prefix.
    /// </summary>
    class Mod_Action_Scan
    {
        public static string ID
        {
            get
            {
                return ModuleIDs._AuditSetup;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The text sent is "Prepare Scan", with a space.
        /// </summary>
        public const string MTD_PrepareScan = MTDNames.IDS_PrepareScan;
    }

    /// <summary>
    /// Path is the bare "idSecurityScanner", and the module loads PagePartProxy.dll.
    /// </summary>
    class Mod_Action_Scan_SecurityScanner
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Scan_SecurityScanner;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
        public const string MTD_Showshutdown = MTDNames.IDS_PrepareScan;
    }

    /// <summary>
    /// Top-level. Its ID is the parent segment for the remediation jobs and remote desktop Paths.
    /// </summary>
    class Mod_Action_Remediate
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.RemediationCenter;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The text sent is "PrepareRemediation".
        /// </summary>
        public const string MTD_PrepareRemediation = MTDNames.IDS_PrepareRemediation;
    }
    class Mod_Action_Remediate_RemediationJobs
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Remediation_RemediationJobs;
            }
        }

        public static string Path
        {
            get
            {
                // Gives "idRemediate\idRemediationJobs", placing this page under the remediation
                // center.
                return ModuleIDs.RemediationCenter + "\\" + ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// These are the same five commands as Mod_Action_Activity_Remediations, sent under a
        /// different module path.
        /// </summary>
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }
    /// <summary>
    /// Path gives "idRemediate\idRemoteDesktopConnections", which maps to openremotedesktop.dll.
    /// </summary>
    class Mod_Action_Remediate_RDP
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Remediation_RemoteDesktopConnections;
            }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.RemediationCenter + "\\" + ID;
            }
        }

        /// <summary>
        /// A literal value, not an MTDNames constant, and different from IDS_OpenRDC. It must match
        /// the name the module expects.
        /// </summary>
        public const string MTD_OpenRDC = "OpenRemoteConnection";
        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Path is the bare "idOperationsScans", not prefixed with the activity root.
    /// </summary>
    class Mod_Action_Activity_Scans
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Activity_SecurityScans;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The text sent is "RefreshLiveStatus". Mod_Config_ManageAgents holds the same text as a
        /// separate literal.
        /// </summary>
        public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }

    class Mod_Action_Activity_Remediations
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Activity_RemediationJobs;
            }
        }

        public static string Path
        {
            get
            {
                // Uses the bare ID with no parent prefix, even though the ID belongs to the
                // activity group.
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The same five commands as Mod_Action_Remediate_RemediationJobs, sent under the path
        /// "idOperationsDeploys".
        /// </summary>
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }
    /// <summary>
    /// Path is the bare "idOperationsUpdates", and the module loads operationsupdates.dll.
    /// </summary>
    class Mod_Activity_ProductUpdates
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Activity_ProductUpdates;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
        /// <summary>
        /// Literal command name; its value differs from the member name.
        /// </summary>
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";
        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Top-level. The ID "idReporterFramework" doubles as the Path.
    /// </summary>
    class Mod_Reporting_RealTimeReports
    {
        public static string ID
        {
            get
            {
                return ModuleIDs._ReporterFramework;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// A literal with no MTDNames counterpart, sent as written.
        /// </summary>
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport        = MTDNames.IDS_SelReport;
        public const string MTD_GenereateOverviewReport = MTDNames.IDS_GenerateFromDashboard;
        public const string MTD_SearchPrefill       = MTDNames.IDS_SearchPrefill;
        public const string MTD_Search              = MTDNames.IDS_Search;
        /// <summary>
        /// These two are literals, not MTDNames constants. Changing either means changing the
        /// receiving module to match.
        /// </summary>
        public const string MTD_GenRepForCurrentScan= "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";
    }

    /// <summary>
    /// Path is the bare "idManageAgents". This module lists no Show command, only the two refresh
    /// commands.
    /// </summary>
    class Mod_Config_ManageAgents
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Config_ManageAgents;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_RefreshAgentStatus = MTDNames.IDS_RefreshAgentsStatus;
        /// <summary>
        /// Literal with the same value as MTDNames.IDS_RefreshLiveStatus. The two must be kept in
        /// step by hand.
        /// </summary>
        public const string MTD_RefreshLiveStatus  = "RefreshLiveStatus";
    }

    /// <summary>
    /// ID and Path are both "DORVALIXLicense", hosted by PagePartProxy.dll.
    /// </summary>
    class Mod_Config_General_Licensing
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Config_DORVALIXLicense;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Path is "idRemediationDeployment", loading remediationdeployment.dll. CheckUnapprovedPatches
    /// is its only listed command.
    /// </summary>
    class Mod_Config_RemediationDeployments
    {
        public static string ID
        {
            get
            {
                return ModuleIDs.Config_RemediationDeployment;
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }

        public const string MTD_CheckUnapprovedPatches = MTDNames.IDS_CheckUnapprovedPatches;
    }
    #endregion
}
