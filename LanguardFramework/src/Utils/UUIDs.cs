/*
 * Names the console's modules and the actions they accept, and turns a module ID into the file
 * name of the library that holds it. ModuleIDs supplies the ID strings, GetModuleDll switches on
 * one of them to pick a library name, and MTDNames supplies the action strings. Each Mod_ class
 * pairs one ID with the Path used to address it and with MTD_ constants taken from MTDNames, so a
 * caller uses Path as the target and an MTD_ constant as the action. Child screens build their
 * Path from the parent's ID, so changing a parent ID moves its children too. Nothing here holds
 * shared mutable state; the only instance field is set once, in GetModuleDll's constructor.
 */
using System;

namespace Utils
{
    /// <summary>
    /// Module identifier strings. They double as SendRequest targets and as keys in GetModuleDll,
    /// so they must stay the same as the IDs the modules register.
    /// </summary>
    sealed class ModuleIDs
    {
        /// <summary>
        /// Holds the same text that Program passes as a literal to BroadcastRequest. Program uses
        /// the literal, not this constant, so the two must be changed together by hand.
        /// </summary>
        public const String _Framework = "Framework";

        /// <summary>
        /// Most IDs carry the "id" prefix, but several are bare names spelled like their screen or
        /// library, such as StartScanUI, ScheduleScanUI and the Tools_ values. Values are matched
        /// as exact strings, so neither style can be normalized into the other.
        /// </summary>
        public const String _Home = "idHome";
        public const String Overview_Framework = "idOverviewFramework";
        public const String Status_StatisticsUI = "idStatusStatistics";
        public const String Analyze_ViewByComputers = "idAnalyzeByComputers";
        public const String Analyze_ViewHistory = "idAnalyzeHistory";
        public const String AnalyzeCat_Vulnerabilities = "idAnalyzeCat_Vulns";
        public const String AnalyzeCat_SystemPatches = "idAnalyzeCat_Patches";
        public const String AnalyzeCat_Ports = "idAnalyzeCat_Ports";
        public const String AnalyzeCat_Hardware = "idAnalyzeCat_Hardware";
        public const String AnalyzeCat_Software = "idAnalyzeCat_Software";
        public const String AnalyzeCat_SystemInfo = "idAnalyzeCat_SysInfo";
        /// <summary>
        /// The constant name and its value differ. The value is "StartScanUI", which GetModuleDll
        /// maps to StartScanUI.dll with the same stem.
        /// </summary>
        public const String _AuditSetup = "StartScanUI";
        public const String Scan_SecurityScanner = "idSecurityScanner";
        public const String RemediationCenter = "idRemediate";
        public const String Remediation_RemoteDesktopConnections = "idRemoteDesktopConnections";
        public const String Remediation_RemediationJobs = "idRemediationJobs";
        /// <summary>
        /// _Activity is "idOperations", and the values below share that stem. The Mod_ classes for
        /// three of them still address them by bare ID, not under this parent.
        /// </summary>
        public const String _Activity = "idOperations";
        public const String Activity_SecurityScans = "idOperationsScans";        
        public const String Activity_MSUpdatesDownload = "idOperationsDownloads";
        /// <summary>
        /// Distinct from Remediation_RemediationJobs ("idRemediationJobs"). The two IDs load
        /// different libraries: operationsdeployments.dll here and remediationjobs.dll there.
        /// </summary>
        public const String Activity_RemediationJobs = "idOperationsDeploys";
        public const String Activity_ProductUpdates = "idOperationsUpdates";
        public const String _ReporterFramework = "idReporterFramework";
        public const String _Configuration = "idConfiguration";
        public const String Config_ManageAgents = "idManageAgents";
        public const String Config_ScanProfiles = "idScanProfiles";
        /// <summary>
        /// The three suffixed scan profile IDs share geninfo.dll with Config_ScanProfiles, so the
        /// library name alone cannot tell them apart; only the ID differs.
        /// </summary>
        public const String Config_ScanProfiles_Complete = "idScanProfiles_Complete";
        public const String Config_ScanProfiles_Vulnerability = "idScanProfiles_Vulnerability";
        public const String Config_ScanProfiles_NSAudit = "idScanProfiles_NSAudit";
        public const String Config_ScheduleScanUI = "ScheduleScanUI";
        public const String Config_AppsInventory = "idAppsInventory";
        public const String Config_AutoUninstallValidation = "idAutoUninstallValidation";
        /// <summary>
        /// The name says SecurityUpdates, but the value is "idRemediationMsUpdates". Code compares
        /// against the value, not the name.
        /// </summary>
        public const String Config_SecurityUpdates = "idRemediationMsUpdates";
        public const String Config_PatchAutodownloadUI = "PatchAutodownloadUI";
        public const String Config_RemediationDeployment = "idRemediationDeployment";
        public const String Config_AlerterOptionsUI = "AlerterOptionsUI";
        public const String Config_MaintenanceUI = "MaintenanceUI";
        public const String Config_ProgramUpdatesUI = "ProgramUpdatesUI";
        public const String Config_General = "idGeneral";
        public const String Config_DORVALIXVersion = "DORVALIXVersion";
        public const String Config_DORVALIXLicense = "DORVALIXLicense";
        public const String _Utilities = "idTools";
        public const String Tools_DNSLookUpUI = "DNSLookUpUI";
        public const String Tools_TraceRouteUI = "TraceRouteUI";
        public const String Tools_WhoIsClientUI = "WhoIsClientUI";
        public const String Tools_EnumerateComputersUI = "EnumerateComputersUI";
        public const String Tools_EnumerateUsersUI = "EnumerateUsersUI";
        public const String Tools_SNMPAuditUI = "SNMPAuditUI";
        public const String Tools_SNMPWALK_UI = "SNMPWALK_UI";
        public const String Tools_SQLAuditUI = "SQLAuditUI";
    }

    /// <summary>
    /// Maps a module ID to its component library file name; an unknown ID gives an empty string.
    /// Several screens share PagePartProxy.dll, geninfo.dll or cproxy.dll.
    /// </summary>
    class GetModuleDll
    {
        /// <summary>
        /// Set exactly once, by the constructor. Every branch of the switch assigns it, default
        /// included, so it is never null after construction.
        /// </summary>
        String dll;

        /// <summary>
        /// The switch compares strings ordinally and case-sensitively, so "IDHOME" or an ID with
        /// extra spaces falls to default. A null moduleID also matches no case and gives "". For
        /// example, new GetModuleDll("idAnalyzeCat_Ports") yields "analyzecatports.dll".
        /// </summary>
        public GetModuleDll (String moduleID)
        {
            switch (moduleID)
            {
                // Library names are returned bare, with no folder, so where the file is loaded
                // from is left to the caller.
                case ModuleIDs._Home:
                    dll = "welcomepage.dll";
                    break;

                    //Run module dashboard
                case Utils.ModuleIDs.Overview_Framework:
                    dll = "overviewframework.dll";
                    break;

                //Module dashboard canned modules
                #region Dashboard
                case Utils.ModuleIDs.Status_StatisticsUI:
                    dll = "statisticsui.dll";
                    break;
                case Utils.ModuleIDs.Analyze_ViewByComputers:
                    dll = "computersoverview.dll";
                    break;
                case Utils.ModuleIDs.Analyze_ViewHistory:
                    dll = "historyoverview.dll";
                    break;
                #endregion

                //Run module analysis
                #region Analysis
                case Utils.ModuleIDs.AnalyzeCat_Vulnerabilities:
                    dll = "analyzecatvulns.dll";
                    break;
                case Utils.ModuleIDs.AnalyzeCat_SystemPatches:
                    dll = "analyzecatpatches.dll";
                    break;
                case Utils.ModuleIDs.AnalyzeCat_Ports:
                    dll = "analyzecatports.dll";
                    break;
                case Utils.ModuleIDs.AnalyzeCat_Software:
                    dll = "analyzecatsoftware.dll";
                    break;
                case Utils.ModuleIDs.AnalyzeCat_Hardware:
                    dll = "analyzecathardware.dll";
                    break;
                case Utils.ModuleIDs.AnalyzeCat_SystemInfo:
                    dll = "analyzecatsysteminformation.dll";
                    break;
                #endregion


                //Run module action
                #region Action
                case Utils.ModuleIDs._AuditSetup:
                    dll = "StartScanUI.dll";
                    break;
                case Utils.ModuleIDs.Scan_SecurityScanner:
                    // The security scanner is one of many IDs mapped to PagePartProxy.dll. That
                    // library therefore receives several different IDs, and its name alone does
                    // not identify the screen.
                    dll = "PagePartProxy.dll";
                    break;
                case Utils.ModuleIDs.RemediationCenter:
                    dll = "remediationcenter.dll";
                    break;
                case Utils.ModuleIDs.Remediation_RemoteDesktopConnections:
                    dll = "openremotedesktop.dll";
                    break;
                case Utils.ModuleIDs.Remediation_RemediationJobs:
                    dll = "remediationjobs.dll";
                    break;
                case Utils.ModuleIDs._Activity:
                    dll = "operations.dll";
                    break;
                case Utils.ModuleIDs.Activity_SecurityScans:
                    dll = "operationsscans.dll";
                    break;
                case Utils.ModuleIDs.Activity_MSUpdatesDownload:
                    dll = "operationsdownloads.dll";
                    break;
                case Utils.ModuleIDs.Activity_RemediationJobs:
                    dll = "operationsdeployments.dll";
                    break;
                case Utils.ModuleIDs.Activity_ProductUpdates:
                    dll = "operationsupdates.dll";
                    break;
                #endregion

                //Run moudle reporter
                #region Reporter
                case Utils.ModuleIDs._ReporterFramework:
                    dll = "reporterframework.dll";
                    break;
                #endregion

                //CPROXY
                #region Config's
                case Utils.ModuleIDs._Utilities:
                    // Both _Utilities and _Configuration return cproxy.dll, so the two top-level
                    // groups resolve to the same library.
                    dll = "cproxy.dll";
                    break;

                case Utils.ModuleIDs._Configuration:
                    dll = "cproxy.dll";
                    break;

                case Utils.ModuleIDs.Config_ManageAgents:
                    dll = "manageagents.dll";
                    break;

                // All scan profile variants load from the same library.
                case Utils.ModuleIDs.Config_ScanProfiles:
                case Utils.ModuleIDs.Config_ScanProfiles_Complete:
                case Utils.ModuleIDs.Config_ScanProfiles_Vulnerability:
                case Utils.ModuleIDs.Config_ScanProfiles_NSAudit:
                    dll = "geninfo.dll";
                    break;

                case Utils.ModuleIDs.Config_ScheduleScanUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Config_AppsInventory:
                    dll = "appsinventory.dll";
                    break;

                case Utils.ModuleIDs.Config_AutoUninstallValidation:
                    dll = "autouninstallvalidation.dll";
                    break;


                // geninfo.dll serves six IDs in this switch: the four scan profile IDs, this one
                // and Config_General.
                case Utils.ModuleIDs.Config_SecurityUpdates:
                    dll = "geninfo.dll";
                    break;

                case Utils.ModuleIDs.Config_PatchAutodownloadUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Config_RemediationDeployment:
                    dll = "remediationdeployment.dll";
                    break;


                case Utils.ModuleIDs.Config_AlerterOptionsUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Config_MaintenanceUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Config_ProgramUpdatesUI:
                    dll = "PagePartProxy.dll";
                    break;


                case Utils.ModuleIDs.Config_General:
                    dll = "geninfo.dll";
                    break;

                // The version and license screens also go through PagePartProxy.dll, like most
                // configuration pages in this region.
                case Utils.ModuleIDs.Config_DORVALIXVersion:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Config_DORVALIXLicense:
                    dll = "PagePartProxy.dll";
                    break;
                #endregion

                #region Utils
                // Every Tools_ ID returns PagePartProxy.dll. With the eight IDs above that also
                // map to it, sixteen IDs in this switch share that library.
                case Utils.ModuleIDs.Tools_DNSLookUpUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_TraceRouteUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_WhoIsClientUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_EnumerateComputersUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_EnumerateUsersUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_SNMPAuditUI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_SNMPWALK_UI:
                    dll = "PagePartProxy.dll";
                    break;

                case Utils.ModuleIDs.Tools_SQLAuditUI:
                    dll = "PagePartProxy.dll";
                    break;
                #endregion

                // An empty string means no library is known for the ID, so callers must check for
                // it before loading.
                default:
                    dll = "";
                    break;
            }
        }

        /// <summary>
        /// Lets an instance be used wherever a file name string is expected, for example string dll
        /// = new GetModuleDll(id).
        /// </summary>
        public static implicit operator String(GetModuleDll obj) // Convert from GetModuleDll to string
        {
            // A null GetModuleDll reference throws NullReferenceException here rather than
            // converting to null. A constructed instance always converts to a non-null string,
            // possibly empty.
            return obj.dll;
        }
    }

    /// <summary>
    /// Action names passed as szAction in SendRequest; the receiving module matches them as exact
    /// strings, spaces and case included.
    /// </summary>
    class MTDNames
    {
        /// <summary>
        /// These are const fields, so their values are copied into each compiled caller, and
        /// changing one means rebuilding every assembly that refers to it. The Mod_ MTD_ constants
        /// are defined from these, so they follow a change within the same build.
        /// </summary>
        public const String IDS_GenerateReportFromCurrentView = "GenerateReportFromCurrentView";
        public const String IDS_DeleteDeployments = "DeleteDeployments";
        /// <summary>
        /// Lower case with a space, unlike the PascalCase names around it; the receiver sees
        /// exactly this text.
        /// </summary>
        public const String IDS_FromFramework = "from framework";
        public const String IDS_GroupByField = "GroupByField";
        public const String IDS_OpenRDC = "OpenRemoteDesktopConnection";        
        public const String IDS_PrepareRemediation = "PrepareRemediation";
        /// <summary>
        /// Contains a space, unlike the other names, and must be sent exactly like this.
        /// </summary>
        public const String IDS_PrepareScan = "Prepare Scan";
        public const String IDS_RecountAgents = "RecountAgents";
        public const String IDS_Refresh = "Refresh";
        /// <summary>
        /// The value "ScanStatusRefresh" does not resemble the constant name. What is sent is the
        /// value, so search for that text when looking for the receiver.
        /// </summary>
        public const String IDS_RefreshAgentsStatus = "ScanStatusRefresh";
        public const String IDS_RefreshLicenseData = "RefreshLicenseData";
        public const String IDS_RefreshLiveStatus = "RefreshLiveStatus";        
        /// <summary>
        /// The value spells DB in upper case, unlike the constant name. The value's casing is what
        /// gets compared.
        /// </summary>
        public const String IDS_RefreshOnDbChanged = "RefreshOnDBChanged";
        public const String IDS_DbChangeStarted = "DBChangeStarted";
        public const String IDS_DbChangeEnded = "DBChangeEnded";
        public const String IDS_SelEntry = "SelectEntry";
        public const String IDS_SelCategory = "SelectCategory";
        public const String IDS_SelReport = "SelectReport";
        public const String IDS_SelectHighestVulnType = "SelectHighestVulnType";
        public const String IDS_SelectVuln = "SelectVuln";
        /// <summary>
        /// Same text that Program broadcasts after a system colour change. Program sends its own
        /// literal, so editing this constant does not change that broadcast.
        /// </summary>
        public const String IDS_SysColorsChanged = "SystemColorChanged";
        public const String IDS_Initialize = "Initialize";
        public const String IDS_Show = "Show";
        public const String IDS_Search = "Search";
        public const String IDS_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        public const String IDS_RefreshRemediationJobs = "RefreshRemediationJobs";
        public const String IDS_ScanSessionEnded = "ScanSessionEnded";
        public const String IDS_GenerateFromDashboard = "GenerateFromDashboard";
        /// <summary>
        /// Uses an underscore, unlike the other action names.
        /// </summary>
        public const String IDS_SearchPrefill = "Search_Prefill";
    }

    /// <summary>
    /// Path is the address used by SendRequest: top-level modules use their bare ID, while child
    /// screens use "parent\\child".
    /// </summary>
    class Mod_Home
    {
        /// <summary>
        /// ID and Path are static, read-only and recomputed on each read from the ModuleIDs
        /// constant. All members are static, so they are read through the type name.
        /// </summary>
        public static String ID
        {
            get
            {
                return ModuleIDs._Home;
            }
        }

        /// <summary>
        /// A top-level module's Path is its ID alone, here "idHome".
        /// </summary>
        public static String Path
        {
            get
            {
                return ID;
            }
        }

        /// <summary>
        /// Each MTD_ constant takes its value from MTDNames; for example, MTD_Show is "Show" and
        /// MTD_Initialize is "Initialize".
        /// </summary>
        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_Initialize = MTDNames.IDS_Initialize;
    }

    /// <summary>
    /// This module's ID is the parent prefix in the Path of the statistics screen and of every
    /// Mod_Analyze_ class below, so changing Overview_Framework moves all of them.
    /// </summary>
    class Mod_Dashboard_OverviewFramework
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Overview_Framework;
            }
        }

        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// Sends "GenerateReportFromCurrentView" to the top-level overview module.
        /// </summary>
        public const String MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
    }

    class Mod_Dashboard_Statistics
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Status_StatisticsUI;
            }
        }
        /// <summary>
        /// For example "idOverviewFramework\\idStatusStatistics".
        /// </summary>
        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// In the format string, "{0}\\{1}" is a C# escape for one backslash, so Path here is
    /// idOverviewFramework\idAnalyzeByComputers, with a single separator.
    /// </summary>
    class Mod_Analyze_Computers
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Analyze_ViewByComputers;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_SelectCategory = MTDNames.IDS_SelCategory;
        /// <summary>
        /// GroupByField is offered only by this Mod_ class.
        /// </summary>
        public const String MTD_GroupByField = MTDNames.IDS_GroupByField;
    }

    class Mod_Analyze_SysPatches
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_SystemPatches;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
    }

    /// <summary>
    /// Vulnerabilities is the only analyze screen with SelectHighestVulnType and SelectVuln besides
    /// the shared SelectEntry and Show.
    /// </summary>
    class Mod_Analyze_Vulns
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Vulnerabilities;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
        public const String MTD_SelectVuln = MTDNames.IDS_SelectVuln;
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    class Mod_Analyze_Ports
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Ports;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    class Mod_Analyze_Software
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Software;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    class Mod_Analyze_Hardware
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_Hardware;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    class Mod_Analyze_SysInfo
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.AnalyzeCat_SystemInfo;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.Overview_Framework, ID);
            }
        }

        public const String MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// The ID is the bare "StartScanUI", and Path equals it. MTD_PrepareScan is the same action
    /// that Mod_Action_Scan_SecurityScanner exposes as MTD_Showshutdown.
    /// </summary>
    class Mod_Action_Scan
    {
        public static String ID
        {
            get
            {
                return ModuleIDs._AuditSetup;
            }
        }

        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_PrepareScan = MTDNames.IDS_PrepareScan;
    }

    /// <summary>
    /// Offers no MTD_Show; its only action constant is the prepare-scan one. That action is sent to
    /// the bare ID "idSecurityScanner", which GetModuleDll maps to PagePartProxy.dll.
    /// </summary>
    class Mod_Action_Scan_SecurityScanner
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Scan_SecurityScanner;
            }
        }

        public static String Path
        {
            get
            {
                return ID;
            }
        }

        /// <summary>
        /// Despite the name, this sends the PrepareScan action.
        /// </summary>
        public const String MTD_Showshutdown = MTDNames.IDS_PrepareScan;
    }

    /// <summary>
    /// The RemediationCenter ID is the parent prefix of both the remediation jobs Path and the
    /// remote desktop Path below.
    /// </summary>
    class Mod_Action_Remediate
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.RemediationCenter;
            }
        }

        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_PrepareRemediation = MTDNames.IDS_PrepareRemediation;
    }

    /// <summary>
    /// The five MTD_ values here equal those of Mod_Action_Activity_Remediations, but the Paths
    /// differ (idRemediate\idRemediationJobs against idOperationsDeploys). The same action
    /// therefore reaches a different module depending on which class the caller picks.
    /// </summary>
    class Mod_Action_Remediate_RemediationJobs
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Remediation_RemediationJobs;
            }
        }

        public static String Path
        {
            get
            {
                // For example "idRemediate\\idRemediationJobs".
                return String.Format("{0}\\{1}", ModuleIDs.RemediationCenter, ID);
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const String MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const String MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const String MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }

    /// <summary>
    /// Path is idRemediate\idRemoteDesktopConnections, and GetModuleDll maps this ID to
    /// openremotedesktop.dll.
    /// </summary>
    class Mod_Action_Remediate_RDP
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Remediation_RemoteDesktopConnections;
            }
        }

        public static String Path
        {
            get
            {
                return String.Format("{0}\\{1}", ModuleIDs.RemediationCenter, ID);
            }
        }

        /// <summary>
        /// A literal that differs from MTDNames.IDS_OpenRDC ("OpenRemoteDesktopConnection").
        /// </summary>
        public const String MTD_OpenRDC = "OpenRemoteConnection";
        public const String MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// By value, the ID belongs to the idOperations group, but its Path has no parent prefix,
    /// unlike the analyze and remediation children.
    /// </summary>
    class Mod_Action_Activity_Scans
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Activity_SecurityScans;
            }
        }

        /// <summary>
        /// Bare ID with no parent prefix; the scan status listener sends RefreshLiveStatus here.
        /// </summary>
        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }

    /// <summary>
    /// Its ID "idOperationsDeploys" maps to operationsdeployments.dll, not to remediationjobs.dll,
    /// which the similarly named remediation class uses.
    /// </summary>
    class Mod_Action_Activity_Remediations
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Activity_RemediationJobs;
            }
        }

        /// <summary>
        /// Bare ID; the scan status listener sends RefreshRemediationJobs here.
        /// </summary>
        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        public const String MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const String MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const String MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const String MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }

    /// <summary>
    /// Path is the bare "idOperationsUpdates", which GetModuleDll maps to operationsupdates.dll.
    /// </summary>
    class Mod_Activity_ProductUpdates
    {
        public static String ID
        {
            get
            {
                return ModuleIDs.Activity_ProductUpdates;
            }
        }

        public static String Path
        {
            get
            {
                return ID;
            }
        }

        public const String MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// A literal action name that is not listed in MTDNames.
        /// </summary>
        public const String MTD_InitializeYellowBar = "ShowUpdatesBar";
    }
}
