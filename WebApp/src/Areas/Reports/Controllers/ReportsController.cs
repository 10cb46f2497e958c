/*
 * Serves the reports area: it records a context for each opened report, asks the WCF reporter
 * service to build the report, loads the returned document file into a DevExpress report and
 * caches it in that context for later views, page-count polls and exports. Contexts live in a
 * static list shared by every request and user, so a client calls InitializeReport (or
 * GenerateHistoryReport, which adds its own) before any generation call with the same UID, and
 * ReportTabClosed to stop generation and drop it. When the service returns only part of a report,
 * a background thread keeps fetching newer partial files and swaps them into the cached context.
 * Custom report settings arrive as JSON, are applied to a copy of the stored definition from a
 * session-held RepOP and saved through CustomReports, after which the definitions and the tree XML
 * are reloaded.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Reports.Models;
using ReporterOP;
using DevExpress.XtraReports.UI;
using WebApp.Helpers;
using WebApp.OperationalPart;
using WebApp.Models;
using System.IO;
using WcfServiceReference.ReporterServiceReference;
using DevExpress.Web.Mvc;
using System.Reflection;
using Logging;
using Configuration;
using ReportFilter = ReporterOP.ReportFilter;
using WebApp.Controllers;
using Dependency;
using WebApp.Areas.Dashboard.Models.History;
using System.Xml.Serialization;
using System.Threading;
using System.Xml;
using System.Text;

namespace WebApp.Areas.Reports.Controllers
{
    /// <summary>
    /// Read-only session state lets ASP.NET run requests from one session side by side, so
    /// page-count polls can be answered while a long generation request from the same session is
    /// still running.
    /// </summary>
    [SessionState(System.Web.SessionState.SessionStateBehavior.ReadOnly)]
    public class ReportsController : WebApp.Areas.Dashboard.Controllers.BaseController
    {
        #region Properties

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #region Multithread

        /// <summary>
        /// Taken around additions to contexts, around index replacements in UpdateReportContexts
        /// and around the page count write in GetReport.
        /// </summary>
        private static object contextsLock = new object();

        #endregion
        #region Reports Context

        /// <summary>
        /// Static, so one list spans all users and requests in the application. Each open report
        /// tab has an entry keyed by ReportUID, and each history view has one whose UID is
        /// IDS_HistoryReportID, "_", the user session id, "_" and the creation ticks. While an
        /// entry is present, its background partial-generation loop keeps running.
        /// </summary>
        private static List<ReportContext> contexts = new List<ReportContext>();

        /// <summary>
        /// Set by ClearHistoryReportCache and read by GenerateHistoryReport, which discards the
        /// existing history context and then resets the flag. Being static, one call affects
        /// whichever history request arrives next, whatever its session.
        /// </summary>
        private static bool cacheMustBeCleared = false;

        #endregion

        #region Report Constants
        /// <summary>
        /// Report node IDs, compared with NodeObject.id only through the improvedReports set below.
        /// </summary>
        private const string CR03Services = "CR03_Services";
        private const string R04SoftwareAudit = "R04_SoftwareAudit";
        private const string CR10PatchingStatus1 = "CR10_PatchingStatus_1";
        private const string CR03MobileDevicePolicies = "CR03_MobileDevicePolicies";
        private const string R03FullReport = "R03_FullReport";
        private const string R05ScanHistory = "R05_ScanHistory";
        private const string CR10PatchingStatus3 = "CR10_PatchingStatus_3";
        private const string CR07NewDevices = "CR07_New_Devices";
        private const string R11MobileDeviceAudit = "R11_MobileDeviceAudit";
        private const string R13SitesSummary = "R13_SitesSummary";
        private const string R01ComputerSecurityOverview = "R01_ComputerSecurityOverview";
        private const string CR02UsbDevices = "CR02_UsbDevices";
        private const string CR02AntivirusAudit = "CR02_AntivirusAudit";
        private const string R12SitesOverview = "R12_SitesOverview";
        private const string R06RemediationHistory = "R06_RemediationHistory";
        private const string CR01UnauthApps = "CR01_UnauthApps";
        private const string R07NetworkSecHistory = "R07_NetworkSecHistory";
        private const string R01NetworkSecurityOverview = "R01_NetworkSecurityOverview";
        private const string R08BaselineComparison = "R08_BaselineComparison";
        private const string CR03OpenPorts = "CR03_OpenPorts";
        private const string R02VulnerabilityStatus = "R02_VulnerabilityStatus";
        private const string R10PatchingStatus = "R10_PatchingStatus";
        private const string CR03GroupUser = "CR03_Group_User";

        /// <summary>
        /// For these IDs GetReport and ReportPartialGeneration wait 100 ms instead of 3000 ms
        /// before looking for the generated file, and UpdateReportContexts stores a ShallowCopy or
        /// the object itself rather than a Clone. The set uses the default comparer, so the match
        /// on NodeObject.id is case-sensitive.
        /// </summary>
        private static readonly HashSet<string> improvedReports = new HashSet<string>
            {
                R03FullReport,
                R05ScanHistory,
                R04SoftwareAudit,
                R08BaselineComparison,
                CR10PatchingStatus1,
                CR10PatchingStatus3,
                CR03MobileDevicePolicies,
                CR03Services,
                CR07NewDevices,
                R11MobileDeviceAudit,
                R13SitesSummary,
                R01ComputerSecurityOverview,
                CR02UsbDevices,
                CR02AntivirusAudit,
                R12SitesOverview,
                R06RemediationHistory,
                CR01UnauthApps,
                R01NetworkSecurityOverview,
                R07NetworkSecHistory,
                CR03OpenPorts,
                R02VulnerabilityStatus,
                R10PatchingStatus,
                CR03GroupUser
            };

        #endregion

        #endregion

        #region ActionResults

        public ActionResult Index()
        {
            return View();
        }

        #region HistoryReport

        public ActionResult HistoryReport()
        {
            return PartialView("HistoryReport");
        }

        #endregion

        #region ReportTab
        /// <summary>
        /// Registers a context for a new report tab with no cache, so the first GetReport call with
        /// this UID generates the report. A repeated UID adds a second entry, but lookups by Find
        /// keep returning the first one. The null result makes MVC send an empty response.
        /// </summary>
        public ActionResult InitializeReport(List<TargetEntity> selectedNodes, string reportUID, CustomReportSettings reportSettings)
        {
            ReportContext reportContext = new ReportContext
            {
                ReportUID = reportUID,
                ReportTarget = TreeListVirtualModeHelper.CreateReportTargetFromSelectedNodes(selectedNodes),
                ReportSettings = reportSettings
            };

            lock (contextsLock)
            {
                contexts.Add(reportContext);
            }

            return null;
        }

        /// <summary>
        /// The stop request is started without waiting for it to finish, so closing the tab is not
        /// held up by the service. Only the first context with the UID is removed, and an unknown
        /// UID changes nothing. Once the context is gone, the background partial-generation loop
        /// for it ends at its next check.
        /// </summary>
        public ActionResult ReportTabClosed(string reportUID)
        {
            Log.Debug(">>");

            ReporterServiceClient reporterServiceClient = new ReporterServiceClient();
            reporterServiceClient.StopReportGenerationAsync(reportUID);

            int index;
            index = contexts.FindIndex(r => r.ReportUID == reportUID);
            if (-1 != index)
            {
                contexts.RemoveAt(index);
            }

            Log.Debug("<<");

            return null;
        }

        /// <summary>
        /// Records the chosen report for the creator view and drops any report cache stored in the
        /// session under ReportCache.
        /// </summary>
        public ActionResult ReportCreator(string selectedReportId)
        {
            Session["SelectedReportId"] = selectedReportId;
            Session["ReportCache"] = null;

            return PartialView();
        }

        public ActionResult ReportGenerator(string reportUID)
        {
            return PartialView("ReportGenerator", reportUID);
        }

        public ActionResult ReportViewer()
        {
            return PartialView();
        }
        #endregion

        #region Report data

        /// <summary>
        /// Polled by the viewer while a report builds. With no matching context it answers
        /// PageCount 1 and IsFull false; PageCount can be 0 while GetReport has not yet loaded the
        /// first file.
        /// </summary>
        public JsonResult GetPageCount(string reportUID)
        {
            int pageCount;
            bool isFull;
            ReportContext reportContext = contexts.Find(r => r.ReportUID == reportUID);

            // The history viewer sends the bare history ID, so the lookup falls back to the most
            // recent context of this user session; for session 42 the prefix is
            // IDS_HistoryReportID followed by "_42_".
            if (reportContext == null && reportUID == DashboardHistorySettingsModel.IDS_HistoryReportID)
            {
                reportContext = contexts.FindLast(r => r.ReportUID.StartsWith(reportUID + "_" + GetApplicationUserSessionID() + "_"));
            }

            pageCount = reportContext == null ? 1 : reportContext.PageCount;
            isFull = reportContext != null && reportContext.IsFull;

            return Json(new { IsFull = isFull, PageCount = pageCount }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region Report generation

        /// <summary>
        /// Returns the cached report for the UID, generating it first when the context has no cache
        /// yet; with no context GetReport yields an empty XtraReport.
        /// </summary>
        public ActionResult GenerateSelectedReport(string reportUID)
        {
            ReportsModel reportsModel = new ReportsModel();
            reportsModel.Report = GetReport(reportUID);

            return PartialView("~/Areas/Reports/Views/Reports/ReportViewer.cshtml", reportsModel);
        }

        /// <summary>
        /// Keeps one history context per user session. With session 42 and ticks T the new UID is
        /// the history ID, "_42_", then T, so each rebuild gets a fresh UID while the prefix still
        /// finds the latest one.
        /// </summary>
        public ActionResult GenerateHistoryReport()
        {
            ReportsModel reportsModel = new ReportsModel();
            string historyPrefix = DashboardHistorySettingsModel.IDS_HistoryReportID + "_" + GetApplicationUserSessionID() + "_";
            string reportID = historyPrefix + DateTime.Now.Ticks;

            // FindLast picks the most recently added context when several share the prefix.
            ReportContext reportContext = contexts.FindLast(c => c.ReportUID.StartsWith(historyPrefix));

            if (reportContext == null)
            {
                AddReportContext(reportID);
            }
            else if (ComputerTreeController.SelectionChanged || cacheMustBeCleared)
            {
                // When the computer tree selection changed or a cache clear was requested, the old
                // context is emptied, its generation stopped synchronously and it is removed,
                // which also ends its background loop; a new context with the new UID replaces it
                // and both flags are reset.
                reportContext.PageCount = 0;
                reportContext.ReportCache = null;
                new ReporterServiceClient().StopReportGeneration(reportContext.ReportUID);

                contexts.Remove(reportContext);
                AddReportContext(reportID);
                ComputerTreeController.SelectionChanged = false;
                cacheMustBeCleared = false;
            }
            else
            {
                // Reusing the existing UID makes GetReport return its cache without asking the
                // service again.
                reportID = reportContext.ReportUID;
            }

            reportsModel.Report = GetReport(reportID);

            return PartialView("~/Areas/Reports/Views/Reports/ReportViewer.cshtml", reportsModel);
        }

        /// <summary>
        /// Only marks the history cache as stale; the context is replaced on the next
        /// GenerateHistoryReport call.
        /// </summary>
        public void ClearHistoryReportCache()
        {
            cacheMustBeCleared = true;
        }

        /// <summary>
        /// Returns whatever report is currently cached, never starting generation, so the viewer
        /// can pick up pages the background thread has loaded since the last request. The history
        /// ID falls back to the session's latest history context as in GetPageCount.
        /// </summary>
        public ActionResult ReloadSelectedReport(string reportUID)
        {
            ReportsModel reportsModel = new ReportsModel();

            ReportContext reportContext = contexts.Find(r => r.ReportUID == reportUID);

            if (reportContext == null && reportUID == DashboardHistorySettingsModel.IDS_HistoryReportID)
            {
                reportContext = contexts.FindLast(r => r.ReportUID.StartsWith(reportUID + "_" + GetApplicationUserSessionID() + "_"));
            }

            reportsModel.Report = reportContext.ReportCache;

            return PartialView("~/Areas/Reports/Views/Reports/ReportViewer.cshtml", reportsModel);
        }

        /// <summary>
        /// Uses the cached report when there is one, otherwise generates it, and passes it to the
        /// DevExpress viewer extension to build the export response from the current request.
        /// </summary>
        public ActionResult ExportReportViewer(string reportUID)
        {
            XtraReport report = GetReport(reportUID);

            return ReportViewerExtension.ExportTo(report);
        }

        #endregion
        #region Report Tree View

        /// <summary>
        /// A node with no parentID is a category and gets the category view; any other node shows
        /// the settings view for the report found by id, using the result of Clone on the stored
        /// definition.
        /// </summary>
        public ActionResult ReportsTreeSelectionChanged(string id, string parentID, string text, int complianceGroup)
        {
            Session["SelectedReportID"] = id;
            RepOP repOP;


            // RepOP is built and loaded once per session and then reused from the session; the
            // other methods that need it follow the same pattern.
            if (Session["RepOP"] == null)
            {
                repOP = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                repOP.LoadReportsData();
                Session["RepOP"] = repOP;
            }
            else
            {
                repOP = (RepOP)Session["RepOP"];
            }

            if (String.IsNullOrEmpty(parentID))
            {
                // Category
                ReportCategoryModel reportCategoryModel = new ReportCategoryModel(text, (UtilsOP.CompliancyGroup)complianceGroup, repOP);
                Session["ReportCategoryModel"] = reportCategoryModel;

                return PartialView("ReportSettings/ReportCategoryContent", reportCategoryModel);
            }

            ReportData report = RepOP.GetReportData(id, repOP).Clone();

            return PartialView("ReportSettings/ReportSettingsView", report);
        }
        #endregion

        #region Report Settings
        /// <summary>
        /// Saves the settings of a report node. A custom report whose name is unchanged is simply
        /// updated; otherwise a new definition is built from the selected report for the current
        /// user, then an "Add" of an existing name overwrites that report, a "Rename" updates the
        /// selected one unless the name is taken, and any other operation creates a new custom
        /// report.
        /// </summary>
        public ActionResult SaveCustomReport(string reportSettingsString, string operationType)
        {
            // Returned unchanged when the id is unknown or an exception is caught, so the client
            // then gets a JSON empty string.
            JsonResult jsonResult = Json(string.Empty, JsonRequestBehavior.AllowGet);

            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings() { ContractResolver = new SpecialContractResolver() };
                CustomReportSettings reportSettings = JsonConvert.DeserializeObject<CustomReportSettings>(reportSettingsString, settings);

                RepOP repOP = null;

                if (Session["RepOP"] == null)
                {
                    repOP = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                    repOP.LoadReportsData();
                    Session["RepOP"] = repOP;
                }
                else
                {
                    repOP = (RepOP)Session["RepOP"];
                }

                ReportData report = RepOP.GetReportData(reportSettings.NodeObject.id, repOP);
                AuthorizationPrincipal authorizationPrincipal = WebApp.Helpers.AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
                // Node text equal to the stored name means the user kept the name of an existing
                // custom report, so the settings go through the plain update path.
                if (report != null && report.Custom && reportSettings.NodeObject.text.Equals(report.Name))
                {
                    // Modify custom report
                    jsonResult = (JsonResult)SaveReportSettings(reportSettingsString);
                }
                else
                    if (report != null)
                    {
                        // Create custom report based on current report
                        ReportData newReportData = report.Clone();

                        newReportData.User = authorizationPrincipal.Name;
                        newReportData.Name = reportSettings.NodeObject.text;
                        newReportData.Description = reportSettings.NodeObject.Description;
                        newReportData.ReportItems = reportSettings.ReportItems;
                        newReportData.Filters = reportSettings.Filters;
                        newReportData.Groupers = reportSettings.Groupers;

                        ReportSettingsHelper.ProcessReportFilters(newReportData.Filters);
                        
                        // Custom reports hang off their standard parent, and a standard report is
                        // its own parent, so both cases search the same CustomReports list.
                        ReportData parentReportData = report.ParentReport == null ? report : report.ParentReport;
                        // The name match ignores case while the user must match exactly; for the
                        // same user "weekly" finds an existing "Weekly".
                        ReportData sameNameReport = parentReportData.CustomReports.Find(p => String.Compare(p.Name, newReportData.Name, true) == 0 && p.User == newReportData.User);

                        // The node id is switched to the existing report so
                        // SaveCustomReportSettings overwrites it instead of adding a second report
                        // of that name; this returns early, and that method does its own reload.
                        if (sameNameReport != null && operationType == "Add")
                        {
                            reportSettings.NodeObject.id = sameNameReport.ID;
                            return SaveCustomReportSettings(reportSettings);
                        }

                        if (operationType == "Rename")
                        {
                            // A clash counts only when a different report holds the name, so
                            // changing just the letter case of the same report's name is allowed.
                            if (sameNameReport != null && sameNameReport.ID != report.ID)
                            {
                                jsonResult = Json(
                                    new
                                    {
                                        Result = false,
                                        Node = reportSettings.NodeObject,
                                        rrort = ReportsResources.ReportFrameworkResources.IDS_NewRepErrorAlreadyExists
                                    },
                                    JsonRequestBehavior.AllowGet
                                    );
                            }
                            else
                            {
                                CustomReports.UpdateCustomReport(report, newReportData);
                                jsonResult = Json( new { Result = true, Message = string.Empty, Node = reportSettings.NodeObject }, JsonRequestBehavior.AllowGet);
                            }
                        }
                        else
                        {
                            ReportData newCustomReport;
                            // CreateCustomStandardReport hands the new report back through the out
                            // parameter, whose ID and ParentReport fill the node returned to the
                            // client.
                            CustomReports.CreateCustomStandardReport(report, out newCustomReport, newReportData, reportSettings.NodeObject.text, reportSettings.NodeObject.Description);
                            Session["RepOP"] = repOP;
                            reportSettings.NodeObject.id = newCustomReport.ID;
                            //Send the this id in the node in order to define the parent node primarily, it could be effected by the text filter
                            reportSettings.NodeObject.parentID = newCustomReport.ParentReport == null ? reportSettings.NodeObject.id : newCustomReport.ParentReport.ID;
                            reportSettings.NodeObject.Custom = true;
                            reportSettings.NodeObject.hasChildren = false;

                            jsonResult = Json(new { Result = true, Message = string.Empty, Node = reportSettings.NodeObject }, JsonRequestBehavior.AllowGet);
                        }
                        // Reloading after a rename or create makes later GetReportData lookups see
                        // the change, and the tree XML is refreshed on the shared
                        // ReportsTreeHelper instance.
                        repOP.LoadReportsData();

                        ReportsTreeHelper.Instance.LoadReportsDataXml();
                    }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return jsonResult;
        }

        /// <summary>
        /// Deserializes the settings with the same contract resolver and delegates; if
        /// deserialization throws, the default Result false is returned.
        /// </summary>
        public ActionResult SaveReportSettings(string reportSettingsString)
        {
            JsonResult jsonResult = Json(new
            {
                Result = false,
                Message = string.Empty
            },
            JsonRequestBehavior.AllowGet);

            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings() { ContractResolver = new SpecialContractResolver() };
                CustomReportSettings reportSettings = JsonConvert.DeserializeObject<CustomReportSettings>(reportSettingsString, settings);

                jsonResult = SaveCustomReportSettings(reportSettings);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return jsonResult;
        }

        #region Custom Report Toolbar

        /// <summary>
        /// Removes a custom report from its parent's list and has the parent save its settings. An
        /// unknown id still answers Result true; a report with no ParentReport throws inside the
        /// try block, and the catch answers Result false.
        /// </summary>
        public ActionResult RemoveCustomReport(string reportID)
        {
            JsonResult jsonResult = Json(new
            {
                Result = true,
                Message = ""
            },
           JsonRequestBehavior.AllowGet);

            try
            {
                RepOP repOP = null;

                if (Session["RepOP"] == null)
                {
                    repOP = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                    repOP.LoadReportsData();
                    Session["RepOP"] = repOP;
                }
                else
                {
                    repOP = (RepOP)Session["RepOP"];
                }

                ReportData customReportData = RepOP.GetReportData(reportID, repOP);

                if (customReportData != null)
                {
                    ReportData parentReportData = customReportData.ParentReport;
                    parentReportData.CustomReports.Remove(customReportData);
                    parentReportData.OnSaveSettings();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);

                jsonResult = Json(new
                {
                    Result = false,
                    Message = string.Empty
                },
                JsonRequestBehavior.AllowGet);
            }

            return jsonResult;
        }

        #endregion
        #endregion

        #region WarningMessages

        public bool OnlyBaselineComputerSelected(long computerID)
        {
            return TreeListVirtualModeHelper.IsOnlyComputerSelected(computerID, GetApplicationUserSessionID());
        }

        /// <summary>
        /// A baseline id of -1 is replaced by the first computer from the database, or by 1 when
        /// there is none. The count is stored in the session and read back from there.
        /// </summary>
        public int GetComputerTreeSelectionCount(long baselineComputerID)
        {
            if (baselineComputerID == -1)
            {
                List<ReporterOP.QAndFUtils.ComputerInfo> computers = ReportSettingsHelper.GetComputersFromDB();

                if (computers != null && computers.Count > 0)
                {
                    baselineComputerID = computers[0].ID;
                }
                else
                {
                    baselineComputerID = 1;
                }
            }

            Session["SelectedComputerCount"] = TreeListVirtualModeHelper.GetComputerTreeSelectionCount(
                                                                GetApplicationUserSessionID(),
                                                                baselineComputerID);
            
            return (int)Session["SelectedComputerCount"];
        }
        #endregion

        #region CustomReportSettings

        public double GetBaselineGenerationSecondsPerComputer()
        {
            return ReportGenerationHelper.GetBaselineGenerationSecondsPerComputer();
        }
        #endregion

        public ActionResult GetCustomReportToolbar()
        {
            return PartialView("~/Areas/Reports/Views/Reports/CustomReportToolbar.cshtml");
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Builds the history context for the current session. ReportTarget is whatever the session
        /// holds under that key, and the new CustomReportSettings must come with a NodeObject,
        /// since its id is set to the history ID that GetReport then sends to the service.
        /// </summary>
        private void AddReportContext(string reportID)
        {
            ReportContext reportContext = new ReportContext
            {
                ReportUID = reportID,
                ReportTarget = (string)Session["ReportTarget"],
                ReportSettings = new CustomReportSettings()
            };

            reportContext.ReportSettings.NodeObject.id = DashboardHistorySettingsModel.IDS_HistoryReportID;

            lock (contextsLock)
            {
                contexts.Add(reportContext);
            }

            // Cleared so the next GenerateHistoryReport does not treat the selection as changed
            // and throw this fresh context away.
            ComputerTreeController.SelectionChanged = false;
        }

        /// <summary>
        /// Returns a report's cached document, or generates it when the context has none: the
        /// definition is serialized to XML, sent to the service, and the returned file is loaded
        /// and cached. With no matching context the result is an empty XtraReport.
        /// </summary>
        private XtraReport GetReport(string reportUID)
        {
            XtraReport finalReport = new XtraReport();
            ReportContext reportContext = contexts.Find(r => r.ReportUID == reportUID);

            // Any UID that starts with the history ID falls back to the latest history context of
            // this user session.
            if (reportContext == null && reportUID.StartsWith(DashboardHistorySettingsModel.IDS_HistoryReportID))
            {
                reportContext = contexts.FindLast(r => r.ReportUID.StartsWith(DashboardHistorySettingsModel.IDS_HistoryReportID + "_" + GetApplicationUserSessionID() + "_"));
            }

            if (reportContext != null && reportContext.ReportCache == null)
            {
                // Generation works on a copy, and the stored context is only replaced through
                // UpdateReportContexts once a first document or an empty one is cached.
                ReportContext rCopy = reportContext.Clone();

                ReportData preReport = GetReportDataFromClient(rCopy.ReportSettings);
                preReport.User = WebApp.Helpers.AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded().Name;

                bool isFull;
                string reportFilePath;
                ReporterServiceClient client = new ReporterServiceClient();

                // TimeSpan(1, 0, 0) is one hour, giving the service that long to return the first
                // file; it is set on the binding before the first call opens the channel.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

                try
                {
                    if (ReportIDEquality.EqualsCaseInsensitive(rCopy.ReportSettings.NodeObject.id, ReportID.CompExecAdvSum))
                    {
                        // A baseline value of "0" means none was chosen, so the first computer
                        // from the database is used, written as ID#Name (IP); computer 7 named PC1
                        // with IP x gives "7#PC1 (x)", and with no computers the value stays "0".
                        ReportFilter baselineComputerFilter = preReport.Filters.Find(p => p.ID == "IDS_BaseComputer");
                        if (baselineComputerFilter.Value == "0")
                        {
                            List<ReporterOP.QAndFUtils.ComputerInfo> computers = ReportSettingsHelper.GetComputersFromDB();
                            baselineComputerFilter.Value =
                                        (computers != null && computers.Count > 0) ?
                                            string.Format("{0}#{1} ({2})", computers[0].ID, computers[0].Name, computers[0].IP) :
                                            "0";
                        }
                    }

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The serializer is built for the runtime type, so members of a derived
                        // ReportData type are written too.
                        XmlSerializer serializer = new XmlSerializer(preReport.GetType());

                        // Encoding.Unicode makes the writer emit UTF-16 XML into the memory stream
                        // passed to GenerateReport.
                        using (XmlTextWriter stream = new XmlTextWriter(ms, Encoding.Unicode))
                        {
                            serializer.Serialize(stream, preReport);
                            reportFilePath = client.GenerateReport(rCopy.ReportSettings.NodeObject.id, rCopy.ReportUID, rCopy.ReportTarget,
                                GetApplicationUserSessionID(), ms, out isFull);
                        }
                    }

                    rCopy.IsFull = isFull;
                    // PageCount stays 0 until a document file has been loaded below.
                    rCopy.PageCount = 0;

                    if (!isFull)
                    {
                        // The thread captures the session, the same client and rCopy, so later
                        // page and cache updates land on the object this request also caches.
                        Thread tr = new Thread(() => ReportPartialGeneration(Session, client, rCopy));
                        tr.Start();
                        rCopy.IsFull = false;// avoid to show finished report when only shows some pages
                    }
                    // Waits for the service to finish writing the file before checking that it
                    // exists.
                    Thread.Sleep(improvedReports.Contains(rCopy.ReportSettings.NodeObject.id) ? 100 : 3000);
                    // If the file is missing after the wait, an empty report with PageCount 0 is
                    // cached; later calls return that cache until the background thread or a new
                    // context replaces it.
                    if (System.IO.File.Exists(reportFilePath))
                    {
                        finalReport.PrintingSystem.LoadDocument(reportFilePath);
                        lock (contextsLock)
                        {
                            rCopy.PageCount = finalReport.Pages.Count;
                        }
                        // The document is held in memory after loading, so the temporary file can
                        // be deleted.
                        new FileManagement().Delete(reportFilePath);
                    }
                }
                catch (Exception ex)
                {
                    // After a logged failure the code below still caches the report as it stands,
                    // so later calls do not retry generation for this context.
                    Log.Error(ex);
                }

                rCopy.ReportCache = finalReport;
                UpdateReportContexts(rCopy);
            }
            else
            if (reportContext != null)
            {
                // With a cache present no service call is made; the report only changes when the
                // background thread or a new context replaces it.
                finalReport = reportContext.ReportCache;
            }

            return finalReport;
        }

        /// <summary>
        /// Returns 0 when the session holds no user session id.
        /// </summary>
        private int GetApplicationUserSessionID()
        {
            return SessionGetter.Get<int>(Session, "ApplicationUserSessionID", 0);
        }

        /// <summary>
        /// Applies client settings to the existing report found by node id. Unlike the create path,
        /// the copy keeps its User. Result true is returned even when the id is unknown; only an
        /// exception leaves the default Result false.
        /// </summary>
        private JsonResult SaveCustomReportSettings(CustomReportSettings reportSettings)
        {
            JsonResult jsonResult = Json(new
            {
                Result = false,
                Message = string.Empty
            },
               JsonRequestBehavior.AllowGet);

            try
            {
                RepOP repOP;

                if (Session["RepOP"] == null)
                {
                    repOP = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                    repOP.LoadReportsData();
                    Session["RepOP"] = repOP;
                }
                else
                {
                    repOP = (RepOP)Session["RepOP"];
                }

                ReportData report = RepOP.GetReportData(reportSettings.NodeObject.id, repOP);

                if (report != null)
                {
                    ReportData newReportData = report.Clone();

                    newReportData.Name = reportSettings.NodeObject.text;
                    newReportData.Description = reportSettings.NodeObject.Description;
                    newReportData.ReportItems = reportSettings.ReportItems;
                    newReportData.Filters = reportSettings.Filters;
                    newReportData.Groupers = reportSettings.Groupers;

                    ReportSettingsHelper.ProcessReportFilters(newReportData.Filters);

                        CustomReports.UpdateCustomReport(report, newReportData);

                        repOP.LoadReportsData();
                        Session["RepOP"] = repOP;

                        ReportsTreeHelper.Instance.LoadReportsDataXml();                   
                }

                jsonResult = Json(new
                {
                    Result = true,
                    Message = string.Empty,
                    Node = reportSettings.NodeObject
                },
               JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return jsonResult;
        }
        /// <summary>
        /// Replaces the context with the same UID under the lock; if that context was already
        /// removed, nothing is stored. Full improved reports are stored as the object itself,
        /// unfinished improved reports as a ShallowCopy, and every other report as a Clone.
        /// </summary>
        private void UpdateReportContexts(ReportContext reportContext)
        {
            lock (contextsLock)
            {
                int index = contexts.FindIndex(r => r.ReportUID == reportContext.ReportUID);

                if (-1 != index)
                {
                    if (improvedReports.Contains(reportContext.ReportSettings.NodeObject.id) && reportContext.IsFull)
                    {
                        contexts[index] = reportContext; // do not clone complete report to avoid delay 
                    }
                    else
                    {
                        contexts[index] = improvedReports.Contains(reportContext.ReportSettings.NodeObject.id) ? reportContext.ShallowCopy() : reportContext.Clone();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on its own thread after a partial first result. It asks the service for the latest
        /// partial file until the report is full or its context is gone, loads each new path, swaps
        /// it into the cache with its page count and deletes it. At the end it marks the context
        /// full and removes this session's unlocked files from the web Temp folder.
        /// </summary>
        private void ReportPartialGeneration(object session, object client, ReportContext reportContext)
        {
            try
            {
                bool isFull = false;
                string finalReportFilePath = string.Empty;

                while (!isFull &&
                        -1 != contexts.FindIndex(r => r.ReportUID == reportContext.ReportUID))
                {
                    // The service returns a path and reports through isFull whether generation is
                    // complete.
                    string reportFilePath = ((ReporterServiceClient)client).GetPartialReport(reportContext.ReportUID, out isFull);

                    // An empty path or the same path as last time carries no new pages and is
                    // skipped.
                    if (!string.IsNullOrEmpty(reportFilePath) && reportFilePath != finalReportFilePath)
                    {
                        finalReportFilePath = reportFilePath;

                        XtraReport finalReport = new XtraReport();
                        Thread.Sleep(improvedReports.Contains(reportContext.ReportSettings.NodeObject.id) ? 100 : 3000);
                        if (System.IO.File.Exists(reportFilePath))
                        {
                            bool unsuccessful = false;
                            try
                            {
                                finalReport.PrintingSystem.LoadDocument(reportFilePath);
                            }
                            catch (IOException ioex)
                            {
                                // A file that cannot be read yet is skipped; the loop keeps
                                // asking, but a later call returning the same path is not loaded
                                // again.
                                unsuccessful = true;
                                Log.Error("LoadDocument", ioex);
                            }
                            if (!unsuccessful)
                            {
                                Log.Info("Pages count" + finalReport.Pages.Count);
                                reportContext.ReportCache = finalReport;
                                reportContext.PageCount = finalReport.Pages.Count;
                                UpdateReportContexts(reportContext);
                                Log.Info("Reporing cache refreshed!");
                                new FileManagement().Delete(reportFilePath);
                            }
                        }
                    }
                }

                // Set whether the loop ended on completion or because the context was removed; in
                // the second case UpdateReportContexts finds no entry and stores nothing.
                reportContext.IsFull = true;
                UpdateReportContexts(reportContext);

                #region Clean up temporal folder
                Branding.IBranding branding = Branding.BrandingFactory.Make();
                FileManagement fileManagement = new FileManagement();
                string temporalFolderPath = branding.GetString(Branding.BrandingID.Common_T_Path_GlobalWeb_Root) + "\\Temp\\";
                List<string> fileNames = fileManagement.EnumerateFiles(temporalFolderPath, "*.*", SearchOption.TopDirectoryOnly);
                // The session comes in as an object and is cast back; for session 42 only file
                // names containing "s42_" are deleted, and a missing id gives 0 and the pattern
                // "s0_".
                int clientSession = SessionGetter.Get<int>((System.Web.HttpSessionStateBase)session, "ApplicationUserSessionID", 0);

                foreach (string filename in fileNames)
                {
                    // Locked files are left in place because they may still be open.
                    if (filename.Contains("s" + clientSession.ToString() + "_") &&
                        fileManagement.Exists(filename) && !fileManagement.IsFileLocked(filename))
                    {
                        fileManagement.Delete(filename);
                    }
                }
                #endregion
                
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the stored definition for the node id, or null when the settings are null or the
        /// id is unknown. For custom nodes it returns a copy carrying the client's name, items,
        /// filters and groupers.
        /// </summary>
        private ReportData GetReportDataFromClient(CustomReportSettings reportSettings)
        {
            ReportData preReport = null;

            if (reportSettings != null)
            {
                RepOP repOP;

                if (Session["RepOP"] == null)
                {
                    repOP = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                    repOP.LoadReportsData();
                    Session["RepOP"] = repOP;
                }
                else
                {
                    repOP = (RepOP)Session["RepOP"];
                }

                preReport = RepOP.GetReportData(reportSettings.NodeObject.id, repOP);

                if (preReport != null && reportSettings.NodeObject.Custom) // add custom data
                {
                    ReportData newReportData = preReport.Clone();

                    newReportData.Name = reportSettings.NodeObject.text;
                    newReportData.ReportItems = reportSettings.ReportItems;
                    // Items whose OnlyInProduct text equals OnlyInProduct.None are unchecked; an
                    // item with "None" and Checked true becomes false, and all others keep their
                    // Checked value.
                    newReportData.ReportItems.ForEach(p => p.Checked = p.OnlyInProduct == OnlyInProduct.None.ToString() ? false : p.Checked);
                    newReportData.Filters = reportSettings.Filters;
                    newReportData.Groupers = reportSettings.Groupers;

                    ReportSettingsHelper.ProcessReportFilters(newReportData.Filters);

                    preReport = newReportData;
                }
            }

            return preReport;
        }

        #endregion
    }
}
