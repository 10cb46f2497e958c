// The module ids, the id -> page DLL table (GetModuleDll), the message names and the Mod_* request
// addresses of the console, built once here for every console part (fullest copy: 013 Utils/dll.cs;
// the same family stands in 010, 082, 083, 088, 089, 090, 091, 107 and 108).
namespace ManagedCoreOP.Utils
{
    /// <summary>
    /// These screen identifiers are the keys used by GetModuleDll and by the Path properties of the
    /// Mod_ classes. Changing a value renames the screen everywhere it is looked up by string.
    /// </summary>
    public sealed class ModuleIDs
    {
        /// <summary>
        /// "Framework" has no "id" prefix and no case in GetModuleDll, so new
        /// GetModuleDll(ModuleIDs._Framework) converts to "".
        /// </summary>
        public const string _Framework = "Framework";
        /// <summary>
        /// These are const fields, so their text is copied into each assembly that reads them when
        /// it compiles. A changed value reaches another assembly only after that assembly is
        /// rebuilt.
        /// </summary>
        public const string _Home = "idHome";
        /// <summary>
        /// This is the parent of the Statistics screen and every Analyze screen. Their Path
        /// properties put this value and a backslash in front of their own ID.
        /// </summary>
        public const string Overview_Framework = "idOverviewFramework";
        public const string Status_StatisticsUI = "idStatusStatistics";
        public const string Analyze_ViewByComputers = "idAnalyzeByComputers";
        public const string Analyze_ViewHistory = "idAnalyzeHistory";
        /// <summary>
        /// The AnalyzeCat values share the "idAnalyzeCat_" prefix. Lookups compare whole strings,
        /// so the prefix has no meaning to the code in this file.
        /// </summary>
        public const string AnalyzeCat_Vulnerabilities = "idAnalyzeCat_Vulns";
        public const string AnalyzeCat_SystemPatches = "idAnalyzeCat_Patches";
        public const string AnalyzeCat_Ports = "idAnalyzeCat_Ports";
        public const string AnalyzeCat_Hardware = "idAnalyzeCat_Hardware";
        public const string AnalyzeCat_Software = "idAnalyzeCat_Software";
        public const string AnalyzeCat_SystemInfo = "idAnalyzeCat_SysInfo";

        /// <summary>
        /// This value has no "id" prefix. Mod_Action_Scan.ID returns it, so that screen's Path is
        /// simply "StartScanUI".
        /// </summary>
        public const string _AuditSetup = "StartScanUI";
        public const string Scan_SecurityScanner = "idSecurityScanner";
        public const string RemediationCenter = "idRemediate";
        public const string Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
        public const string Remediation_RemediationJobs = "idRemediationJobs";
        /// <summary>
        /// This is the group value for the activity screens. The Activity Mod_ classes still use
        /// their own ID alone as Path, without this value in front.
        /// </summary>
        public const string _Activity = "idOperations";
        public const string Activity_SecurityScans = "idOperationsScans";
        public const string Activity_MSUpdatesDownload = "idOperationsDownloads";
        public const string Activity_RemediationJobs = "idOperationsDeploys";
        public const string Activity_ProductUpdates = "idOperationsUpdates";

        /// <summary>
        /// This is the reporting screen. GetModuleDll maps it to reporterframework.dll, and
        /// Mod_Reporting_RealTimeReports uses it as a top-level Path.
        /// </summary>
        public const string _ReporterFramework = "idReporterFramework";

        /// <summary>
        /// This is the Configuration group node. No Config Mod_ class builds its Path from it, so,
        /// for example, Mod_Config_ManageAgents.Path is "idManageAgents".
        /// </summary>
        public const string _Configuration = "idConfiguration";
        public const string Config_ManageAgents = "idManageAgents";
        public const string Config_ScanProfiles = "idScanProfiles";
        /// <summary>
        /// The variants are separate keys, and any one of them can be looked up. Each still reaches
        /// geninfo.dll through the shared case in GetModuleDll.
        /// </summary>
        public const string Config_ScanProfiles_Complete = "idScanProfiles_Complete";
        public const string Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        public const string Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
        /// <summary>
        /// In GetModuleDll, each value in this class without the "id" prefix maps to
        /// PagePartProxy.dll, except "Framework" and "StartScanUI". Among the "id" values, only
        /// idSecurityScanner does.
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
        /// These two keys are used as they stand. The licensing one is returned by
        /// Mod_Config_General_Licensing.ID and Path.
        /// </summary>
        public const string Config_DORVALIXVersion = "DORVALIXVersion";
        public const string Config_DORVALIXLicense = "DORVALIXLicense";


        /// <summary>
        /// This is the group node for the Tools screens. Their values carry no "id" prefix, and no
        /// Mod_ class below refers to them.
        /// </summary>
        public const string _Utilities = "idTools";
        public const string Tools_DNSLookUpUI = "DNSLookUpUI";
        public const string Tools_TraceRouteUI = "TraceRouteUI";
        public const string Tools_WhoIsClientUI = "WhoIsClientUI";
        public const string Tools_EnumerateComputersUI = "EnumerateComputersUI";
        public const string Tools_EnumerateUsersUI = "EnumerateUsersUI";
        public const string Tools_SNMPAuditUI = "SNMPAuditUI";
        /// <summary>
        /// The extra spaces around the equals sign are only layout; the key is "SNMPWALK_UI".
        /// </summary>
        public const string Tools_SNMPWALK_UI   =   "SNMPWALK_UI";
        public const string Tools_SQLAuditUI = "SQLAuditUI";
    }

    /// <summary>
    /// Maps a screen identifier to the file name of the library that implements it. Converting the
    /// object to string gives that file name, or "" for any identifier the switch does not list,
    /// including null.
    /// </summary>
    public class GetModuleDll
    {
        /// <summary>
        /// Each branch of the constructor assigns a string literal here, so a constructed object
        /// never converts to null.
        /// </summary>
        private string dll;
        /// <summary>
        /// The switch compares strings ordinally and case-sensitively. "IDHOME", or "idHome" with a
        /// trailing space, falls to the default and gives "". Pass a screen's ID here, not its
        /// Path: no case contains a backslash, so "idOverviewFramework\idAnalyzeCat_Ports" gives
        /// "".
        /// </summary>
        public GetModuleDll(string moduleID)
        {
            // Case labels must be constants, so they refer to the const fields of ModuleIDs. Two
            // constants with the same text would make this switch fail to compile, so all listed
            // IDs must stay distinct.
            switch(moduleID)
            {
                // For example, (string)new GetModuleDll("idHome") takes this case and returns
                // "welcomepage.dll".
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

                // These cases are in a different order from ModuleIDs, with Software before
                // Hardware. In a string switch the order has no effect on the result.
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
                // The library name here matches the identifier's own text, as it does for the
                // other IDs without the "id" prefix.
                case ModuleIDs._AuditSetup:
                    dll = "StartScanUI.dll";
                    break;
                // This is the only ID with an "id" prefix that maps to PagePartProxy.dll.
                case ModuleIDs.Scan_SecurityScanner:
                    // Many identifiers share PagePartProxy.dll, so that library must tell screens
                    // apart by the identifier it is given, not by which file was loaded.
                    dll = "PagePartProxy.dll";
                    break;

                // The remediation parent maps to its own library. The two screens whose Path
                // starts with "idRemediate\" have their own cases right after it.
                case ModuleIDs.RemediationCenter:
                    dll = "remediationcenter.dll";
                    break;
                case ModuleIDs.Remediation_RemoteDesktopConnections:
                    dll = "openremotedesktop.dll";
                    break;
                case ModuleIDs.Remediation_RemediationJobs:
                    dll = "remediationjobs.dll";
                    break;
                // The activity group node and each of its four children map to separate libraries
                // whose names start with "operations".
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

                // This is the only Config screen with a library named after it. The other Config
                // keys share geninfo.dll or PagePartProxy.dll.
                case ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    break;
                // All four scan profile variants, plus security updates and general settings
                // further down, load geninfo.dll.
                case ModuleIDs.Config_ScanProfiles:
                case ModuleIDs.Config_ScanProfiles_Complete:
                case ModuleIDs.Config_ScanProfiles_Vulnerability:
                case ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    break;
                // This case, the four-ID case further down and the Tools case all return the same
                // name. Splitting or merging these PagePartProxy cases does not change any result.
                case ModuleIDs.Config_ScheduleScanUI:
                    dll = "PagePartProxy.dll";
                    break;
                case ModuleIDs.Config_AppsInventory:
                    dll = "appsinventory.dll";
                    break;
                case ModuleIDs.Config_AutoUninstallValidation:
                    dll = "autouninstallvalidation.dll";
                    break;
                // This case is separate from the scan profile cases above but returns the same
                // geninfo.dll, as Config_General does further down.
                case ModuleIDs.Config_SecurityUpdates:
                    dll = "geninfo.dll";
                    break;
                case ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    break;
                // One library serves all four of these settings screens.
                case ModuleIDs.Config_PatchAutodownloadUI:
                case ModuleIDs.Config_AlerterOptionsUI:
                case ModuleIDs.Config_MaintenanceUI:
                case ModuleIDs.Config_ProgramUpdatesUI:
                    dll = "PagePartProxy.dll";
                    break;
                case ModuleIDs.Config_General:
                    dll = "geninfo.dll";
                    break;
                // Both DORVALIX keys resolve to PagePartProxy.dll, like the other keys without an
                // "id" prefix.
                case ModuleIDs.Config_DORVALIXVersion:
                case ModuleIDs.Config_DORVALIXLicense:
                    dll = "PagePartProxy.dll";
                    break;
                // The Tools and Configuration group nodes share cproxy.dll. Their child screens
                // map to other libraries.
                case ModuleIDs._Utilities:
                case ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    break;
                // All eight Tools screens return PagePartProxy.dll, while their parent _Utilities
                // returns cproxy.dll.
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

                // This branch is reached by ModuleIDs._Framework, by null and by any text that no
                // case matches. The result is "", never null.
                default:
                    dll = "";
                    break;
            }
        }
        /// <summary>
        /// The conversion reads the field directly, so a null GetModuleDll reference throws here
        /// instead of returning "".
        /// </summary>
        public static implicit operator string(GetModuleDll obj)
        {
            // For example, string file = new GetModuleDll(Mod_Analyze_Ports.ID); stores
            // "analyzecatports.dll" in file.
            return obj.dll;
        }
    }

    //Common string descriptors used for the Message Tag Descriptors used in this product
    //such as parameters passed to EventsManager.RaiseEvent
    public class MTDNames
    {
        /// <summary>
        /// Receivers compare these values as text. The value, not the constant's name, must match
        /// on both sides.
        /// </summary>
        public const string IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments = "DeleteDeployments";
        // Used to indicate that we don't want to refresh the container
        public const string IDS_FromFramework = "from framework";
        public const string IDS_GroupByField = "GroupByField";
        public const string IDS_OpenRDC = "OpenRemoteDesktopConnection";
        public const string IDS_PrepareRemediation = "PrepareRemediation";
        /// <summary>
        /// This value contains a space, like "from framework". Mod_Action_Scan.MTD_PrepareScan and
        /// Mod_Action_Scan_SecurityScanner.MTD_Showshutdown both carry this same text.
        /// </summary>
        public const string IDS_PrepareScan = "Prepare Scan";
        public const string IDS_RecountAgents = "RecountAgents";
        /// <summary>
        /// No Mod_ class in this file re-exports Refresh.
        /// </summary>
        public const string IDS_Refresh = "Refresh";
        // The alerter uses the same label for refreshing
        public const string IDS_RefreshAgentsStatus = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData = "RefreshLicenseData";
        public const string IDS_RefreshLiveStatus = "RefreshLiveStatus";
        /// <summary>
        /// The value spells "DBChanged" in capitals where the name has "Db". Only the value is
        /// compared.
        /// </summary>
        public const string IDS_RefreshOnDbChanged = "RefreshOnDBChanged";
        /// <summary>
        /// DbChangeStarted and DbChangeEnded form a pair. No Mod_ class here re-exports them, so
        /// senders use these names directly.
        /// </summary>
        public const string IDS_DbChangeStarted = "DBChangeStarted";
        public const string IDS_DbChangeEnded = "DBChangeEnded";
        public const string IDS_SelEntry = "SelectEntry";
        public const string IDS_SelCategory = "SelectCategory";
        public const string IDS_SelReport = "SelectReport";
        public const string IDS_SelectHighestVulnType = "SelectHighestVulnType";
        public const string IDS_SelectVuln = "SelectVuln";

        /// <summary>
        /// The value "SystemColorChanged" is not the constant's name with its prefix removed.
        /// </summary>
        public const string IDS_SysColorsChanged = "SystemColorChanged";

        /// <summary>
        /// Initialize is re-exported only by Mod_Home. Show is re-exported as MTD_Show by most Mod_
        /// classes below.
        /// </summary>
        public const string IDS_Initialize = "Initialize";
        public const string IDS_Show = "Show";
        public const string IDS_Search = "Search";
        public const string IDS_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs = "RefreshRemediationJobs";
        public const string IDS_ScanSessionEnded = "ScanSessionEnded";
        public const string IDS_GenerateFromDashboard = "GenerateFromDashboard";
        /// <summary>
        /// The value contains an underscore. Mod_Reporting_RealTimeReports.MTD_SearchPrefill passes
        /// it on.
        /// </summary>
        public const string IDS_SearchPrefill = "Search_Prefill";
    }

    /// <summary>
    /// Each Mod_ class pairs one screen's ID and tree Path with the message names that screen is
    /// sent. All of its members are static.
    /// </summary>
    public class Mod_Home
    {
        /// <summary>
        /// Path is the address of a screen in the module tree. Top-level screens use their ID
        /// alone. Child screens use "&lt;parent ID&gt;\&lt;ID&gt;", for example
        /// "idOverviewFramework\idAnalyzeCat_Ports".
        /// </summary>
        public static string ID { get {return ModuleIDs._Home;} }
        /// <summary>
        /// A top-level Path equals the ID, so ID and Path both return "idHome" here.
        /// </summary>
        public static string Path { get {return ID;} }
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_Initialize = MTDNames.IDS_Initialize;
    }
    /// <summary>
    /// ID and Path are properties, not constants. Unlike ModuleIDs values, they cannot be used as
    /// case labels or in other constant expressions.
    /// </summary>
    public class Mod_Dashboard_OverviewFramework
    {
        public static string ID { get {return ModuleIDs.Overview_Framework;} }
        public static string Path { get {return ID;} }
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        /// <summary>
        /// The name is shortened, but the value is "GenerateReportFromCurrentView".
        /// </summary>
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
    }
    public class Mod_Dashboard_Statistics
    {
        public static string ID { get {return ModuleIDs.Status_StatisticsUI;} }
        /// <summary>
        /// @"\" is one backslash, so this Path is "idOverviewFramework\idStatusStatistics".
        /// </summary>
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Analyze_Computers
    {
        public static string ID { get {return ModuleIDs.Analyze_ViewByComputers;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        /// <summary>
        /// SelectEntry is the one message that every Analyze class here declares besides Show.
        /// </summary>
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_SelectCategory = MTDNames.IDS_SelCategory; //"SelectCategory"
        /// <summary>
        /// Only the Computers screen re-exports SelectCategory and GroupByField.
        /// </summary>
        public const string MTD_GroupByField = MTDNames.IDS_GroupByField; //"GroupByField"
    }
    public class Mod_Analyze_SysPatches
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_SystemPatches;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
    }
    /// <summary>
    /// This class lists its messages in a different order from its sibling classes. The order has
    /// no effect.
    /// </summary>
    public class Mod_Analyze_Vulns
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_Vulnerabilities;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        /// <summary>
        /// Only the vulnerabilities screen re-exports these two messages.
        /// </summary>
        public const string MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
        public const string MTD_SelectVuln = MTDNames.IDS_SelectVuln;
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Analyze_Ports
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_Ports;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Analyze_Software
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_Software;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Analyze_Hardware
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_Hardware;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Analyze_SysInfo
    {
        public static string ID { get {return ModuleIDs.AnalyzeCat_SystemInfo;} }
        public static string Path { get {return ModuleIDs.Overview_Framework + @"\" + ID;} }
        //Messages
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Action_Scan
    {
        /// <summary>
        /// This is a top-level screen, so Path returns "StartScanUI".
        /// </summary>
        public static string ID { get {return ModuleIDs._AuditSetup;} }
        public static string Path { get {return ID;} }

        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_PrepareScan = MTDNames.IDS_PrepareScan;
    }
    public class Mod_Action_Scan_SecurityScanner
    {
        public static string ID { get {return ModuleIDs.Scan_SecurityScanner;} }
        /// <summary>
        /// The Path is "idSecurityScanner" with no parent in front.
        /// </summary>
        public static string Path { get {return ID;} }
        /// <summary>
        /// Its value is the same "Prepare Scan" string as Mod_Action_Scan.MTD_PrepareScan.
        /// </summary>
        public const string MTD_Showshutdown = MTDNames.IDS_PrepareScan;
    }
    public class Mod_Action_Remediate
    {
        public static string ID { get {return ModuleIDs.RemediationCenter;} }
        public static string Path { get {return ID;} }
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_PrepareRemediation = MTDNames.IDS_PrepareRemediation;
    }
    public class Mod_Action_Remediate_RemediationJobs
    {
        public static string ID { get {return ModuleIDs.Remediation_RemediationJobs;} }
        /// <summary>
        /// This Path is "idRemediate\idRemediationJobs".
        /// </summary>
        public static string Path { get {return ModuleIDs.RemediationCenter + @"\" + ID;} }

        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        /// <summary>
        /// These four messages match Mod_Action_Activity_Remediations one for one, so the same
        /// string reaches either screen.
        /// </summary>
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }
    public class Mod_Action_Remediate_RDP
    {
        public static string ID { get {return ModuleIDs.Remediation_RemoteDesktopConnections;} }
        /// <summary>
        /// This Path is "idRemediate\idRemediateRemoteDesktopConnections" only if the value
        /// changes; with the current value it is "idRemediate\idRemoteDesktopConnections".
        /// </summary>
        public static string Path { get {return ModuleIDs.RemediationCenter + @"\" + ID;} }

        /// <summary>
        /// This literal is not MTDNames.IDS_OpenRDC ("OpenRemoteDesktopConnection"). Sender and
        /// receiver must both use this exact string.
        /// </summary>
        public const string MTD_OpenRDC = "OpenRemoteConnection";
        //Messages
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
    public class Mod_Action_Activity_Scans
    {
        public static string ID { get {return ModuleIDs.Activity_SecurityScans;} }
        /// <summary>
        /// The Path is "idOperationsScans" alone, not prefixed with ModuleIDs._Activity.
        /// </summary>
        public static string Path { get {return ID;} }

        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }
    public class Mod_Action_Activity_Remediations
    {
        public static string ID { get {return ModuleIDs.Activity_RemediationJobs;} }
        /// <summary>
        /// The Path is "idOperationsDeploys" alone.
        /// </summary>
        public static string Path { get {return ID;} }
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }
    public class Mod_Activity_ProductUpdates
    {
        public static string ID { get {return ModuleIDs.Activity_ProductUpdates;} }
        public static string Path { get {return ID;} }

        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        /// <summary>
        /// Declared as a literal, not through MTDNames, so it appears only here.
        /// </summary>
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";
    }
    public class Mod_Reporting_RealTimeReports
    {
        /// <summary>
        /// The Path is "idReporterFramework", a top-level address.
        /// </summary>
        public static string ID { get {return ModuleIDs._ReporterFramework;} }
        public static string Path { get {return ID;} }

        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
        /// <summary>
        /// This literal, and the last two constants of this class, are not defined in MTDNames.
        /// </summary>
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = MTDNames.IDS_SelReport;
        /// <summary>
        /// The name says "GenereateOverviewReport", but the value is "GenerateFromDashboard".
        /// </summary>
        public const string MTD_GenereateOverviewReport = MTDNames.IDS_GenerateFromDashboard;
        public const string MTD_SearchPrefill = MTDNames.IDS_SearchPrefill;
        public const string MTD_Search = MTDNames.IDS_Search;
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";
    }

    /// <summary>
    /// This class declares no MTD_Show, only its two refresh messages.
    /// </summary>
    public class Mod_Config_ManageAgents
    {
        public static string ID { get {return ModuleIDs.Config_ManageAgents;} }
        public static string Path { get {return ID;} }

        /// <summary>
        /// The value is "ScanStatusRefresh".
        /// </summary>
        public const string MTD_RefreshAgentStatus = MTDNames.IDS_RefreshAgentsStatus;
        public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }
    public class Mod_Config_RemediationDeployments
    {
        public static string ID { get {return ModuleIDs.Config_RemediationDeployment;} }
        public static string Path { get {return ID;} }
        /// <summary>
        /// This is the one message of this class, with the value "CheckUnapprovedPatches".
        /// </summary>
        public const string MTD_CheckUnapprovedPatches = MTDNames.IDS_CheckUnapprovedPatches;
    }
    public class Mod_Config_General_Licensing
    {
        public static string ID { get {return ModuleIDs.Config_DORVALIXLicense;} }
        /// <summary>
        /// The Path is "DORVALIXLicense", and GetModuleDll maps that key to PagePartProxy.dll.
        /// </summary>
        public static string Path { get {return ID;} }
        public const string MTD_Show = MTDNames.IDS_Show; //"Show"
    }
}
