/*
 * Maps console module identifiers to the library file that hosts each module, to routing paths,
 * and to the method-name strings that modules accept. It also opens help topics found through a
 * COM help catalogue. ModuleIDs supplies the string keys: GetModuleDll switches on them to pick a
 * file name, and each Mod_ class returns one of them as ID and builds Path from it, alone or after
 * a parent identifier and a backslash. MTDNames and the MTD_ constants in the Mod_ classes are
 * separate copies of method names, so editing one leaves the others unchanged. HelpLauncher's two
 * methods run the same catalogue lookup: Launch shows the result through HTML Help or the shell,
 * while GetFullLink returns the topic text.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// Opens help topics that are looked up by identifier in the help catalogue COM object.
    /// </summary>
    internal class HelpLauncher
    {
        /// <summary>
        /// Command code passed as uCommand to HtmlHelp. Both calls in Launch use it and differ only
        /// in whether the data argument is the topic string or 0.
        /// </summary>
        private const int HH_DISPLAY_TOPIC = 0;
        /// <summary>
        /// The ShowWindow command that maximizes a window. Launch passes it for the handle HtmlHelp
        /// returns.
        /// </summary>
        public const int SW_MAXIMIZE = 3;

        /// <summary>
        /// Integer-data overload, used when the topic is empty and 0 is passed. With CharSet.Auto
        /// and no ExactSpelling, the runtime binds the Unicode HtmlHelpW export on current Windows
        /// and marshals strings to match.
        /// </summary>
        [DllImport("hhctrl.ocx", EntryPoint = "HtmlHelp", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, int dwData);

        /// <summary>
        /// String-data overload: the topic travels as a native string pointer in the dwData slot,
        /// which is how HH_DISPLAY_TOPIC receives a page path. C# overload resolution picks this
        /// one whenever the fourth argument is a string.
        /// </summary>
        [DllImport("hhctrl.ocx", EntryPoint = "HtmlHelp", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, string dwData);

        /// <summary>
        /// ExactSpelling makes the runtime bind exactly the ShowWindow export, which has no A or W
        /// variant. Launch ignores the return value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Resolves helpTopicID to a help file and a topic. Any exception is logged as an error,
        /// which includes a call stack listing, and is not rethrown to the caller.
        /// </summary>
        public static void Launch(Control parent, string helpTopicID)
        {
            // The try also covers creating the COM object, so a catalogue class that fails to
            // instantiate is caught and logged like any other error instead of reaching the
            // caller.
            try
            {
                // The out arguments of GetTopicProperties overwrite these starting values, so the
                // checks below see only what the catalogue returned, null included.
                string helpFile = "";
                string topic = "";
                // A fresh catalogue object is created on each call and nothing is cached, so every
                // launch repeats the lookup.
                CRMIMODULELib.HelpTopicsClass helpTopics = new CRMIMODULELib.HelpTopicsClass();
                // Both out values may come back null. Each is checked before use, so a missing
                // file or topic ends the call without showing anything.
                helpTopics.GetTopicProperties(helpTopicID, out helpFile, out topic);
                if (helpFile != null)
                {
                    helpFile.Trim();
                    if (helpFile != "" && topic != null)
                    {
                        int helpWindow = 0;
                        topic.Trim();
                        if (topic != "")
                        {
                            // The comparison ignores case. A help file equal to "http" means the
                            // topic is a web address, which is opened with the shell's default
                            // handler instead of HTML Help.
                            if (string.Compare("http", helpFile, true) != 0)
                            {
                                // HH_DISPLAY_TOPIC with a topic string opens that page inside the
                                // help file.
                                helpWindow = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, topic);
                            }
                            else
                            {
                                // No window handle is available on this path, so helpWindow stays
                                // 0 and the window is not maximized.
                                Process.Start(topic);
                            }
                        }
                        else
                        {
                            // An empty topic passes 0 as the data, which opens the help file at
                            // its default page.
                            helpWindow = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, 0);
                        }
                        // HtmlHelp returns the help window handle, or 0 when nothing was opened.
                        // Only a real window is maximized.
                        if (helpWindow > 0)
                        {
                            // The int handle is widened to IntPtr for the native call. Example: if
                            // HtmlHelp returns a positive handle such as 0x1A2B, the test above
                            // passes and the window is maximized with SW_MAXIMIZE (3).
                            ShowWindow((IntPtr)helpWindow, SW_MAXIMIZE);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception's Message is formatted into the log entry, through the {0}
                // placeholder. The method then returns normally, so a caller cannot tell whether
                // help opened.
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Returns the trimmed topic string for helpTopicID. For entries whose help file is "http",
        /// this is the web address. The result is "" when the file or topic is missing, or when the
        /// lookup throws, and the exception is logged.
        /// </summary>
        public static string GetFullLink(string helpTopicID)
        {
            // Runs the same lookup and checks as Launch but displays nothing. Any change to how a
            // help ID is resolved has to be made in both methods.
            try
            {
                string helpFile = "";
                string topic = "";
                CRMIMODULELib.HelpTopicsClass helpTopics = new CRMIMODULELib.HelpTopicsClass();
                helpTopics.GetTopicProperties(helpTopicID, out helpFile, out topic);
                if (helpFile != null)
                {
                    helpFile.Trim();
                    if (helpFile != "" && topic != null)
                    {
                        // Trim removes surrounding white space, so a topic of "  index.htm " comes
                        // back as "index.htm". A topic that is empty or all spaces gives "", the
                        // same result as no topic at all.
                        return topic.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error path only logs and falls through to the final return, so callers get
                // "" rather than an exception.
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message);
            }
            // One fallback covers a null file, an empty file, a null topic and a thrown exception.
            // A caller that treats "" as "no link" handles all of these the same way.
            return "";
        }
    }

    /// <summary>
    /// String identifiers for the console's modules. These exact values are the keys used by
    /// GetModuleDll and by the Path properties of the Mod_ classes, so renaming a value breaks both
    /// lookups.
    /// </summary>
    internal sealed class ModuleIDs
    {
        /// <summary>
        /// _Framework is the only identifier here with no case in GetModuleDll, so new
        /// GetModuleDll(ModuleIDs._Framework) yields "".
        /// </summary>
        public const string _Framework = "Framework";
        /// <summary>
        /// Maps to welcomepage.dll and is also the whole Path of Mod_Home.
        /// </summary>
        public const string _Home = "idHome";
        /// <summary>
        /// Parent prefix for the Statistics and Analyze module paths, e.g. "idOverviewFramework",
        /// then a backslash, then "idAnalyzeCat_Ports".
        /// </summary>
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
        /// The value matches the base name of its library, "StartScanUI.dll". Mod_Action_Scan uses
        /// it as a top-level path.
        /// </summary>
        public const string _AuditSetup = "StartScanUI";
        public const string Scan_SecurityScanner = "idSecurityScanner";
        /// <summary>
        /// "idRemediate" is the parent prefix for the remediation jobs and remote desktop module
        /// paths.
        /// </summary>
        public const string RemediationCenter = "idRemediate";
        public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
        public const string Remediation_RemediationJobs = "idRemediationJobs";
        /// <summary>
        /// "idOperations" maps to operations.dll. The activity Mod_ classes use their own IDs as
        /// top-level paths and do not prefix them with this value.
        /// </summary>
        public const string _Activity = "idOperations";
        public const string Activity_SecurityScans = "idOperationsScans";
        public const string Activity_MSUpdatesDownload = "idOperationsDownloads";
        public const string Activity_RemediationJobs = "idOperationsDeploys";
        public const string Activity_ProductUpdates = "idOperationsUpdates";
        public const string _ReporterFramework = "idReporterFramework";
        public const string _Configuration = "idConfiguration";
        public const string Config_ManageAgents = "idManageAgents";
        public const string Config_ScanProfiles = "idScanProfiles";
        /// <summary>
        /// The three variant profile identifiers share geninfo.dll with Config_ScanProfiles through
        /// stacked case labels.
        /// </summary>
        public const string Config_ScanProfiles_Complete = "idScanProfiles_Complete";
        public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
        /// <summary>
        /// Some identifiers have no "id" prefix, such as "ScheduleScanUI" and "StartScanUI". The
        /// exact spelling must be kept.
        /// </summary>
        public const string Config_ScheduleScanUI = "ScheduleScanUI";
        public const string Config_AppsInventory = "idAppsInventory";
        public const string Config_AutoUninstallValidation = "idAutoUninstallValidation";
        /// <summary>
        /// The value "idRemediationMsUpdates" does not follow the constant's name. GetModuleDll
        /// maps it to geninfo.dll.
        /// </summary>
        public const string Config_SecurityUpdates = "idRemediationMsUpdates";
        public const string Config_PatchAutodownloadUI = "PatchAutodownloadUI";
        public const string Config_RemediationDeployment = "idRemediationDeployment";
        public const string Config_AlerterOptionsUI = "AlerterOptionsUI";
        public const string Config_MaintenanceUI = "MaintenanceUI";
        public const string Config_ProgramUpdatesUI = "ProgramUpdatesUI";
        public const string Config_General = "idGeneral";
        /// <summary>
        /// The version and license identifiers both resolve to PagePartProxy.dll. The license one
        /// is Mod_Config_General_Licensing's ID.
        /// </summary>
        public const string Config_DORVALIXVersion = "DORVALIXVersion";
        public const string Config_DORVALIXLicense = "DORVALIXLicense";
        /// <summary>
        /// "idTools" resolves to cproxy.dll, the same file as _Configuration.
        /// </summary>
        public const string _Utilities = "idTools";
        /// <summary>
        /// All eight Tools_ identifiers share one stacked case and resolve to PagePartProxy.dll.
        /// </summary>
        public const string Tools_DNSLookUpUI = "DNSLookUpUI";
        public const string Tools_TraceRouteUI = "TraceRouteUI";
        public const string Tools_WhoIsClientUI = "WhoIsClientUI";
        public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";
        public const string Tools_EnumerateUsersUI = "EnumerateUsersUI";
        public const string Tools_SNMPAuditUI = "SNMPAuditUI";
        public const string Tools_SNMPWALK_UI = "SNMPWALK_UI";
        public const string Tools_SQLAuditUI = "SQLAuditUI";
    }

    /// <summary>
    /// Maps a module identifier to the file name of the library that hosts it. An identifier with
    /// no case maps to "". Use the instance as a string through the implicit conversion, for
    /// example string dll = new GetModuleDll(ModuleIDs._Home); gives "welcomepage.dll".
    /// </summary>
    internal class GetModuleDll
    {
        /// <summary>
        /// The constructor sets this exactly once, on every path including default. It is therefore
        /// never null after construction and never changes afterwards.
        /// </summary>
        private string dll;

        /// <summary>
        /// All the work happens here; the instance only carries the result to the implicit
        /// conversion. Case labels must be distinct constants, so giving two ModuleIDs the same
        /// value and listing both here stops compilation.
        /// </summary>
        public GetModuleDll(string moduleID)
        {
            // The string switch compares ordinally and case-sensitively, so "IDHOME" falls to
            // default and yields "". A null moduleID also reaches default and yields "" rather
            // than throwing.
            switch (moduleID)
            {
                case ModuleIDs._Home:
                    dll = "welcomepage.dll";
                    // Each case returns instead of breaking, ending the constructor right after
                    // dll is set.
                    return;
                case ModuleIDs.Overview_Framework:
                    dll = "overviewframework.dll";
                    return;
                case ModuleIDs.Status_StatisticsUI:
                    dll = "statisticsui.dll";
                    return;
                case ModuleIDs.Analyze_ViewByComputers:
                    dll = "computersoverview.dll";
                    return;
                case ModuleIDs.Analyze_ViewHistory:
                    dll = "historyoverview.dll";
                    return;
                case ModuleIDs.AnalyzeCat_Vulnerabilities:
                    dll = "analyzecatvulns.dll";
                    return;
                case ModuleIDs.AnalyzeCat_SystemPatches:
                    dll = "analyzecatpatches.dll";
                    return;
                case ModuleIDs.AnalyzeCat_Ports:
                    dll = "analyzecatports.dll";
                    return;
                case ModuleIDs.AnalyzeCat_Software:
                    dll = "analyzecatsoftware.dll";
                    return;
                case ModuleIDs.AnalyzeCat_Hardware:
                    dll = "analyzecathardware.dll";
                    return;
                case ModuleIDs.AnalyzeCat_SystemInfo:
                    dll = "analyzecatsysteminformation.dll";
                    return;
                case ModuleIDs._AuditSetup:
                    // This file name keeps mixed case, unlike most entries here.
                    dll = "StartScanUI.dll";
                    return;
                // Several modules share one host library. For example, every identifier mapped to
                // PagePartProxy.dll or geninfo.dll resolves to the same file.
                case ModuleIDs.Scan_SecurityScanner:
                    dll = "PagePartProxy.dll";
                    return;
                case ModuleIDs.RemediationCenter:
                    dll = "remediationcenter.dll";
                    return;
                case ModuleIDs.Remediation_RemoteDesktopConnections:
                    dll = "openremotedesktop.dll";
                    return;
                case ModuleIDs.Remediation_RemediationJobs:
                    dll = "remediationjobs.dll";
                    return;
                case ModuleIDs._Activity:
                    dll = "operations.dll";
                    return;
                case ModuleIDs.Activity_SecurityScans:
                    dll = "operationsscans.dll";
                    return;
                case ModuleIDs.Activity_MSUpdatesDownload:
                    dll = "operationsdownloads.dll";
                    return;
                case ModuleIDs.Activity_RemediationJobs:
                    dll = "operationsdeployments.dll";
                    return;
                case ModuleIDs.Activity_ProductUpdates:
                    dll = "operationsupdates.dll";
                    return;
                case ModuleIDs._ReporterFramework:
                    dll = "reporterframework.dll";
                    return;
                // The utilities and configuration identifiers both resolve to cproxy.dll.
                case ModuleIDs._Utilities:
                    dll = "cproxy.dll";
                    return;
                case ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    return;
                case ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    return;
                case ModuleIDs.Config_ScanProfiles:
                case ModuleIDs.Config_ScanProfiles_Complete:
                case ModuleIDs.Config_ScanProfiles_Vulnerability:
                case ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    return;
                // ScheduleScanUI uses the same host as the scanner, patch auto-download, alerter,
                // maintenance, program-update, version, license and tool pages.
                case ModuleIDs.Config_ScheduleScanUI:
                    dll = "PagePartProxy.dll";
                    return;
                case ModuleIDs.Config_AppsInventory:
                    dll = "appsinventory.dll";
                    return;
                case ModuleIDs.Config_AutoUninstallValidation:
                    dll = "autouninstallvalidation.dll";
                    return;
                case ModuleIDs.Config_SecurityUpdates:
                    // Config_SecurityUpdates and Config_General (below) join the four scan profile
                    // identifiers in geninfo.dll, six identifiers in all.
                    dll = "geninfo.dll";
                    return;
                case ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    return;
                case ModuleIDs.Config_PatchAutodownloadUI:
                    dll = "PagePartProxy.dll";
                    return;
                case ModuleIDs.Config_AlerterOptionsUI:
                case ModuleIDs.Config_MaintenanceUI:
                case ModuleIDs.Config_ProgramUpdatesUI:
                    dll = "PagePartProxy.dll";
                    return;
                case ModuleIDs.Config_General:
                    dll = "geninfo.dll";
                    return;
                case ModuleIDs.Config_DORVALIXVersion:
                case ModuleIDs.Config_DORVALIXLicense:
                    dll = "PagePartProxy.dll";
                    return;
                case ModuleIDs.Tools_DNSLookUpUI:
                case ModuleIDs.Tools_TraceRouteUI:
                case ModuleIDs.Tools_WhoIsClientUI:
                case ModuleIDs.Tools_EnumerateComputersUI:
                case ModuleIDs.Tools_EnumerateUsersUI:
                case ModuleIDs.Tools_SNMPAuditUI:
                case ModuleIDs.Tools_SNMPWALK_UI:
                case ModuleIDs.Tools_SQLAuditUI:
                    dll = "PagePartProxy.dll";
                    return;
                // Unknown identifiers give "" rather than null, so callers should test for an
                // empty result.
                default:
                    dll = "";
                    return;
            }
        }

        /// <summary>
        /// Converting a null reference throws NullReferenceException, because obj is dereferenced
        /// without a check.
        /// </summary>
        public static implicit operator string(GetModuleDll obj)
        {
            // Returns the stored field, so converting the same instance again always gives the
            // same string. For a constructed instance that string is never null.
            return obj.dll;
        }
    }

    /// <summary>
    /// Method names that modules accept. These strings are matched exactly, including spaces and
    /// case, so "Prepare Scan" must keep its space.
    /// </summary>
    internal class MTDNames
    {
        /// <summary>
        /// Each value must equal what the receiving module matches on. Several also appear as
        /// separate MTD_ constants in the Mod_ classes, so a change here is not carried over to
        /// them.
        /// </summary>
        public const string IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments = "DeleteDeployments";
        /// <summary>
        /// Lower case with a space, unlike the other values.
        /// </summary>
        public const string IDS_FromFramework = "from framework";
        public const string IDS_GroupByField = "GroupByField";
        public const string IDS_OpenRDC = "OpenRemoteDesktopConnection";
        public const string IDS_PrepareRemediation = "PrepareRemediation";
        public const string IDS_PrepareScan = "Prepare Scan";
        public const string IDS_RecountAgents = "RecountAgents";
        public const string IDS_Refresh = "Refresh";
        /// <summary>
        /// The value "ScanStatusRefresh" differs from the constant's name and equals
        /// Mod_Config_ManageAgents.MTD_RefreshAgentStatus.
        /// </summary>
        public const string IDS_RefreshAgentsStatus = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData = "RefreshLicenseData";
        public const string IDS_RefreshLiveStatus = "RefreshLiveStatus";
        /// <summary>
        /// "DB" is upper case in this value and the next two. The exact spelling, not the constant
        /// name, is what must match.
        /// </summary>
        public const string IDS_RefreshOnDbChanged = "RefreshOnDBChanged";
        public const string IDS_DbChangeStarted = "DBChangeStarted";
        public const string IDS_DbChangeEnded = "DBChangeEnded";
        public const string IDS_SelEntry = "SelectEntry";
        public const string IDS_SelCategory = "SelectCategory";
        public const string IDS_SelReport = "SelectReport";
        public const string IDS_SelectHighestVulnType = "SelectHighestVulnType";
        public const string IDS_SelectVuln = "SelectVuln";
        /// <summary>
        /// The value is "SystemColorChanged": singular, and spelled out rather than "Sys".
        /// </summary>
        public const string IDS_SysColorsChanged = "SystemColorChanged";
        public const string IDS_Initialize = "Initialize";
        public const string IDS_Show = "Show";
        public const string IDS_Search = "Search";
        public const string IDS_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs = "RefreshRemediationJobs";
        public const string IDS_ScanSessionEnded = "ScanSessionEnded";
        public const string IDS_GenerateFromDashboard = "GenerateFromDashboard";
        /// <summary>
        /// Underscore form; equals Mod_Reporting_RealTimeReports.MTD_SearchPrefill.
        /// </summary>
        public const string IDS_SearchPrefill = "Search_Prefill";
    }

    /// <summary>
    /// Each Mod_ class holds one module's identifier, its routing path and the method names it
    /// accepts. Path is the ID alone for a top-level module, or "Parent\\ID" for a module hosted
    /// inside another.
    /// </summary>
    internal class Mod_Home
    {
        /// <summary>
        /// Holds the same text as MTDNames.IDS_Show but is its own constant. The other Mod_ classes
        /// repeat it the same way.
        /// </summary>
        public const string MTD_Show = "Show";
        public const string MTD_Initialize = "Initialize";

        /// <summary>
        /// Returns ModuleIDs._Home, "idHome". Changing that constant changes this ID and the
        /// GetModuleDll key together.
        /// </summary>
        public static string ID
        {
            get { return ModuleIDs._Home; }
        }

        public static string Path
        {
            // Top-level module, so Path equals ID, "idHome", with no parent prefix.
            get { return ID; }
        }
    }

    internal class Mod_Dashboard_OverviewFramework
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// Same text as MTDNames.IDS_GenerateReportFromCurrentView.
        /// </summary>
        public const string MTD_GenRepFromCurrent = "GenerateReportFromCurrentView";

        public static string ID
        {
            get { return ModuleIDs.Overview_Framework; }
        }

        public static string Path
        {
            // This module's own path, "idOverviewFramework", is the prefix in the Path of the
            // statistics and Analyze modules.
            get { return ID; }
        }
    }

    internal class Mod_Dashboard_Statistics
    {
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.Status_StatisticsUI; }
        }

        public static string Path
        {
            // Built as "Parent\\ID": this yields "idOverviewFramework\\idStatusStatistics".
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_Computers
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// Besides Show, the computers view accepts entry selection, category selection and
        /// grouping by a field.
        /// </summary>
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_SelectCategory = "SelectCategory";
        public const string MTD_GroupByField = "GroupByField";

        public static string ID
        {
            get { return ModuleIDs.Analyze_ViewByComputers; }
        }

        public static string Path
        {
            // In a regular C# string "\\" is one backslash, so this gives
            // idOverviewFramework\idAnalyzeByComputers with a single separator.
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    /// <summary>
    /// Like the other Analyze classes below, this module is nested under the overview framework.
    /// Only the ID and the accepted methods differ.
    /// </summary>
    internal class Mod_Analyze_SysPatches
    {
        public const string MTD_Show = "Show";
        public const string MTD_SelectEntry = "SelectEntry";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_SystemPatches; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_Vulns
    {
        public const string MTD_SelectEntry = "SelectEntry";
        /// <summary>
        /// Method names specific to the vulnerabilities view, alongside SelectEntry and Show.
        /// </summary>
        public const string MTD_SelectHighestVulnType = "SelectHighestVulnType";
        public const string MTD_SelectVuln = "SelectVuln";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Vulnerabilities; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_Ports
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Ports; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_Software
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Software; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_Hardware
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Hardware; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Analyze_SysInfo
    {
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_SystemInfo; }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID); }
        }
    }

    internal class Mod_Action_Scan
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// "Prepare Scan" contains a space, unlike PrepareRemediation and the other method names.
        /// </summary>
        public const string MTD_PrepareScan = "Prepare Scan";

        public static string ID
        {
            // "StartScanUI" is top level, so Path is that value alone, with no parent.
            get { return ModuleIDs._AuditSetup; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Action_Scan_SecurityScanner
    {
        /// <summary>
        /// Holds the same value as MTD_PrepareScan in Mod_Action_Scan, "Prepare Scan".
        /// </summary>
        public const string MTD_Showshutdown = "Prepare Scan";

        public static string ID
        {
            // Path is "idSecurityScanner" at top level, while GetModuleDll routes this ID to
            // PagePartProxy.dll.
            get { return ModuleIDs.Scan_SecurityScanner; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Action_Remediate
    {
        public const string MTD_Show = "Show";
        public const string MTD_PrepareRemediation = "PrepareRemediation";

        public static string ID
        {
            // "idRemediate" is both this module's whole path and the parent prefix used by the two
            // classes that follow.
            get { return ModuleIDs.RemediationCenter; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Action_Remediate_RemediationJobs
    {
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        /// <summary>
        /// ScanSessionEnded matches MTDNames.IDS_ScanSessionEnded.
        /// </summary>
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";

        public static string ID
        {
            get { return ModuleIDs.Remediation_RemediationJobs; }
        }

        public static string Path
        {
            // Yields "idRemediate\\idRemediationJobs". The ID is nested under the remediation
            // center.
            get { return string.Format("{0}\\{1}", ModuleIDs.RemediationCenter, ID); }
        }
    }

    internal class Mod_Action_Remediate_RDP
    {
        public const string MTD_OpenRDC = "OpenRemoteConnection";
        public const string MTD_Show = "Show";

        public static string ID
        {
            get { return ModuleIDs.Remediation_RemoteDesktopConnections; }
        }

        public static string Path
        {
            // Gives idRemediate\idRemoteDesktopConnections.
            get { return string.Format("{0}\\{1}", ModuleIDs.RemediationCenter, ID); }
        }
    }

    internal class Mod_Action_Activity_Scans
    {
        public const string MTD_Show = "Show";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";

        public static string ID
        {
            get { return ModuleIDs.Activity_SecurityScans; }
        }

        public static string Path
        {
            // Top level even though ModuleIDs._Activity exists, so the path is "idOperationsScans"
            // alone.
            get { return ID; }
        }
    }

    /// <summary>
    /// Uses the same method names as Mod_Action_Remediate_RemediationJobs, but a different module
    /// ID and a top-level path.
    /// </summary>
    internal class Mod_Action_Activity_Remediations
    {
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";

        public static string ID
        {
            // "idOperationsDeploys", which GetModuleDll resolves to operationsdeployments.dll. The
            // remediation jobs class instead uses idRemediationJobs under idRemediate.
            get { return ModuleIDs.Activity_RemediationJobs; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Activity_ProductUpdates
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// The value "ShowUpdatesBar" is what the module receives, not the constant's name.
        /// </summary>
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";

        public static string ID
        {
            // "idOperationsUpdates", which maps to operationsupdates.dll.
            get { return ModuleIDs.Activity_ProductUpdates; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Reporting_RealTimeReports
    {
        public const string MTD_Show = "Show";
        /// <summary>
        /// ReloadSearchOptions, GenerateReportForCurrentScan and SelectScanFromReporting have no
        /// counterpart in MTDNames, so this class is the only place their spelling is kept.
        /// </summary>
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = "SelectReport";
        /// <summary>
        /// The value is "GenerateFromDashboard", equal to MTDNames.IDS_GenerateFromDashboard, not
        /// the spelling in the constant's name.
        /// </summary>
        public const string MTD_GenereateOverviewReport = "GenerateFromDashboard";
        public const string MTD_SearchPrefill = "Search_Prefill";
        public const string MTD_Search = "Search";
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";

        public static string ID
        {
            // "idReporterFramework" is top level and resolves to reporterframework.dll.
            get { return ModuleIDs._ReporterFramework; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Config_ManageAgents
    {
        /// <summary>
        /// Like the security scanner and remediation deployment classes, this one declares no
        /// MTD_Show. "ScanStatusRefresh" equals MTDNames.IDS_RefreshAgentsStatus.
        /// </summary>
        public const string MTD_RefreshAgentStatus = "ScanStatusRefresh";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";

        public static string ID
        {
            get { return ModuleIDs.Config_ManageAgents; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Config_General_Licensing
    {
        public const string MTD_Show = "Show";

        public static string ID
        {
            // The license page ID "DORVALIXLicense", which GetModuleDll sends to
            // PagePartProxy.dll.
            get { return ModuleIDs.Config_DORVALIXLicense; }
        }

        public static string Path
        {
            get { return ID; }
        }
    }

    internal class Mod_Config_RemediationDeployments
    {
        /// <summary>
        /// The single method this class declares. Its ID resolves to remediationdeployment.dll.
        /// </summary>
        public const string MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";

        public static string ID
        {
            get { return ModuleIDs.Config_RemediationDeployment; }
        }

        public static string Path
        {
            // Top level, so the path is "idRemediationDeployment".
            get { return ID; }
        }
    }
}
