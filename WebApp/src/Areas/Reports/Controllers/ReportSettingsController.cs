/*
 * Serves the settings page and the partial views for one report, plus a JSON action that proposes
 * a unique custom report name. Each report action gets a RepOP from the session key "RepOP",
 * creating it and loading its report data on first use, then looks up the report by ID. The
 * partial views receive a Clone of that report data. The items, filters and grouping actions log
 * exceptions and render with a null model, while GetCustomization and GetReportTitle let
 * exceptions propagate.
 */
using System;
using System.Reflection;
using System.Web.Mvc;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using ReporterOP;
using ScanResultsDatabase.EntityFramework;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Reports.Helpers;
using WebApp.Helpers;
using WebApp.Models;
using WebApp.OperationalPart;


namespace WebApp.Areas.Reports.Controllers
{
	public class ReportSettingsController : BaseController
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Created once when the class is initialized and shared by every request through this
		/// static field.
		/// </summary>
		private static readonly ScanResultsEntities ScanResultsContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

		//
		// GET: /ReportSettings/
		public ActionResult Index()
		{
			return View();
		}

		public ActionResult SelectReportSettings()
		{
			return null;
		}

		public ActionResult GenerateCustomReportName(string reportID)
		{
			string uniqueName = string.Empty;
			try
			{
				RepOP repOP;

				// The loaded RepOP is cached in session state so later actions for the same user
				// reuse it; LoadReportsData runs before caching so lookups by ID can find reports.
				if (Session["RepOP"] == null)
				{
					// Unlike the other actions, this one uses the parameterless constructor rather
					// than passing config data built from the user session ID.
					repOP = new RepOP();
					repOP.LoadReportsData();

					Session["RepOP"] = repOP;
				}
				else
				{
					repOP = (RepOP)Session["RepOP"];
				}

				ReportData sourceReportData = RepOP.GetReportData (reportID, repOP);
				var currentAuthorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
				// The report data is not cloned here, unlike the other actions, before its User is
				// set to the current principal's name.
				sourceReportData.User = currentAuthorizationPrincipal.Name;

				IGenericDbConnection reportsDbConnection = IocContainer.Resolve<IGenericDbConnection>();
				// The parent report is passed when one exists; otherwise the report itself stands
				// in as the base for the unique name.
				uniqueName = CustomReports.GetStandardReportUniqueName(sourceReportData.User, sourceReportData.Name, sourceReportData.ParentReport == null ? sourceReportData : sourceReportData.ParentReport, reportsDbConnection);
			}
			catch (Exception ex)
			{
				Log.Error (ex);
			}

			// The flag is always true; if anything above throws, uniqueName stays empty and the
			// client still receives true with an empty name.
			return Json(new Tuple<bool,string>(true, uniqueName));
		}

		public ActionResult GetCustomization(string reportID)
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

			// The view gets a copy, so the report data cached in the session RepOP is not passed
			// to it directly.
			ReportData reportData = RepOP.GetReportData (reportID, repOP).Clone();

			return PartialView("ReportSettings/Customization/CustomizationPartialView", reportData);
		}

		public ActionResult GetRestoreDefaultSettingsLink()
		{
			return PartialView("ReportSettings/Customization/RestoreDefaultReportSettings");
		}

		public ActionResult GetCustomizationItemsContent(string reportID)
		{
			ReportData reportData = null;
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

				reportData = RepOP.GetReportData(reportID, repOP).Clone();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			// If creating RepOP or the lookup threw, reportData is still null and the partial
			// renders with a null model.
			return PartialView("ReportSettings/Customization/Items/CustomizationItemsPartial", reportData);
		}
		
		public ActionResult GetCustomizationFiltersContent(string reportID, string reportItemID)
		{
			ReportData reportData = null;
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

				reportData = RepOP.GetReportData (reportID, repOP).Clone();
			}
			catch (Exception ex)
			{
				Log.Error (ex);
			}

			return PartialView ("ReportSettings/Customization/Filters/CustomizationFiltersPartial", reportData);
		}

		public ActionResult GetCustomizationGroupingContent(string reportID, string reportItemID)
		{
			ReportData reportData = null;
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

				reportData = RepOP.GetReportData (reportID, repOP).Clone();
			}
			catch (Exception ex)
			{
				Log.Error (ex);
			}

			return PartialView ("ReportSettings/Customization/Grouping/CustomizationGrouping", reportData);
		}

		public ActionResult GetReportTitle(string reportID)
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

			ReportData reportData = RepOP.GetReportData (reportID, repOP).Clone();

			return PartialView ("ReportSettings/ReportSettingsTitleView", reportData);
		}

		private int GetApplicationUserSessionID()
		{
			// Reads the ApplicationUserSessionID value from session, falling back to 0 when it is
			// absent.
			return WebApp.OperationalPart.SessionGetter.Get<int>(Session, "ApplicationUserSessionID", 0);
		}
	}
}
