/*
 * Serves the report area's partial views and dialogs: report categories, report lists by category,
 * custom reports, the report customization dialog and the schedule-report dialog. The session
 * carries shared state between requests. A loaded RepOP sits under "RepOP" and is created the
 * first time either the category list or the customization dialog needs it. The computer grouping
 * is also cached there, and the prepared schedule model is stored for the dialog. The schedule
 * dialog answers with JSON holding a success flag and the rendered HTML rather than a view.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Mvc;
using Configuration;
using Logging;
using ReporterOP;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Reports.Models;
using WebApp.Helpers;
using WebApp.Models;
using WebApp.OperationalPart;
using WebApp.Areas.Dashboard.Controllers;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;

namespace WebApp.Areas.Reports.Controllers
{
    public class ReporterFrameworkController : BaseController
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection so the line needs no class
        /// name.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public ActionResult GetReportCategories()
        {
            var tmp = ReportsTreeHelper.Instance.GetReportCategories();
            return PartialView("~/Areas/Reports/Views/Reports/ReportCategoriesContainer.cshtml", tmp);
        }
        
        public ActionResult GetReportsByCategory(int categoryID)
        {
            // Builds and loads a RepOP only on the first call in a session and reuses it after
            // that. The list returned below comes from ReportsTreeHelper, not from this object.
            if (Session["RepOP"] == null)
            {
                RepOP s;
                s = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                s.LoadReportsData();
                Session["RepOP"] = s;
            }

            var tmp = ReportsTreeHelper.Instance.GetReportsByCategory(categoryID);
            return PartialView("~/Areas/Reports/Views/Reports/ReportsListPartial.cshtml", tmp);
        }

        public ActionResult GetCustomReports()
        {
            var tmp = ReportsTreeHelper.Instance.GetCustomReports();
            return PartialView("~/Areas/Reports/Views/Reports/ReportsListPartial.cshtml", tmp);
        }

        public ActionResult ShowCustomizeReportDialog(string reportID, bool uniqueNameNeeded)
        {
            RepOP s;
            // Uses the same lazy session setup as GetReportsByCategory but keeps the instance in
            // s, because GetReportData needs it as an argument.
            if (Session["RepOP"] == null)
            {
                s = new RepOP(ReportSettingsHelper.CreateLgwRepOPConfigData(GetApplicationUserSessionID()));
                s.LoadReportsData();
                Session["RepOP"] = s;
            }
            else
            {
                s = (RepOP)Session["RepOP"];
            }

            // Works on a clone, so the renaming below changes the copy instead of the object
            // GetReportData returned.
            var reportData = RepOP.GetReportData(reportID, s).Clone();

            // we are using here parent report for copy since if this is not new report, we need to find unique name
            // this is correct, since at some point custome report copy of copy will be created which needs to have unique name
            // and startWith report name needs to be last parent report name

            IGenericDbConnection connection = HubBetweenProducts.IocContainer.Resolve<IGenericDbConnection>();

            // The name is replaced only on request. The current user's name comes from the session
            // principal, which is refreshed if needed, and the name is checked against the parent
            // report when there is one, otherwise against the report itself.
            if (uniqueNameNeeded)
            {
                reportData.Name = CustomReports.GetStandardReportUniqueName(AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded().Name, reportData.Name,
                    (reportData.ParentReport == null ? reportData : reportData.ParentReport), connection);
            }

            return PartialView("~/Areas/Reports/Views/Reports/ReportSettings/Customization/CustomizeReportPartial.cshtml", reportData);
        }

        #region Part dealing with ReportScheduler
        public ActionResult GetScheduleReports()
        {
            return PartialView("~/Areas/Reports/Views/Reports/Scheduling/ScheduledReportsListPage.cshtml");
        }

        public ActionResult ShowScheduleReportDialog(List<TargetEntity> selectedComputerTreeNodes, string reportID)
        {
            //get and initiate settings dialog
            var model = new ScheduledReportSettingsModel();

            //set targets and optional custom filter to model
            GlobalEnums.ComputerGrouping computerGrouping = GetComputerGroupingType();
            // Merges the computer tree nodes the client selected into the new model's targets,
            // grouped by the session's computer grouping.
            model.ScheduledReport.Targets = ScheduledReportsHelpers.AddCurrentSelectionToTargets(selectedComputerTreeNodes,
                model.ScheduledReport.Targets, computerGrouping);
            model.SetSelectedReport(reportID);
            // Needs "ComputerTreeFiltersEnabled" to be a bool in session. The applied custom
            // filter name is passed only when filters are enabled, and an empty string otherwise.
            model.SetSelectedFilter((bool)Session["ComputerTreeFiltersEnabled"] ? Session["AppliedCustomFilterName"] as string : string.Empty);

            // Replaces any earlier schedule model in session with this fully prepared one.
            Session["ScheduledReportSettingsModel"] = model;

            //convert to json
            return Json(new
            {
                success = true,
                html = HtmlHelpers.RenderPartialViewToString(this, "~/Areas/Reports/Views/Reports/Scheduling/AddEditScheduledReport/ScheduleReportDialog.cshtml", model)
            });
        }
        #endregion

        /// <summary>
        /// Falls back to 0 when the session has no "ApplicationUserSessionID".
        /// </summary>
        private int GetApplicationUserSessionID()
        {
            return SessionGetter.Get<int>(Session, "ApplicationUserSessionID", 0);
        }

        /// <summary>
        /// Asks TreeListVirtualModeHelper for the grouping only once per session, then reads the
        /// cached value.
        /// </summary>
        private GlobalEnums.ComputerGrouping GetComputerGroupingType()
        {
            if (Session["GroupingType"] == null)
            {
                Session["GroupingType"] = TreeListVirtualModeHelper.GetComputerGrouping();
            }

            return (GlobalEnums.ComputerGrouping)Session["GroupingType"];
        }
    }
}
