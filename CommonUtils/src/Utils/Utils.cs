/*
 * Maps string module IDs to the DLL that hosts each module, and gives each addressable module a
 * path and the method-name strings it accepts. ModuleIDs holds the ID constants, which
 * GetModuleDll switches on and turns into a file name through an implicit string conversion.
 * MTDNames holds method names shared across modules. Each Mod_* class pairs one ID with a Path,
 * which is either the ID alone or a parent module's ID, a backslash and the ID, and with MTD_
 * constants drawn mostly from MTDNames. All values are fixed strings, and nothing here keeps
 * state.
 */
using System;

using System.IO;
using System.Windows.Forms;

using CalvaTro;
using CalvaTro.FrameworkUI;
using CalvaTro.FrameworkInterfaces;
using System.Runtime.Serialization.Formatters.Binary;

namespace Utils
{
    /// <summary>
    /// This class contains the identifiers of the application modules
    /// </summary>
    internal sealed class ModuleIDs
    {
         
        /// <summary>
        /// Being const, these values can serve as case labels in GetModuleDll, where two constants
        /// with equal text would collide at compile time if both were listed. _Framework has no
        /// case in that switch, so it maps to an empty DLL name.
        /// </summary>
        public const string _Framework                      = "Framework";
        
        public const string _Home                           = "idHome";

        /// <summary>
        /// Overview_Framework is also the parent segment in the Path of every Mod_Analyze_* class
        /// and of Mod_Dashboard_Statistics.
        /// </summary>
        public const string Overview_Framework              = "idOverviewFramework";
        public const string Status_StatisticsUI             = "idStatusStatistics";
        public const string Analyze_ViewByComputers         = "idAnalyzeByComputers";
        public const string Analyze_ViewHistory              = "idAnalyzeHistory";
        public const string AnalyzeCat_Vulnerabilities      = "idAnalyzeCat_Vulns";
        public const string AnalyzeCat_SystemPatches        = "idAnalyzeCat_Patches";
        public const string AnalyzeCat_Ports                = "idAnalyzeCat_Ports";
        public const string AnalyzeCat_Hardware             = "idAnalyzeCat_Hardware";
        public const string AnalyzeCat_Software             = "idAnalyzeCat_Software";
        public const string AnalyzeCat_SystemInfo           = "idAnalyzeCat_SysInfo";


        /// <summary>
        /// _AuditSetup and the *UI constants have no "id" prefix. Nothing in this file depends on
        /// the prefix, since lookups compare whole strings.
        /// </summary>
        public const string _AuditSetup                     = "StartScanUI";
        public const string Scan_SecurityScanner            = "idSecurityScanner";
        
        public const string RemediationCenter               = "idRemediate";
        public const string Remediation_RemoteDesktopConnections         = "idRemoteDesktopConnections";
        public const string Remediation_RemediationJobs     = "idRemediationJobs";

        /// <summary>
        /// The Activity_* IDs are not prefixed with _Activity in their Mod_* paths, so each of
        /// those paths is the bare ID.
        /// </summary>
        public const string _Activity                       = "idOperations";
        public const string Activity_SecurityScans          = "idOperationsScans";
        public const string Activity_MSUpdatesDownload      = "idOperationsDownloads";
        public const string Activity_RemediationJobs        = "idOperationsDeploys";
        public const string Activity_ProductUpdates         = "idOperationsUpdates";
        
        /// <summary>
        /// _ReporterFramework is both the ID and the whole Path of Mod_Reporting_RealTimeReports.
        /// </summary>
        public const string _ReporterFramework              = "idReporterFramework";

        
        /// <summary>
        /// _Configuration, like _Utilities, maps to "cproxy.dll", while the Config_* IDs below each
        /// resolve on their own.
        /// </summary>
        public const string _Configuration                  = "idConfiguration"; 
        

        /// <summary>
        /// Config_ManageAgents resolves to its own "manageagents.dll" rather than the "cproxy.dll"
        /// of _Configuration.
        /// </summary>
        public const string Config_ManageAgents             = "idManageAgents";

        
        /// <summary>
        /// The four scan profile IDs share one case group in GetModuleDll, and all resolve to
        /// "geninfo.dll".
        /// </summary>
        public const string Config_ScanProfiles             = "idScanProfiles";
        public const string Config_ScanProfiles_Complete    = "idScanProfiles_Complete";
        public const string Config_ScanProfiles_Vulnerability   = "idScanProfiles_Vulnerability";
        public const string Config_ScanProfiles_NSAudit     = "idScanProfiles_NSAudit";
        /// <summary>
        /// Config_ScheduleScanUI sits with the scan profile IDs but resolves to
        /// "PagePartProxy.dll", not "geninfo.dll".
        /// </summary>
        public const string Config_ScheduleScanUI           = "ScheduleScanUI";

        public const string Config_AppsInventory            = "idAppsInventory";

        public const string Config_AutoUninstallValidation  = "idAutoUninstallValidation";

        /// <summary>
        /// Of these three, only Config_PatchAutodownloadUI goes to "PagePartProxy.dll". The other
        /// two map to "geninfo.dll" and "remediationdeployment.dll".
        /// </summary>
        public const string Config_SecurityUpdates          = "idRemediationMsUpdates";
        public const string Config_PatchAutodownloadUI      = "PatchAutodownloadUI";
        public const string Config_RemediationDeployment    = "idRemediationDeployment";

        /// <summary>
        /// These three share one case group in GetModuleDll.
        /// </summary>
        public const string Config_AlerterOptionsUI         = "AlerterOptionsUI";
        public const string Config_MaintenanceUI            = "MaintenanceUI";
        public const string Config_ProgramUpdatesUI         = "ProgramUpdatesUI";

        public const string Config_General                  = "idGeneral";
        /// <summary>
        /// Both constants resolve to "PagePartProxy.dll". Config_DORVALIXLicense is also the ID and
        /// the whole Path of Mod_Config_General_Licensing.
        /// </summary>
        public const string Config_DORVALIXVersion              = "DORVALIXVersion";
        public const string Config_DORVALIXLicense              = "DORVALIXLicense";

        
        /// <summary>
        /// Every Tools_* ID falls in one case group and resolves to "PagePartProxy.dll", so the DLL
        /// name alone cannot tell these tools apart.
        /// </summary>
        public const string _Utilities                      = "idTools";
        public const string Tools_DNSLookUpUI               = "DNSLookUpUI";
        public const string Tools_TraceRouteUI              = "TraceRouteUI";
        public const string Tools_WhoIsClientUI             = "WhoIsClientUI";
        public const string Tools_EnumerateComputersUI      = "EnumerateComputersUI";
        public const string Tools_EnumerateUsersUI          = "EnumerateUsersUI";
        public const string Tools_SNMPAuditUI               = "SNMPAuditUI";
        public const string Tools_SNMPWALK_UI               = "SNMPWALK_UI";
        public const string Tools_SQLAuditUI                = "SQLAuditUI";

        
        
    }

    /// <summary>
    ///  static method for obtaining the module dll name given module id => 
    ///  GetModuleDll(moduleID) or using the string operator
    ///  string dllName = GetModuleDll(moduleID);
    /// </summary>
    internal class GetModuleDll
    {

        /// <summary>
        /// Set exactly once, by the constructor. Every branch of the switch assigns it, so it is
        /// never null after construction.
        /// </summary>
        private string dll;

        /// <summary>
        /// Resolves the DLL name eagerly in the constructor, so the object only carries the result
        /// until it is read back through the implicit string conversion. For example, string dll =
        /// new GetModuleDll(ModuleIDs.AnalyzeCat_Ports) yields "analyzecatports.dll".
        /// </summary>
        public GetModuleDll(string moduleID)
        {
            // String switch matching is exact and case-sensitive, so "IDHOME" does not match _Home
            // and lands in default. A null moduleID matches no case label and also lands in
            // default.
            switch (moduleID)
            {

                // Case labels use the ModuleIDs constants rather than literals, so changing a
                // value's text there updates this lookup as well. For example, "idHome" resolves
                // to "welcomepage.dll".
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

                
                // The AnalyzeCat_* cases follow the category IDs one to one, each with its own
                // analyzecat*.dll file.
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

                // Scan_SecurityScanner, Config_ScheduleScanUI, Config_PatchAutodownloadUI, the
                // alerter, maintenance and program update IDs, both DORVALIX IDs and all Tools_*
                // IDs share this one file name, so only the module ID tells them apart.
                case ModuleIDs.Scan_SecurityScanner:
                    {
                        dll = "PagePartProxy.dll";
                        break;
                    }
                
                // Each section ends with break because C# requires a section to end in a jump.
                // Deleting one is a compile error, not a silent fall-through.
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
                    
                // _Activity maps to "operations.dll", and each Activity_* child maps to its own
                // operations*.dll file.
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
                                
                // "idReporterFramework" resolves to "reporterframework.dll", the DLL behind
                // Mod_Reporting_RealTimeReports.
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
                    

                // Stacked labels share one body. C# forbids falling through from a non-empty
                // section, so grouping the labels is how these four IDs share the assignment.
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
                    
                // Config_AppsInventory and Config_AutoUninstallValidation each have a dedicated
                // DLL.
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

                // Config_SecurityUpdates, Config_General and the scan profile IDs all resolve to
                // "geninfo.dll".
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


                // This uses the same grouped-label pattern as the scan profiles: the alerter,
                // maintenance and program update pages all resolve to "PagePartProxy.dll".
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

                
                                    
                // The eight tool labels share one section. Adding a tool means adding a ModuleIDs
                // constant and a label here, otherwise the new ID resolves to "".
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
                
                
                // Any ID without a case, including ModuleIDs._Framework, null or misspelt text,
                // yields the empty string rather than an exception, so an empty result is the only
                // sign that an ID was not recognised.
                default:
                    {
                        dll = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Lets a GetModuleDll instance stand wherever a string is expected. The conversion reads
        /// obj.dll directly, so converting a null reference throws NullReferenceException.
        /// </summary>
        public static implicit operator string(GetModuleDll obj)
        {
            return obj.dll;
        }

    }
    
    /// <summary>
    /// This class contains the method descriptors for all internal calls done in shell
    /// </summary>
    internal class MTDNames
    {
        /// <summary>
        /// Each value is a method name that the Mod_* classes reuse as const MTD_ fields, which
        /// compile to the same literal text. IDS_PrepareScan and IDS_FromFramework contain spaces,
        /// unlike the other entries.
        /// </summary>
        public const string IDS_GenerateReportFromCurrentView   = "GenerateReportFromCurrentView";
        public const string IDS_DeleteDeployments               = "DeleteDeployments";  
        public const string IDS_FromFramework                   = "from framework";
        public const string IDS_GroupByField                    = "GroupByField";         
        public const string IDS_OpenRDC                         = "OpenRemoteDesktopConnection";        
        public const string IDS_PrepareRemediation              = "PrepareRemediation";
        public const string IDS_PrepareScan                     = "Prepare Scan";
        public const string IDS_RecountAgents                   = "RecountAgents";
        public const string IDS_Refresh                         = "Refresh";   
        /// <summary>
        /// The text of IDS_RefreshAgentsStatus is "ScanStatusRefresh", not a form of its own name.
        /// Mod_Config_ManageAgents exposes it as MTD_RefreshAgentStatus.
        /// </summary>
        public const string IDS_RefreshAgentsStatus             = "ScanStatusRefresh";
        public const string IDS_RefreshLicenseData              = "RefreshLicenseData";     
        public const string IDS_RefreshLiveStatus               = "RefreshLiveStatus";
        public const string IDS_RefreshOnDbChanged              = "RefreshOnDBChanged";  
        public const string IDS_DbChangeStarted                 = "DBChangeStarted";  
        public const string IDS_DbChangeEnded                   = "DBChangeEnded";  
        public const string IDS_SelEntry                        = "SelectEntry";
        public const string IDS_SelCategory                     = "SelectCategory";
        public const string IDS_SelReport                       = "SelectReport";
        public const string IDS_SelectHighestVulnType           = "SelectHighestVulnType";
        public const string IDS_SelectVuln                      = "SelectVuln";        
        public const string IDS_SysColorsChanged                = "SystemColorChanged";
        public const string IDS_Initialize                      = "Initialize";
        /// <summary>
        /// Every Mod_* class except Mod_Action_Scan_SecurityScanner, Mod_Config_ManageAgents and
        /// Mod_Config_RemediationDeployments exposes this value as MTD_Show.
        /// </summary>
        public const string IDS_Show                            = "Show";  
        public const string IDS_Search                          = "Search";
        public const string IDS_CheckUnapprovedPatches          = "CheckUnapprovedPatches";
        public const string IDS_RefreshRemediationJobs          = "RefreshRemediationJobs";
        public const string IDS_ScanSessionEnded                = "ScanSessionEnded";
        public const string IDS_GenerateFromDashboard           = "GenerateFromDashboard";
        public const string IDS_SearchPrefill                   = "Search_Prefill";
    }
    
    
    /// <summary>
    /// Home module
    /// </summary>
    internal class Mod_Home
    {        
        /// <summary>
        /// ID is a read-only static property rather than a const, so it cannot be a case label, but
        /// it always returns the ModuleIDs constant. Path here is the bare ID, "idHome".
        /// </summary>
        public static string ID   { get { return ModuleIDs._Home; } }
        public static string Path { get { return ID; } }

        /// <summary>
        /// Mod_Home is the only class here that exposes MTD_Initialize.
        /// </summary>
        public const string MTD_Show        = MTDNames.IDS_Show;
        public const string MTD_Initialize  = MTDNames.IDS_Initialize;
    }
    #region Dashboard Tab
    /// <summary>
    /// Overview
    /// </summary>
    internal class Mod_Dashboard_OverviewFramework
    {
        public static string ID { get { return ModuleIDs.Overview_Framework; } }
        /// <summary>
        /// This is a top-level path: Path equals the ID, "idOverviewFramework", and the same ID
        /// prefixes the statistics and analyze paths.
        /// </summary>
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// This is the only class here that exposes the report-from-current-view method.
        /// </summary>
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;
    }

    /// <summary>
    /// Security Status Overview
    /// </summary>
    internal class Mod_Dashboard_Statistics
    {
        public static string ID { get { return ModuleIDs.Status_StatisticsUI; } }
        /// <summary>
        /// Path is rebuilt on each read by joining the parent ID with a single backslash (the @
        /// keeps "\" literal), giving "idOverviewFramework\idStatusStatistics".
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    #endregion
    #region Analyze Tab
    /// <summary>
    /// Computers Categorization
    /// </summary>
    internal class Mod_Analyze_Computers
    {
        public static string ID { get { return ModuleIDs.Analyze_ViewByComputers; } }
        /// <summary>
        /// This uses the same parent prefix as Statistics, giving
        /// "idOverviewFramework\idAnalyzeByComputers".
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_SelectCategory = MTDNames.IDS_SelCategory;
        /// <summary>
        /// Mod_Analyze_Computers is the only class here with MTD_SelectCategory and
        /// MTD_GroupByField.
        /// </summary>
        public const string MTD_GroupByField = MTDNames.IDS_GroupByField;
    }

    /// <summary>
    /// Overview by Security Updates
    /// </summary>
    internal class Mod_Analyze_SysPatches
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_SystemPatches; } }
        /// <summary>
        /// Gives "idOverviewFramework\idAnalyzeCat_Patches", while the DLL for the same ID is
        /// "analyzecatpatches.dll".
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }
        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
    }

    /// <summary>
    /// Overview by Vulnerabilities
    /// </summary>
    internal class Mod_Analyze_Vulns
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_Vulnerabilities; } }
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }
        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        /// <summary>
        /// Mod_Analyze_Vulns alone adds vulnerability-specific methods on top of SelectEntry and
        /// Show.
        /// </summary>
        public const string MTD_SelectHighestVulnType = MTDNames.IDS_SelectHighestVulnType;
        public const string MTD_SelectVuln = MTDNames.IDS_SelectVuln;
        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Overview by Ports
    /// </summary>
    internal class Mod_Analyze_Ports
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_Ports; } }
        /// <summary>
        /// Ports, Software, Hardware and SysInfo follow one pattern: a parent-prefixed Path plus
        /// only SelectEntry and Show.
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;        
    }

    /// <summary>
    /// Overview by Software
    /// </summary>
    internal class Mod_Analyze_Software
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_Software; } }
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;      
    }

    /// <summary>
    /// Overview by Hardware
    /// </summary>
    internal class Mod_Analyze_Hardware
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_Hardware; } }
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;        
    }

    /// <summary>
    /// Overview by System Information
    /// </summary>
    internal class Mod_Analyze_SysInfo
    {
        public static string ID { get { return ModuleIDs.AnalyzeCat_SystemInfo; } }
        /// <summary>
        /// Gives "idOverviewFramework\idAnalyzeCat_SysInfo", while the DLL for this ID is
        /// "analyzecatsysteminformation.dll".
        /// </summary>
        public static string Path { get { return Mod_Dashboard_OverviewFramework.ID + @"\" + ID; } }

        public const string MTD_SelectEntry = MTDNames.IDS_SelEntry;
        public const string MTD_Show = MTDNames.IDS_Show;      
    }
    #endregion
    #region Action/Scan Tab
    /// <summary>
    /// Security Audit Wizard
    /// </summary>
    internal class Mod_Action_Scan
    {
        public static string ID { get { return ModuleIDs._AuditSetup; } }
        /// <summary>
        /// Path is the bare ID "StartScanUI", which is also the base name of its DLL,
        /// "StartScanUI.dll".
        /// </summary>
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_PrepareScan = MTDNames.IDS_PrepareScan;
    }

    /// <summary>
    /// Security Scanner
    /// </summary>
    internal class Mod_Action_Scan_SecurityScanner
    {
        public static string ID { get { return ModuleIDs.Scan_SecurityScanner; } }
        public static string Path { get { return ID; } }

        /// <summary>
        /// MTD_Showshutdown holds the same text as Mod_Action_Scan.MTD_PrepareScan, "Prepare Scan".
        /// </summary>
        public const string MTD_Showshutdown = MTDNames.IDS_PrepareScan;
    }
    #endregion
    #region Activity Tab
    /// <summary>
    /// Remediation Center
    /// </summary>
    internal class Mod_Action_Remediate
    {
        public static string ID { get { return ModuleIDs.RemediationCenter; } }
        /// <summary>
        /// This ID is the parent segment for the remediation jobs and remote desktop paths below,
        /// and it resolves to "remediationcenter.dll".
        /// </summary>
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_PrepareRemediation = MTDNames.IDS_PrepareRemediation;
    }

    /// <summary>
    /// Remediation Jobs
    /// </summary>
    internal class Mod_Action_Remediate_RemediationJobs
    {        
        public static string ID { get { return ModuleIDs.Remediation_RemediationJobs; } }
        /// <summary>
        /// The nested path is "idRemediate\idRemediationJobs". Mod_Action_Activity_Remediations
        /// exposes the same five method names under a bare ID.
        /// </summary>
        public static string Path { get { return Mod_Action_Remediate.ID + @"\" + ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;
        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;
    }

    /// <summary>
    /// Remote Desktop
    /// </summary>
    internal class Mod_Action_Remediate_RDP
    {
        public static string ID { get { return ModuleIDs.Remediation_RemoteDesktopConnections; } }
        public static string Path { get { return Mod_Action_Remediate.ID + @"\" + ID; } }

        /// <summary>
        /// MTD_OpenRDC is a literal defined here rather than taken from MTDNames.
        /// </summary>
        public const string MTD_OpenRDC = "OpenRemoteConnection";
        public const string MTD_Show = MTDNames.IDS_Show;
    }
    #endregion
    #region Operations Tab
    /// <summary>
    /// Activity Scans
    /// </summary>
    internal class Mod_Action_Activity_Scans
    {        
        public static string ID { get { return ModuleIDs.Activity_SecurityScans; } }
        /// <summary>
        /// Activity scans sit at a top-level path, the bare "idOperationsScans", not under the
        /// _Activity ID.
        /// </summary>
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// MTD_RefreshLiveStatus is shared with Mod_Config_ManageAgents, and both carry
        /// "RefreshLiveStatus".
        /// </summary>
        public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }

    /// <summary>
    /// Activity Remediations
    /// </summary>
    internal class Mod_Action_Activity_Remediations
    {        
        public static string ID { get { return ModuleIDs.Activity_RemediationJobs; } }
        /// <summary>
        /// The bare path is "idOperationsDeploys", and its DLL is "operationsdeployments.dll".
        /// </summary>
        public static string Path { get { return ID; } }
        
        public const string MTD_Show = MTDNames.IDS_Show;        
        public const string MTD_RecountAgents = MTDNames.IDS_RecountAgents;
        public const string MTD_DeleteDeployments = MTDNames.IDS_DeleteDeployments;

        public const string MTD_RefreshJobs = MTDNames.IDS_RefreshRemediationJobs;
        public const string MTD_ScanSessionEnded = MTDNames.IDS_ScanSessionEnded;

    }

    /// <summary>
    /// The ID is "idOperationsUpdates", Path equals the ID, and the DLL is "operationsupdates.dll".
    /// </summary>
    internal class Mod_Activity_ProductUpdates
    {
        public static string ID { get { return ModuleIDs.Activity_ProductUpdates; } }
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// The text of MTD_InitializeYellowBar is "ShowUpdatesBar", a literal not listed in
        /// MTDNames.
        /// </summary>
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";
    }
    #endregion
    #region Reporting Tab
    /// <summary>
    /// Real-Time Reporting
    /// </summary>
    internal class Mod_Reporting_RealTimeReports
    {        
        public static string ID { get { return ModuleIDs._ReporterFramework; } }
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
        /// <summary>
        /// ReloadSearchOptions, GenerateReportForCurrentScan and SelectScanFromReporting are
        /// literals here, and the other reporting methods come from MTDNames.
        /// </summary>
        public const string MTD_ReloadSearchOptions = "ReloadSearchOptions";
        public const string MTD_SelectReport = MTDNames.IDS_SelReport;
        public const string MTD_GenereateOverviewReport = MTDNames.IDS_GenerateFromDashboard;        
        public const string MTD_SearchPrefill = MTDNames.IDS_SearchPrefill;
        public const string MTD_Search = MTDNames.IDS_Search;
        public const string MTD_GenRepForCurrentScan = "GenerateReportForCurrentScan";
        public const string MTD_SelectScanFromReporting = "SelectScanFromReporting";
    }
    #endregion
    #region Configuration
    /// <summary>
    /// Manage Agents
    /// </summary>
    internal class Mod_Config_ManageAgents
    {        
        public static string ID { get { return ModuleIDs.Config_ManageAgents; } }
        /// <summary>
        /// Mod_Config_ManageAgents has no MTD_Show; its only two methods are the status refreshes.
        /// </summary>
        public static string Path { get { return ID; } }
        public const string MTD_RefreshAgentStatus = MTDNames.IDS_RefreshAgentsStatus;
        public const string MTD_RefreshLiveStatus = MTDNames.IDS_RefreshLiveStatus;
    }

    /// <summary>
    /// LanGuard licensing
    /// </summary>
    internal class Mod_Config_General_Licensing
    {
        /// <summary>
        /// Path is the bare "DORVALIXLicense".
        /// </summary>
        public static string ID { get { return ModuleIDs.Config_DORVALIXLicense; } }
        public static string Path { get { return ID; } }

        public const string MTD_Show = MTDNames.IDS_Show;
    }

    /// <summary>
    /// Remediation/Deployments
    /// </summary>
    internal class Mod_Config_RemediationDeployments
    {
        public static string ID { get { return ModuleIDs.Config_RemediationDeployment; } }
        public static string Path { get { return ID; } }

        /// <summary>
        /// This is the only method exposed for remediation deployment, and the module's ID resolves
        /// to "remediationdeployment.dll".
        /// </summary>
        public const string MTD_CheckUnapprovedPatches = MTDNames.IDS_CheckUnapprovedPatches;
    }
    #endregion
}
