/*
 * Serves the scheduled-reports screens: partial views for the report list and activity logs, an
 * editor for one scheduled report, bulk enable, disable and delete, an immediate background run,
 * and downloads of generated report files. The editor keeps its working
 * ScheduledReportSettingsModel in session under "ScheduledReportSettingsModel". NewScheduledReport
 * or EditSelectedScheduledReport has to run first to create it; the target and
 * Save…Settings/Recurrence actions then change it, and SaveScheduledReport validates it and
 * persists it through an IScheduledReportAccessor resolved from the IoC container. The recurrence
 * description actions build throwaway RecurrenceData objects only to render text. The file actions
 * confine paths to the current user's folder under the install directory.
 */
using ReporterOP;
using Resources;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Reports.Models;
using WebApp.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Web;
using Branding;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using WebApp.Areas.Reports.Helpers;
using System.Web.Mvc;
using System.Data.SqlClient;
using ReportsResources = WebApp.Areas.Reports.ReportsResources;
using WebApp.Models;
using Logging;
using ScheduledReportsList = System.Collections.Generic.List<WebApp.Areas.Reports.Models.ScheduledReportItemUI>;
using ReportActivityLog = WebApp.Areas.Reports.Models.ScheduledReportActivityLogItemUI;

namespace WebApp.Areas.Reports.Controllers
{
    public class ScheduledReportsController : BaseController
    {
        /// <summary>
        /// One logger for all instances; the file actions use it to record the exceptions they
        /// catch and swallow.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region MVC Actions
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult GetScheduledReportsListPage()
        {
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ScheduledReportsListPage.cshtml");
        }

        public ActionResult GetScheduledReportsList()
        {
            ScheduledReportsList reportsList = ScheduledReportsHelpers.GetScheduleReportsList();
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ScheduledReportsListPartial.cshtml", reportsList);
        }
        
        /// <summary>
        /// Loads the same list as GetScheduledReportsList but renders it with the list pane view
        /// instead of the list partial.
        /// </summary>
        public ActionResult GetScheduledReportsListPane()
        {
            ScheduledReportsList reportsList = ScheduledReportsHelpers.GetScheduleReportsList();
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ScheduledReportsList.cshtml", reportsList);
        }

        public ActionResult GetScheduledReportsActivityPane()
        {
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ReportActivity/ScheduledReportsActivityLogs.cshtml");
        }

        public ActionResult GetScheduledReportsActivityEmpty()
        {
            // Renders the activity-log partial with a null model, in contrast to
            // GetScheduledReportsActivityLogs, which passes the logs of one job.
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ReportActivity/ScheduledReportsActivityLogsPartial.cshtml");
        }

        public ActionResult GetScheduledReportsActivityLogs(string reportJobUid)
        {
            List<ReportActivityLog> logsList = ScheduledReportsHelpers.GetScheduleReportsActivityLogs(reportJobUid);
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ReportActivity/ScheduledReportsActivityLogsPartial.cshtml", logsList);
        }

        /// <summary>
        /// Deletes one log row by its ID and then reloads the logs of reportJobUid, so the returned
        /// partial already reflects the deletion. The job uid is used only for that reload.
        /// </summary>
        public ActionResult DeleteReportActivityLog(string reportJobUid, int reportActivityID)
        {
            ScheduledReportsHelpers.DeleteReportActivityLog(reportActivityID);
            List<ReportActivityLog> logsList = ScheduledReportsHelpers.GetScheduleReportsActivityLogs(reportJobUid);
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ReportActivity/ScheduledReportsActivityLogsPartial.cshtml", logsList);
        }

        public ActionResult DeleteMultipleActivityLogs(string reportJobUid, List<int> selectedKeys)
        {
            // The IDs are joined with commas before they reach the helper. For example,
            // selectedKeys [3, 7, 9] becomes "3,7,9".
            ScheduledReportsHelpers.DeleteMultipleReportActivityLogs(string.Join(",", selectedKeys));
            List<ReportActivityLog> logsList = ScheduledReportsHelpers.GetScheduleReportsActivityLogs(reportJobUid);
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ReportActivity/ScheduledReportsActivityLogsPartial.cshtml", logsList);
        }

        /// <summary>
        /// Starts a fresh editor. It seeds the targets from the computer tree nodes selected in the
        /// UI under the current grouping and preselects the report and filter remembered in
        /// session. The new model replaces any editor state already stored under
        /// "ScheduledReportSettingsModel". The HTML comes back inside JSON, so the client gets a
        /// success flag together with the markup.
        /// </summary>
        public ActionResult NewScheduledReport(List<TargetEntity> selectedComputerTreeNodes)
        {
            var model = new ScheduledReportSettingsModel();
            WebApp.Models.GlobalEnums.ComputerGrouping grouping = GetComputerGroupingType();

            model.ScheduledReport.Targets = ScheduledReportsHelpers.AddCurrentSelectionToTargets(selectedComputerTreeNodes,
                model.ScheduledReport.Targets, grouping);
            model.SetSelectedReport(Session["SelectedReportID"] as string);
            // The applied custom filter is carried over only when tree filters are on; otherwise
            // no filter is preselected. The session must hold a bool under
            // "ComputerTreeFiltersEnabled", because this cast unboxes it with no null check.
            model.SetSelectedFilter(((bool)Session["ComputerTreeFiltersEnabled"]) ? Session["AppliedCustomFilterName"] as string : string.Empty);

            Session["ScheduledReportSettingsModel"] = model;
            return Json(new { success = true, html = WebApp.Helpers.HtmlHelpers.RenderPartialViewToString(this, "~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/NewScheduledReport.cshtml",
                        Session["ScheduledReportSettingsModel"]) });
        }

        /// <summary>
        /// Needs an editor model already in session; if the entry is missing, model is null and the
        /// next statement throws. The newly selected nodes are merged into the existing targets,
        /// and only the re-rendered target list is returned.
        /// </summary>
        public ActionResult AddScheduledReportTargets(List<TargetEntity> selectedComputerTreeNodes)
        {
            WebApp.Models.GlobalEnums.ComputerGrouping grouping = GetComputerGroupingType();
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Targets = ScheduledReportsHelpers.AddCurrentSelectionToTargets(selectedComputerTreeNodes,
                model.ScheduledReport.Targets, grouping);

            Session["ScheduledReportSettingsModel"] = model;
            return Json(new {success = true, html = WebApp.Helpers.HtmlHelpers.RenderPartialViewToString(this,
                    "~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ReportTargetsList.cshtml",
                    model.ScheduledReport.Targets) });
        }

        public ActionResult GetScheduledReportTargets()
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ReportTargetsList.cshtml",
                model.ScheduledReport.Targets);
        }

        public ActionResult RemoveTargets(List<string> selectedValues)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            // Removes the targets whose values were ticked in the list and re-renders what
            // remains.
            model.ScheduledReport.Targets = ScheduledReportsHelpers.RemoveTargets(selectedValues, model.ScheduledReport.Targets);

            Session["ScheduledReportSettingsModel"] = model;
            return Json(new {success=true, html=WebApp.Helpers.HtmlHelpers.RenderPartialViewToString(this,
                    "~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ReportTargetsList.cshtml",
                    model.ScheduledReport.Targets) });
        }

        public ActionResult AddScheduledReportIPRangeTarget(string range, bool isCIDR)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            // The helper receives the raw range text with the isCIDR flag, which tells it whether
            // the text is a CIDR subnet or an address range.
            model.ScheduledReport.Targets = ScheduledReportsHelpers.AddIPRangeTarget(range, isCIDR, model.ScheduledReport.Targets);

            Session["ScheduledReportSettingsModel"] = model;
            return Json(new { success = true, html = WebApp.Helpers.HtmlHelpers.RenderPartialViewToString(this,
                "~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ReportTargetsList.cshtml",
                model.ScheduledReport.Targets) });
        }

        /// <summary>
        /// The checks run in order and report only the first failure. For example, if both
        /// addresses are invalid, only IDS_InvalidFromAddress comes back. The range itself is
        /// tested only after both ends parse as addresses.
        /// </summary>
        public ActionResult ValidateAddressRange(string fromIP, string toIP)
        {
            bool success = true;
            string message = string.Empty;

            if (!UtilsOP.IsValidIPAddress(fromIP))
            {
                success = false;
                message = ReportsResources.ReportFrameworkResources.IDS_InvalidFromAddress;
            }
            else if (!UtilsOP.IsValidIPAddress(toIP))
            {
                success = false;
                message = ReportsResources.ReportFrameworkResources.IDS_InvalidToAddress;
            }
            else if (!UtilsOP.IsValidIPRange(fromIP, toIP))
            {
                success = false;
                message = ReportsResources.ReportFrameworkResources.IDS_InvalidIPRange;
            }
            // AllowGet lets GET requests receive this JSON. On success the message is an empty
            // string.
            return Json(new { success, message }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ValidateCIDRSubnet(string subnet)
        {
            bool success = true;
            string message = string.Empty;

            if (!UtilsOP.IsValidCIDRSubnet(subnet))
            {
                success = false;
                message = ReportsResources.ReportFrameworkResources.IDS_InvalidCIDRSubnet;
            }
            return Json(new { success, message }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Copies the general settings form into the session model. templateIndex indexes
        /// TemplateSettings.Details, and Item3 of that entry becomes SourceID; an index outside
        /// that list throws.
        /// </summary>
        public ActionResult SaveScheduledReportSettings(int templateIndex, string name, string description, string filter,
            bool exportToFile, int targetFormatIndex, bool sendByEmail, bool overrideSendEmail, string overrideSendEmailTo)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Name = name;
            model.ScheduledReport.Description = description;
            model.ScheduledReport.SourceID = model.TemplateSettings.Details[templateIndex].Item3;
            // The localized "None" entry of the filter choice is stored as an empty filter ID,
            // meaning no filter.
            model.ScheduledReport.TargetFilterID = (filter != Resources.Resources.IDS_None) ? filter : string.Empty;
            model.ScheduledReport.ExportToFile = exportToFile;
            // An index above 0 is cast directly to FileFormat, and 0 or a negative index falls
            // back to PDF. For example, 0 gives PDF and 2 gives (FileFormat)2.
            model.ScheduledReport.TargetFormat = (targetFormatIndex > 0) ? (FileFormat)targetFormatIndex : FileFormat.PDF;
            model.ScheduledReport.SendMail = sendByEmail;
            model.ScheduledReport.OverrideExportSettings = overrideSendEmail;
            model.ScheduledReport.OverridenMail = overrideSendEmailTo;

            IBranding oldBranding = BrandingFactory.Make();
            // The target folder is the install directory, then the users directory constant, then
            // the current user's directory, concatenated as plain strings.
            model.ScheduledReport.TargetFolder = oldBranding.GetString(BrandingID.BaseInstallDir) +
                                        ScheduledReportsHelpers.IDS_UsersDir + ScheduledReportsHelpers.GetCurrentUsersDirectory();

            if (!Directory.Exists(model.ScheduledReport.TargetFolder))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(model.ScheduledReport.TargetFolder);
            }

            Session["ScheduledReportSettingsModel"] = model;
            // Returning null makes MVC send an empty response; the updated model stays in session
            // for SaveScheduledReport.
            return null;
        }

        public ActionResult SaveScheduledReportRunOnceRecurrence(bool enabled, int type, long epochDate,
            long epochTime)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Recurrence.Enabled = enabled;
            model.ScheduledReport.Recurrence.Type = type;
            // Date and time arrive as two separate epoch values. The date keeps only what
            // RUNONCE_FORMAT prints, and the time keeps only the time of day as a TimeSpan string,
            // such as "14:30:00" for 2:30 PM.
            model.ScheduledReport.Recurrence.RunOnce.date = RecurrenceHelper.ConvertEpochTimeToDateTime(epochDate).ToString(DateFormats.RUNONCE_FORMAT);
            model.ScheduledReport.Recurrence.Time = RecurrenceHelper.ConvertEpochTimeToDateTime(epochTime).TimeOfDay.ToString();
            Session["ScheduledReportSettingsModel"] = model;
            return null;
        }

        public ActionResult SaveScheduledReportDailyRecurrence(bool enabled, int type, long epochTime,
            int dailyPeriod)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Recurrence.Enabled = enabled;
            model.ScheduledReport.Recurrence.Type = type;
            model.ScheduledReport.Recurrence.Time = RecurrenceHelper.ConvertEpochTimeToDateTime(epochTime).TimeOfDay.ToString();
            // Only the time and the daily period are written; the other recurrence sections keep
            // whatever the model already held.
            model.ScheduledReport.Recurrence.Daily.period = dailyPeriod;
            Session["ScheduledReport"] = model;
            return null;
        }

        public ActionResult SaveScheduledReportWeeklyRecurrence(bool enabled, int type, long epochTime,
            int weeklyPeriod, string weeklyDays)
        {
           var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Recurrence.Enabled = enabled;
            model.ScheduledReport.Recurrence.Type = type;
            model.ScheduledReport.Recurrence.Time = RecurrenceHelper.ConvertEpochTimeToDateTime(epochTime).TimeOfDay.ToString();
            model.ScheduledReport.Recurrence.Weekly.period = weeklyPeriod;
            // The days string is stored as sent. SaveScheduledReport later rejects it when Type is
            // 2 and the string equals "0000000".
            model.ScheduledReport.Recurrence.Weekly.days = weeklyDays;
            Session["ScheduledReport"] = model;
            return null;
        }

        public ActionResult SaveScheduledReportMonthlyRecurrence(bool enabled, int type, long epochTime, int monthlyExactDay,
            int monthlyExactPeriod, int monthlyOrdinalOrdinal, int monthlyOrdinalDayname, int monthlyOrdinalPeriod)
        {
            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            model.ScheduledReport.Recurrence.Enabled = enabled;
            model.ScheduledReport.Recurrence.Type = type;
            model.ScheduledReport.Recurrence.Time = RecurrenceHelper.ConvertEpochTimeToDateTime(epochTime).TimeOfDay.ToString();
            // Both the exact-day and the ordinal-day monthly fields are written on every call,
            // whichever variant the client has selected.
            model.ScheduledReport.Recurrence.MonthlyExactDay.day = monthlyExactDay;
            model.ScheduledReport.Recurrence.MonthlyExactDay.period = monthlyExactPeriod;
            model.ScheduledReport.Recurrence.MonthlyOrdinalDay.ordinal = monthlyOrdinalOrdinal;
            model.ScheduledReport.Recurrence.MonthlyOrdinalDay.dayName = monthlyOrdinalDayname;
            model.ScheduledReport.Recurrence.MonthlyOrdinalDay.period = monthlyOrdinalPeriod;
            Session["ScheduledReport"] = model;
            return null;
        }

        public ActionResult SaveScheduledReport()
        {
            // success stays false unless every check passes and the save runs.
            bool success = false;
            string errorMessage = string.Empty;
            string warningMessage = string.Empty;

            var model = (ScheduledReportSettingsModel)Session["ScheduledReportSettingsModel"];
            // The checks run in order and the first failure wins: no targets, then an empty name,
            // then a weekly schedule (Type 2) whose days string is exactly "0000000". Any failure
            // skips saving entirely.
            if (model.ScheduledReport.Targets.Count == 0)
            {
                errorMessage = ReportsResources.ReportFrameworkResources.IDS_Msg_NoTarget;
            }
            else if (String.IsNullOrEmpty(model.ScheduledReport.Name))
            {
                errorMessage = ReportsResources.ReportFrameworkResources.IDS_Msg_NoName;
            }
            else if (model.ScheduledReport.Recurrence.Type == 2 &&
                ("0000000".Equals(model.ScheduledReport.Recurrence.Weekly.days)))
            {
                errorMessage = ReportsResources.ReportFrameworkResources.IDS_Msg_InvalidWeeklySchedule;
            }
            else
            {
                // A disabled schedule is still saved; disabling only adds a warning to the
                // response.
                if (!model.ScheduledReport.Recurrence.Enabled)
                {
                    warningMessage = ReportsResources.ReportFrameworkResources.IDS_Msg_SchedDisabled;
                }

                var scheduledReportAccessor = IocContainer.Resolve<IScheduledReportAccessor>();
                var recurrenceParser = new RecurrenceDataParser();
                // The cron expression is rebuilt from the current recurrence fields on every save,
                // so the stored expression matches the edited schedule.
                model.ScheduledReport.Recurrence.CronTriggerExpression = recurrenceParser.BuildCronTriggerExpression(
                    model.ScheduledReport.Recurrence);

                // EditMode chooses between updating the existing report and inserting a new one.
                if (model.EditMode)
                {
                    scheduledReportAccessor.Update(model.ScheduledReport);
                }
                else
                {
                    string uid;
                    // A new report gets its owner name from the current user's authorization
                    // principal. The uid that Save returns through the out parameter is not used.
                    var currentUserAuthorization = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
                    model.ScheduledReport.User = currentUserAuthorization.Name;
                    scheduledReportAccessor.Save(model.ScheduledReport, out uid);
                }
                success = true;
            }
            // Both messages can be empty. A warning can accompany a successful save, while an
            // error always means nothing was saved.
            return Json(new { success, errorMessage, warningMessage }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Each ID is loaded, its activity logs are cleared, and then the report is deleted, one ID
        /// at a time. An exception partway through leaves the earlier IDs already deleted, and a
        /// null list throws at the loop.
        /// </summary>
        public ActionResult DeleteScheduledReports(List<string> reportsIds)
        {
            var scheduledReportAccessor = IocContainer.Resolve<IScheduledReportAccessor>();
            foreach (var id in reportsIds)
            {
                ScheduledReport report = scheduledReportAccessor.LoadScheduledReportWithID(id, string.Empty);
                ScheduledReportsHelpers.ClearScheduleReportActivityLogs(id);
                scheduledReportAccessor.Delete(report);
            }

            return null;
        }

        public ActionResult EditSelectedScheduledReport(string reportID)
        {
            // Replaces whatever editor model is in session with one built for reportID, so later
            // editor actions work on this report.
            var model = new ScheduledReportSettingsModel(reportID);
            Session["ScheduledReportSettingsModel"] = model;
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ScheduleReportDialog.cshtml", model);
        }

        public ActionResult GetReportEnabled(string reportID)
        {
            var scheduledReportAccessor = IocContainer.Resolve<IScheduledReportAccessor>();
            // Reads the flag from a freshly loaded report, not from the session editor model.
            ScheduledReport report = scheduledReportAccessor.LoadScheduledReportWithID(reportID, string.Empty);
            return Json(new { reportEnabled = report.Recurrence.Enabled }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult EnableSelectedScheduledReports(List<string> reportsIds)
        {
            var scheduledReportAccessor = IocContainer.Resolve<IScheduledReportAccessor>();
            // Each report is loaded and updated on its own, and only Recurrence.Enabled changes;
            // the stored cron expression is not rebuilt.
            foreach (var id in reportsIds)
            {
                ScheduledReport report = scheduledReportAccessor.LoadScheduledReportWithID(id, string.Empty);
                report.Recurrence.Enabled = true;
                scheduledReportAccessor.Update(report);
            }
            return null;
        }

        public ActionResult DisableSelectedScheduledReports(List<string> reportsIds)
        {
            var scheduledReportAccessor = IocContainer.Resolve<IScheduledReportAccessor>();
            foreach (var id in reportsIds)
            {
                // Mirrors the enable loop, setting Enabled to false.
                ScheduledReport report = scheduledReportAccessor.LoadScheduledReportWithID(id, string.Empty);
                report.Recurrence.Enabled = false;
                scheduledReportAccessor.Update(report);
            }
            return null;
        }

        public ActionResult GenerateScheduledReport(string reportID)
        {
            // Generation runs on a new thread, and the action returns right away. The response
            // therefore neither waits for the report nor reports its outcome, and the lambda
            // captures reportID.
            ThreadStart start = () =>
            {
                new RepGen().GenerateScheduled(reportID, null);
            };
            new Thread(start).Start();
            return null;
        }

        public ActionResult GetRunOnceRecurrenceDescription(int type, string dateInISONotation, string timeInISONotation)
        {
            // This RecurrenceData exists only to produce preview text and is never saved. Enabled
            // is set to true here so the preview describes an active schedule.
            var recurenceData = new RecurrenceData();
            recurenceData.Enabled = true;
            recurenceData.Type = type;
            // The date and time come from separate ISO strings. DateTime.Parse throws
            // FormatException on text it cannot parse.
            recurenceData.RunOnce.date = DateTime.Parse(dateInISONotation).ToString(DateFormats.RUNONCE_FORMAT);
            recurenceData.Time = DateTime.Parse(timeInISONotation).TimeOfDay.ToString();
            var recurenceDataParser = new RecurrenceDataParser();
            // The text is the localized "run the report" prefix, a space, and the parser's
            // schedule phrase.
            string description = Resources.Resources.IDS_RunTheReport + " " + recurenceDataParser.BuildRecurrenceString(recurenceData);
            return Content(description);
        }

        public ActionResult GetDailyRecurrenceDescription(int type, string timeInISONotation, int dailyPeriod)
        {
            string description = string.Empty;
            var recurenceData = new RecurrenceData();
            recurenceData.Enabled = true;
            recurenceData.Type = type;
            // The time string is the parsed value's time of day, in the same form the save actions
            // store.
            recurenceData.Time = DateTime.Parse(timeInISONotation).TimeOfDay.ToString();
            recurenceData.Daily.period = dailyPeriod;
            var recurenceDataParser = new RecurrenceDataParser();
            description = Resources.Resources.IDS_RunTheReport + " " +  recurenceDataParser.BuildRecurrenceString(recurenceData);
            return Content(description);
        }

        public ActionResult GetWeeklyRecurrenceDescription(int type, string timeInISONotation, int weeklyPeriod, string weeklyDays)
        {
            var recurenceData = new RecurrenceData();
            recurenceData.Enabled = true;
            recurenceData.Type = type;
            recurenceData.Time = DateTime.Parse(timeInISONotation).TimeOfDay.ToString();
            recurenceData.Weekly.period = weeklyPeriod;
            // The days string goes to the parser unchecked; the "0000000" check exists only in
            // SaveScheduledReport.
            recurenceData.Weekly.days = weeklyDays;
            var recurenceDataParser = new RecurrenceDataParser();
            string description = Resources.Resources.IDS_RunTheReport + " " + recurenceDataParser.BuildRecurrenceString(recurenceData);
            return Content(description);
        }

        public ActionResult GetMonthlyRecurrenceDescription(int type, string timeInISONotation, 
            int monthlyExactDay, int monthlyExactPeriod, int monthlyOrdinalOrdinal,
            int monthlyOrdinalDayname, int monthlyOrdinalPeriod)
        {
            var recurenceData = new RecurrenceData();
            recurenceData.Enabled = true;
            recurenceData.Type = type;
            recurenceData.Time = DateTime.Parse(timeInISONotation).TimeOfDay.ToString();
            // As in the monthly save, both monthly variants are filled, so the parser sees every
            // value the form sent.
            recurenceData.MonthlyExactDay.day = monthlyExactDay;
            recurenceData.MonthlyExactDay.period = monthlyExactPeriod;
            recurenceData.MonthlyOrdinalDay.ordinal = monthlyOrdinalOrdinal;
            recurenceData.MonthlyOrdinalDay.dayName = monthlyOrdinalDayname;
            recurenceData.MonthlyOrdinalDay.period = monthlyOrdinalPeriod;
            var recurenceDataParser = new RecurrenceDataParser();
            string description = Resources.Resources.IDS_RunTheReport + " " + recurenceDataParser.BuildRecurrenceString(recurenceData);
            return Content(description);
        }

        /// <summary>
        /// Any failure, including the ArgumentException thrown here for a bad name, is logged, and
        /// null is returned, which gives an empty response instead of an error page.
        /// </summary>
        public ActionResult DownloadReportFile(string fileName)
        {
            FileStreamResult fileStreamResult = null;
            try
            {
                IBranding oldBranding = BrandingFactory.Make();
                string brandingFolder = oldBranding.GetString(BrandingID.BaseInstallDir);
                // The path is built with explicit separators: install directory, users directory,
                // current user's directory, then the requested name.
                string usersFolder = $"{brandingFolder}\\{ScheduledReportsHelpers.IDS_UsersDir}\\{ScheduledReportsHelpers.GetCurrentUsersDirectory()}";
                string path = $"{usersFolder}\\{fileName}";
                // A name such as "..\\other\\r.pdf" resolves outside usersFolder and is rejected
                // before any file is opened.
                if (!IsPathInsideFolder(usersFolder, path) || !System.IO.File.Exists(path))
                {
                    throw new ArgumentException("Invalid file name or file not exists!");
                }

                // The FileStreamResult takes the open stream and disposes it after writing it to
                // the response.
                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                fileStreamResult = File(fileStream, "application/octet-stream", fileName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return fileStreamResult;
        }

        public ActionResult ViewReportFile(string fileName)
        {
            FileStreamResult fileStreamResult = null;
            try
            {
                IBranding oldBranding = BrandingFactory.Make();
                string brandingFolder = oldBranding.GetString(BrandingID.BaseInstallDir);
                string usersFolder = $"{brandingFolder}\\{ScheduledReportsHelpers.IDS_UsersDir}\\{ScheduledReportsHelpers.GetCurrentUsersDirectory()}";
                string path = $"{usersFolder}\\{fileName}";
                // Applies the same folder confinement and existence check as DownloadReportFile.
                if (!IsPathInsideFolder(usersFolder, path) || !System.IO.File.Exists(path))
                {
                    throw new ArgumentException("Invalid file name or file not exists!");
                }

                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                string fileExt = Path.GetExtension(path);
                // The content type defaults to a generic binary type for extensions not matched
                // below.
                string fileType = "application/octet-stream";
                // Extensions are matched by substring, and the first match wins. xlsx is tested
                // before xls because ".xlsx" also contains "xls". Both ".zip" and ".7z" are sent
                // as application/zip.
                if (fileExt.ToLower().Contains("pdf"))
                {
                    fileType = "application/pdf";
                }
                else if (fileExt.ToLower().Contains("zip") || fileExt.ToLower().Contains("7z"))
                {
                    fileType = "application/zip";
                }
                else if (fileExt.ToLower().Contains("rtf"))
                {
                    fileType = "application/rtf";
                }
                else if (fileExt.ToLower().Contains("xlsx"))
                {
                    fileType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                }
                else if (fileExt.ToLower().Contains("xls"))
                {
                    fileType = "application/vnd.ms-excel";
                }
                // The inline disposition asks the browser to display the file rather than save it,
                // still under the file's own name.
                Response.AddHeader("Content-Disposition", $"inline; filename=\"{Path.GetFileName(path)}\"");
                fileStreamResult = File(fileStream, fileType);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return fileStreamResult;
        }

        public ActionResult DownloadSelectedReportFiles(string keyValues)
        {
            FileStreamResult fileStreamResult = null;
            try
            {
                string compressedFileName;
                // The helper compresses the files named in keyValues and returns both the stream
                // and the archive name. Errors are logged, and null gives an empty response.
                Stream compressedStream = ScheduledReportsHelpers.CompressSelectedReportFiles(keyValues, out compressedFileName);
                fileStreamResult = File(compressedStream, "application/zip", compressedFileName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return fileStreamResult;
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Both paths are resolved to full paths, so ".." segments collapse before the comparison,
        /// which ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        private WebApp.Models.GlobalEnums.ComputerGrouping GetComputerGroupingType()
        {
            // The grouping is computed once per session and cached, so later calls reuse the first
            // value.
            if (Session["GroupingType"] == null)
            {
                Session["GroupingType"] = WebApp.Helpers.TreeListVirtualModeHelper.GetComputerGrouping();
            }
            return (WebApp.Models.GlobalEnums.ComputerGrouping)Session["GroupingType"];
        }
        #endregion
    }
}
