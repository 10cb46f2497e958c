/*
 * Serves the dashboard area's pages and partial views. It picks a module from the dashboard
 * buttons, lists that module's types and items, builds a details model for one item, and exports
 * grids. State between requests lives in the ASP.NET session: the selected module, the selected
 * type key and ID, the cached item list, the computers list, and the details model under
 * "itemModel". The calls have an order: Index or Overview sets the module, GetDashboardItemList
 * fills the item list and type ID, and ShowDashboardItemDetailsDialog or GetDashboardItemDetails
 * stores the details model that the tab callbacks and exports read. Advanced filter queries are
 * kept in the application-wide HttpRuntime cache, which all users share.
 */
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using ScanResultsDatabase.Queries;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.AdvancedFilter;
using WebApp.Areas.Dashboard.Models.Computers;
using WebApp.Areas.Dashboard.Models.Patches;
using WebApp.Areas.Dashboard.Models.SystemInfo;
using WebApp.Areas.Dashboard.Models.Vulnerabilities;
using WebApp.Helpers;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Controllers
{
    /// <summary>
    /// ASP.NET MVC builds a new controller instance for each request by default, so the instance
    /// fields below carry nothing from one request to the next. Any state that must survive between
    /// requests goes through Session, or through HttpRuntime.Cache for the shared filter queries.
    /// </summary>
    public class DashboardController : BaseController
    {
        /// <summary>
        /// One logger for the class, named after the declaring type found through reflection. Only
        /// the catch block in GetDashboardItemList writes to it.
        /// </summary>
        private static readonly Logging.ILog Log =
            Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Built again with every controller instance. Its DashboardButtons feed the views in Index
        /// and UpdateUI, and Overview searches them to resolve a menu item name to a module.
        /// </summary>
        private readonly DashboardModel dashboardModel = new DashboardModel();

        /// <summary>
        /// Starts as Overview on every request. Only Overview reassigns it, so Index and UpdateUI
        /// always write Overview into Session["SelectedDashboardButtonModel"].
        /// </summary>
        private GlobalEnums.DashboardModule selectedDashboardModule = GlobalEnums.DashboardModule.Overview;

        // GET: Dashboard/Dashboard
        public ActionResult Index(int actionID)
        {
            // The reports flag is stored as the string "0" or "1" rather than a bool. An actionID
            // of 2 marks reports as selected, and every other value leaves "0".
            Session["IsReportsSelected"] = "0";
            if (actionID == 2)
            {
                Session["IsReportsSelected"] = "1";
            }
            ViewData["DashboardButtons"] = dashboardModel.DashboardButtons;
            // The computer grouping is computed only when the session has none, so a grouping
            // already in the session is kept when the dashboard is opened again. The MD grouping
            // on the next line is recomputed every time.
            if (Session["GroupingType"] == null)
            {
                Session["GroupingType"] = TreeListVirtualModeHelper.GetComputerGrouping();
            }
            Session["MDGroupingType"] = TreeListVirtualModeHelper.GetMDGrouping();
            Session["SelectedDashboardButtonModel"] = selectedDashboardModule;
            return View(dashboardModel);
        }

        /// <summary>
        /// Sets the flags the opposite way to Index: the reports flag becomes "1" unless actionID
        /// is 1. Only actionID 1 resets the buttons, the computer grouping and the selected module.
        /// Unlike Index, it recomputes the grouping even when the session already holds one.
        /// </summary>
        public ActionResult UpdateUI(int actionID)
        {
            Session["IsReportsSelected"] = "1";
            if (actionID == 1)
            {
                Session["IsReportsSelected"] = "0";
                ViewData["DashboardButtons"] = dashboardModel.DashboardButtons;
                Session["GroupingType"] = TreeListVirtualModeHelper.GetComputerGrouping();
                Session["SelectedDashboardButtonModel"] = selectedDashboardModule;
            }
            // Every actionID renders the same DashboardContent partial; only the session values
            // written before it differ.
            return PartialView("DashboardContent");
        }

        /// <summary>
        /// Queries the computers for the requested view, scoped to the user's session ID. It caches
        /// the whole view model in the session so that later grid callbacks can reuse it without
        /// querying again.
        /// </summary>
        public ActionResult LoadComputersGridView(int viewOption)
        {
            DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);

            ComputersViewModel computersViewModel = new ComputersViewModel(dashboardComputersType);
            computersViewModel.Computers = DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID());
            // The model is cached before the emptiness check, so an empty list is cached as well
            // and ComputersGridViewPartial will reuse it.
            Session["DashboardComputersList"] = computersViewModel;

            // An empty result shows the NoDataAvailable partial instead of an empty grid.
            if (computersViewModel.Computers.Count == 0)
            {
                return PartialView("NoDataAvailable");
            }

            return PartialView("Computers/ComputersGridView", computersViewModel);
        }

        /// <summary>
        /// Runs the same query as LoadComputersGridView but caches nothing. It returns only the row
        /// count as JSON, for example {Result: true, Computers: 42}.
        /// </summary>
        public ActionResult GetSelectedComputersCount(int viewOption)
        {
            DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);

            ComputersViewModel computersViewModel = new ComputersViewModel(dashboardComputersType);
            computersViewModel.Computers = DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID());

            return Json(new { Result = true, Computers = computersViewModel.Computers.Count });
        }

        /// <summary>
        /// Same query and caching as LoadComputersGridView, but it renders the grid even when the
        /// list is empty.
        /// </summary>
        public ActionResult ComputersGridView(int viewOption)
        {
            DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);

            ComputersViewModel computersViewModel = new ComputersViewModel(dashboardComputersType);
            computersViewModel.Computers = DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID());
            Session["DashboardComputersList"] = computersViewModel;

            return PartialView("Computers/ComputersGridView", computersViewModel);
        }

        /// <summary>
        /// Only records the chosen view option in the session. As a void action it sends an empty
        /// response.
        /// </summary>
        public void ComputersOptionViewChanged(int viewOption)
        {
            Session["ComputersSelectedOptionsView"] = viewOption;
        }

        /// <summary>
        /// Grid callback. If a computers list is cached it is returned as it is and viewOption is
        /// ignored: a list cached for option 1 is still shown when this is called with option 2.
        /// Only when nothing is cached does it query and cache.
        /// </summary>
        public ActionResult ComputersGridViewPartial(int viewOption)
        {
            ComputersViewModel computersViewModel;

            if (Session["DashboardComputersList"] != null)
                computersViewModel = (ComputersViewModel) Session["DashboardComputersList"];
            else
            {
                DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);
                computersViewModel = new ComputersViewModel(dashboardComputersType)
                {Computers = DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID())};
                Session["DashboardComputersList"] = computersViewModel;
            }

            return PartialView("Computers/ComputersGridViewPartial", computersViewModel);
        }

        /// <summary>
        /// Reuses the cached computers list in the same way and sets ViewBag flags that the grid
        /// partial reads. Any actionID that is neither ClearGrouping nor ClearFilters just renders
        /// the grid again.
        /// </summary>
        public ActionResult ComputersGridViewCustomAction(int viewOption, int actionID = -1)
        {
            DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);
            GlobalEnums.DashboardComputersCustomActions dashboardComputersCustomActions =
                (GlobalEnums.DashboardComputersCustomActions) actionID;

            ComputersViewModel computersViewModel;

            if (Session["DashboardComputersList"] != null)
                computersViewModel = (ComputersViewModel) Session["DashboardComputersList"];
            else
            {
                // Unlike ComputersGridViewPartial, a list fetched here is not written back to the
                // session.
                computersViewModel = new ComputersViewModel(dashboardComputersType)
                {Computers = DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID())};
            }

            switch (dashboardComputersCustomActions)
            {
                case GlobalEnums.DashboardComputersCustomActions.ClearGrouping:
                    ViewBag.ClearGrouping = true;
                    // Clearing the grouping also forgets the type key stored by
                    // SaveOverviewGoToDetails, so a later render has no preselected type to group
                    // by.
                    Session["SelectedDashboardTypeKey"] = null;
                    break;
                case GlobalEnums.DashboardComputersCustomActions.ClearFilters:
                    ViewBag.ClearFilters = true;
                    break;
            }

            return PartialView("Computers/ComputersGridViewPartial", computersViewModel);
        }

        /// <summary>
        /// Exports a freshly queried list rather than the cached grid model, so the file reflects
        /// the database at the time of export. The export delegate is chosen by outputFormat and is
        /// given grid settings built for the same view option.
        /// </summary>
        public ActionResult ExportDashboardComputers(string outputFormat, int viewOption, string fileName)
        {
            DashboardComputersEnums.ViewOptions dashboardComputersType = GetViewOption(viewOption);
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardComputersHelper.CreateGridViewSettings(dashboardComputersType, GetApplicationUserSessionID()),
                DashboardComputersHelper.GetComputers(dashboardComputersType, GetApplicationUserSessionID()),
                fileName, null);
        }

        public ActionResult ComputersColumnsViewOptions()
        {
            var viewOptions = DashboardComputersHelper.GetColumnsViewOptions();
            return PartialView("Computers/ComputersViewOptions", viewOptions);
        }

        /// <summary>
        /// Resolves a menu item name to a dashboard button by matching Name. On a match it records
        /// the module in the field, the session and the content model, then picks a partial by
        /// module type. An empty name, an unknown name, or a module not handled in the switch all
        /// end in NoDataAvailable.
        /// </summary>
        public ActionResult Overview(string selectedMenuItemName)
        {
            DashboardContentModel dashboardContentModel = new DashboardContentModel();
            if (!string.IsNullOrEmpty(selectedMenuItemName))
            {
                // Find returns the first button whose Name matches exactly, or null when none
                // does.
                var selectedMenu = dashboardModel.DashboardButtons.Data.Cast<DashboardButtonModel>()
                    .ToList().Find(p => p.Name == selectedMenuItemName);

                if (selectedMenu != null)
                {
                    ViewData["DashboardSelectedModuleCaption"] = selectedMenu.DisplayName;
                    selectedDashboardModule = selectedMenu.ModuleType;
                    Session["SelectedDashboardButtonModel"] = selectedMenu.ModuleType;
                    dashboardContentModel.SelectedModule = selectedMenu.ModuleType;

                    bool singleSelection = GetSingleSelectionValue();

                    switch (selectedMenu.ModuleType)
                    {
                        case GlobalEnums.DashboardModule.Overview:
                        {
                            // Reads the single-selection flag again rather than using
                            // singleSelection; both come from the same session value. One selected
                            // computer gets the computer overview, and anything else gets the
                            // group overview.
                            return GetSingleSelectionValue()
                                ? PartialView("Overview/Computer/ComputerOverview")
                                : PartialView("Overview/Group/GroupMultiOverview");
                        }
                        case GlobalEnums.DashboardModule.Vulnerabilities:
                        case GlobalEnums.DashboardModule.Patches:
                        case GlobalEnums.DashboardModule.Ports:
                        case GlobalEnums.DashboardModule.Software:
                        case GlobalEnums.DashboardModule.Hardware:
                        case GlobalEnums.DashboardModule.SystemInformation:
                        {
                            // The module is passed as its int value. The helper returns that
                            // module's type list for the current selection mode and user session,
                            // or null.
                            var areaTypeList = DashboardHelper.GetDashboardSelectedModuleTypes(
                                (int) selectedMenu.ModuleType, GetSingleSelectionValue(), GetApplicationUserSessionID());

                            if (areaTypeList != null)
                            {
                                dashboardContentModel.Types = areaTypeList; // providing model for detailed list of generated item

                                // In single-selection System Information, the OtherTypes
                                // category's items are put in the session. GetDashboardItemList
                                // serves that stored list, instead of querying, when the
                                // OtherTypes type is chosen.
                                if (selectedMenu.ModuleType == GlobalEnums.DashboardModule.SystemInformation && singleSelection)
                                {
                                    SystemInfoCategoryType systemInfoCategoryType =
                                        areaTypeList.Cast<SystemInfoCategoryType>().ToList().Find(
                                        p => p.Type == SystemInfoEnum.SystemInformationType.OtherTypes);

                                    Session["DashboardItemListOtherTypes"] = systemInfoCategoryType.OtherTypesItems;
                                }
                            }

                            // An empty type list shows NoDataAvailable rather than an overview
                            // with no types.
                            if (dashboardContentModel.Types.Count == 0)
                            {
                                return PartialView("NoDataAvailable");
                            }

                            return PartialView("Overview", dashboardContentModel);
                        }
                        case GlobalEnums.DashboardModule.Computers:
                        {
                            // The Computers module renders a container partial; its grid is loaded
                            // by later calls to LoadComputersGridView and the grid callbacks.
                            return PartialView("Computers");
                        }
                        case GlobalEnums.DashboardModule.History:
                        {
                            return PartialView("HistoryCreator");
                        }
                    }
                }
            }
            else
            {
                // With no menu item name the caption is cleared before falling through to
                // NoDataAvailable.
                ViewData["DashboardSelectedModuleCaption"] = string.Empty;
            }

            return PartialView("NoDataAvailable");
        }

        public ActionResult GetDashboardNoDataAvailableTimeout()
        {
            return PartialView("NoDataAvailableTimeout");
        }

        public ActionResult GetDashboardTypes()
        {
            // TempData is read once here and then marked for removal at the end of the request.
            // Nothing in this controller writes "DashboardTypes", so the model is whatever another
            // request put there.
            return PartialView("DashboardTypesGridView", TempData["DashboardTypes"]);
        }

        public ActionResult LoadDashboardLeftSide()
        {
            return PartialView("DashboardLeftSide");
        }

        public ActionResult LoadDashboardContent()
        {
            return PartialView("DashboardContent");
        }

        /// <summary>
        /// Returns a "category;item" title only for System Information in multi-selection mode; in
        /// every other case the response is empty text. The type comes from the TypeID request
        /// value, for example "12;x", whose key 12 is cast to a SystemInformationType.
        /// </summary>
        public ActionResult UpdateAffectedTitle(string aa)
        {
            var moduleType = Session["SelectedDashboardButtonModel"];
            var title = string.Empty;

            bool singleSelection = GetSingleSelectionValue();

            if ((GlobalEnums.DashboardModule) moduleType ==
                GlobalEnums.DashboardModule.SystemInformation && !singleSelection)
            {
                // GetTypeAdditionalDetails always returns exactly one entry, so FirstOrDefault
                // yields that entry.
                KeyValuePair<int, string> typeAdditionalDetails =
                    GetTypeAdditionalDetails(Request.Params["TypeID"]).FirstOrDefault();

                string categoryTitle, itemTitle;
                SystemInfoUtils.GetSystemInfoTitles(
                    (SystemInfoEnum.SystemInformationType) typeAdditionalDetails.Key, out categoryTitle,
                    out itemTitle);

                // A title is produced only when both parts are non-empty; otherwise the empty
                // string is returned.
                if (!string.IsNullOrEmpty(categoryTitle) && !string.IsNullOrEmpty(itemTitle))
                    title = string.Format("{0};{1}", categoryTitle, itemTitle);
            }

            return Content(title);
        }

        /// <summary>
        /// The filter query list is loaded once and stored in the application-wide cache, shared by
        /// every user, until the cache drops it. A new condition row starts with the first query as
        /// its default field, so the list must not be empty.
        /// </summary>
        public ActionResult CreateAdvancedFilterCondition()
        {
            List<Configuration.Query> queries;
            if (System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] != null)
            {
                queries =
                    (List<Configuration.Query>)
                    System.Web.HttpRuntime.Cache.Get("AdvancedFilterQueries");
            }
            else
            {
                queries = AdvancedFilterHelper.GetFilterQueries();
                System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] = queries;
            }
            return PartialView("AdvancedFilterDialog/AdvancedFilterItem", queries[0]);
        }

        /// <summary>
        /// The filter field tree is rebuilt on every call and is not cached.
        /// </summary>
        public ActionResult GetAdvancedFilterConditions()
        {
            List<TreeViewItemModel> advancedFilters = AdvancedFilterHelper.GetAdvancedFilters();
            return PartialView("AdvancedFilterDialog/FieldConditionsTree", advancedFilters);
        }

        /// <summary>
        /// Finds the query by exact name and builds its operators. The first operator becomes the
        /// default, and its condition, display caption and description are returned as JSON
        /// together with the popup rendered to an HTML string. An unknown name gives empty strings,
        /// and the popup is rendered with a null model.
        /// </summary>
        public ActionResult GetConditionOperatorPopup(string guid, string conditionName)
        {
            ConditionOperators conditionOperators = null;
            List<Configuration.Query> queries;
            if (System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] != null)
            {
                queries = (List<Configuration.Query>)
                          System.Web.HttpRuntime.Cache.Get("AdvancedFilterQueries");
            }
            else
            {
                queries = AdvancedFilterHelper.GetFilterQueries();
                System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] = queries;
            }
            var selectedFilter = queries.Find(p => p.Name == conditionName);

            if (selectedFilter != null)
            {
                conditionOperators = new ConditionOperators(guid, selectedFilter.Choices);
            }

            return Json(new
            {
                result = true,
                condition =
                    conditionOperators == null ? string.Empty : conditionOperators.Operators[0].Condition,
                operatorCaption =
                    conditionOperators == null
                        ? string.Empty
                        : AdvancedFilterHelper.GetConditionOperatorString(conditionOperators.Operators[0].Condition),
                hint =
                    conditionOperators == null ? string.Empty : conditionOperators.Operators[0].Description,
                popup =
                    HtmlHelpers.RenderPartialViewToString(this, "AdvancedFilterDialog/ConditionOperatorPopup",
                        conditionOperators)
            });
        }

        /// <summary>
        /// Maps a validation method name to the partial that edits the condition's value. The
        /// comparisons are exact and case-sensitive, and any name not listed gets the plain text
        /// editor.
        /// </summary>
        public ActionResult GetConditionValueControl(string methodName, string guidUsed, string conditionValue)
        {
            ActionResult resultedView;
            if (methodName == "NoValue")
            {
                // A condition that takes no value gets a null result, which MVC sends as an empty
                // response.
                resultedView = null;
            }
            else if (methodName == "PositiveNumber")
            {
                resultedView = PartialView("AdvancedFilterDialog/PositiveNumberValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else if (methodName == "TcpUdpPort")
            {
                resultedView = PartialView("AdvancedFilterDialog/PortValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else if (methodName == "ValidateDateTime")
            {
                resultedView = PartialView("AdvancedFilterDialog/DateTimeValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else if (methodName == "IPv4Address")
            {
                resultedView = PartialView("AdvancedFilterDialog/IPV4ValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else if (methodName == "IPv4AddressRange")
            {
                resultedView = PartialView("AdvancedFilterDialog/IPV4RangeValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else if (methodName == "AttributeValuePair")
            {
                resultedView = PartialView("AdvancedFilterDialog/AttributeValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            else
            {
                resultedView = PartialView("AdvancedFilterDialog/TextValueControl",
                    new ConditionValue(guidUsed, conditionValue));
            }
            return resultedView;
        }

        /// <summary>
        /// Same cached query lookup as GetConditionOperatorPopup, but it renders the popup with
        /// every choice of the query. An unknown name leaves Operators as the parameterless
        /// constructor set it.
        /// </summary>
        public ActionResult GetConditionOperators(string usedGuid, string conditionName)
        {
            ConditionOperators conditionOperators = new ConditionOperators();
            conditionOperators.Guid = usedGuid;
            List<Configuration.Query> queries;
            if (System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] != null)
            {
                queries =
                    (List<Configuration.Query>)
                    System.Web.HttpRuntime.Cache.Get("AdvancedFilterQueries");
            }
            else
            {
                queries = AdvancedFilterHelper.GetFilterQueries();
                System.Web.HttpRuntime.Cache["AdvancedFilterQueries"] = queries;
            }
            var selectedFilter = queries.Find(p => p.Name == conditionName);

            if (selectedFilter != null)
            {
                conditionOperators.Operators = selectedFilter.Choices;
            }
            return PartialView("AdvancedFilterDialog/ConditionOperatorPopup", conditionOperators);
        }

        /// <summary>
        /// Records where the user jumped from the overview into the details. The type key is always
        /// stored, even when it is null. Item name and details are stored when non-empty and
        /// removed otherwise. GetDashboardItemList later turns the item name into a grid row key,
        /// and GetDashboardItemKey matches the details against the patch BulletinID.
        /// </summary>
        public ActionResult SaveOverviewGoToDetails(string dashboardTypeKey, string dashboardItemName,
            string dashboardItemDetails)
        {
            Session["SelectedDashboardTypeKey"] = dashboardTypeKey;

            if (string.IsNullOrEmpty(dashboardItemName))
            {
                Session.Remove("SelectedDashboardItemKey");
            }
            else
            {
                Session["SelectedDashboardItemKey"] = dashboardItemName;
            }

            if (string.IsNullOrEmpty(dashboardItemDetails))
            {
                Session.Remove("SelectedDashboardItemDetails");
            }
            else
            {
                Session["SelectedDashboardItemDetails"] = dashboardItemDetails;
            }

            // A null result reaches the client as an empty response; the call exists only for its
            // session writes.
            return null;
        }

        public ActionResult GetHistoryReportViewer()
        {
            return PartialView("~/Areas/Dashboard/Views/Dashboard/HistoryPartial.cshtml");
        }

        public ActionResult GetHistoryReportContainer()
        {
            return PartialView("~/Areas/Dashboard/Views/Dashboard/History.cshtml");
        }

        /// <summary>
        /// The model is bound from the request values by MVC and passed straight to the shared
        /// view.
        /// </summary>
        public ActionResult GetDashboardTypesView(DashboardContentModel dashboardContentModel)
        {
            return PartialView("~/Areas/Dashboard/Views/Shared/DashboardTypesView.cshtml", dashboardContentModel);
        }

        public ActionResult GetDashboardItemListView(object firstType)
        {
            return PartialView("~/Areas/Dashboard/Views/Shared/DashboardItemListViewContent.cshtml", firstType);
        }

        /// <summary>
        /// A plain cast with no range check, so every int becomes a ViewOptions value, whether or
        /// not the enum names it.
        /// </summary>
        private DashboardComputersEnums.ViewOptions GetViewOption(int viewOption)
        {
            return (DashboardComputersEnums.ViewOptions) viewOption;
        }

        /// <summary>
        /// Reads whether the computer tree is in single-selection mode, passing false as the
        /// default argument. Type lists, item lists and details models all depend on this flag.
        /// </summary>
        private bool GetSingleSelectionValue()
        {
            return OperationalPart.SessionGetter.Get(Session, "ComputerTreeSingleSelection", false);
        }

        /// <summary>
        /// The user's session ID, with 0 passed as the default argument. Every data query in this
        /// controller receives it to scope its results.
        /// </summary>
        private int GetApplicationUserSessionID()
        {
            return OperationalPart.SessionGetter.Get(Session, "ApplicationUserSessionID", 0);
        }

        /// <summary>
        /// Returns the item list for the selected type, using the session list as a cache. The
        /// cache is dropped when a type object is passed in, or when the request's TypeID differs
        /// from the stored type key. A cache miss resolves the type ID and parameter, queries or
        /// reuses the stashed OtherTypes items, and caches the result. Any exception is logged, and
        /// the view is rendered with whatever itemList holds, which may be null.
        /// </summary>
        public ActionResult GetDashboardItemList(object firstType)
        {
            List<object> itemList = null;

            try
            {
                // After a type object has been passed, the stored key is that object, so a later
                // TypeID comparison uses the object's ToString value.
                if (firstType is IDashboardType ||
                    (Request.Params["TypeID"] != null &&
                     Session["DashboardSelectedTypeKey"].ToString() != Request.Params["TypeID"])
                    )
                {
                    Session.Remove("DashboardItemsList");
                }

                // A list that survived the check above belongs to the same type, so it is served
                // without a new query.
                if (Session["DashboardItemsList"] != null)
                {
                    itemList = (List<object>) Session["DashboardItemsList"];
                }
                else
                {
                    GlobalEnums.DashboardModule selectedDashboardModule =
                        (GlobalEnums.DashboardModule) Session["SelectedDashboardButtonModel"];

                    Dictionary<int, string> typeAdditionalDetails;
                    if (firstType is IDashboardType)
                    {
                        int typeID;
                        string id = ((IDashboardType) firstType).DatabaseID;
                        // The DatabaseID may carry a parameter after a semicolon, and only the
                        // leading part is the type number: "7;abc" becomes "7", which parses to 7.
                        // A value that does not parse leaves typeID at 0.
                        if (id.IndexOf(";", StringComparison.Ordinal) > -1)
                        {
                            id = id.Substring(0, id.IndexOf(";", StringComparison.Ordinal));
                        }
                        int.TryParse(id, out typeID);

                        typeAdditionalDetails = new Dictionary<int, string> {
                        {typeID, ((IDashboardType) firstType).DisplayName}
                        };
                        // Storing the type object itself as the key means that a later request
                        // carrying a TypeID of the same type compares against the object's
                        // ToString value.
                        Session["DashboardSelectedTypeKey"] = firstType;
                    }
                    else
                    {
                        typeAdditionalDetails = GetTypeAdditionalDetails(Request.Params["TypeID"]);
                        // For the request path, the raw TypeID string, parameter included, becomes
                        // the key that the cache check above compares against.
                        Session["DashboardSelectedTypeKey"] = Request.Params["TypeID"];
                    }

                    // The dictionary holds a single entry, so this is its key. Exports read this
                    // ID from the session to build their grid settings.
                    Session["DashboardSelectedTypeID"] = typeAdditionalDetails.FirstOrDefault().Key;

                    bool singleSelection = GetSingleSelectionValue();

                    // System Information's OtherTypes items come from the list Overview stashed in
                    // the session rather than from a query. If nothing was stashed, itemList stays
                    // null and null is cached.
                    if (selectedDashboardModule == GlobalEnums.DashboardModule.SystemInformation &&
                        typeAdditionalDetails.FirstOrDefault().Key ==
                        (int) SystemInfoEnum.SystemInformationType.OtherTypes)
                    {
                        if (Session["DashboardItemListOtherTypes"] != null)
                        {
                            itemList =
                                ((List<SystemInfoItem>) Session["DashboardItemListOtherTypes"]).Cast<object>().ToList();
                        }
                    }
                    else
                    {
                        itemList =
                            DashboardHelper.GetDashboardSelectedModuleItems(selectedDashboardModule,
                                typeAdditionalDetails.FirstOrDefault().Key,
                                typeAdditionalDetails.FirstOrDefault().Value,
                                singleSelection, GetApplicationUserSessionID()).ToList();

                        // This runs only when SaveOverviewGoToDetails stored an item name.
                        // GetDashboardItemKey reads that name from the session before this line
                        // replaces it with the matching row's grid key. Modules other than
                        // Vulnerabilities and Patches, and names that are not found, leave an
                        // empty key.
                        if (Session["SelectedDashboardItemKey"] != null)
                        {
                            Session["SelectedDashboardItemKey"] = GetDashboardItemKey(selectedDashboardModule, itemList);
                        }
                    }

                    // The list is cached whether it is full, empty or null; the next call with the
                    // same type reuses it.
                    Session["DashboardItemsList"] = itemList;
                }

                // A missing focusedRowIndex means -1, which sets no focus. A non-numeric value
                // makes Convert.ToInt32 throw, and the catch below logs it.
                var focusedRowIndex = Request.Params["focusedRowIndex"] == null
                    ? -1
                    : Convert.ToInt32(Request.Params["focusedRowIndex"]);

                if (focusedRowIndex >= 0)
                {
                    ViewBag.FocusedRowIndex = Math.Max(0, focusedRowIndex);
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the view below still renders with whatever itemList
                // holds at this point, which may be null.
                Log.Error(ex);
            }

            return PartialView("DashboardItemListView", itemList);
        }

        /// <summary>
        /// Looks up the session's item name in the list and returns that row's GridViewKey, or an
        /// empty string. Vulnerabilities match on Name. Patches match on Title, and also on
        /// BulletinID when item details are in the session. Cast assumes every entry has the
        /// module's item type and throws InvalidCastException otherwise.
        /// </summary>
        public string GetDashboardItemKey(GlobalEnums.DashboardModule dashboardModule, List<object> itemList)
        {
            var gridViewKey = string.Empty;

            var itemName = Session["SelectedDashboardItemKey"] == null
                ? string.Empty
                : Session["SelectedDashboardItemKey"].ToString();

            switch (dashboardModule)
            {
                case GlobalEnums.DashboardModule.Vulnerabilities:
                {
                    var vulnerabilityItemFound =
                        itemList.Cast<VulnerabilityItem>()
                            .ToList()
                            .Find(p => p.Name == itemName);
                    gridViewKey = vulnerabilityItemFound == null ? string.Empty : vulnerabilityItemFound.GridViewKey;
                    break;
                }
                case GlobalEnums.DashboardModule.Patches:
                {
                    Models.Patches.PatchItem patchItemFound;
                    // Without details, the first patch with a matching title wins. With details, a
                    // title shared by several bulletins is narrowed to one by its BulletinID.
                    if (Session["SelectedDashboardItemDetails"] == null)
                    {
                        patchItemFound =
                            itemList.Cast<Models.Patches.PatchItem>()
                                .ToList()
                                .Find(p => p.Title == itemName);
                    }
                    else
                    {
                        string bid = Session["SelectedDashboardItemDetails"].ToString();
                        patchItemFound =
                            itemList.Cast<Models.Patches.PatchItem>()
                                .ToList()
                                .Find(p => p.Title == itemName && p.BulletinID == bid);
                    }

                    gridViewKey = patchItemFound == null ? string.Empty : patchItemFound.GridViewKey;
                    break;
                }
            }

            return gridViewKey;
        }

        /// <summary>
        /// Tries patch type numbers 0 and 1 in order, querying each, and returns the first whose
        /// list contains a patch with this exact title. If neither does, it returns 0, the same
        /// value as a match in type 0. Example: a title found only in type 1 misses on the first
        /// query, matches on the second, and returns 1.
        /// </summary>
        public int ConvertPatchTypeToDashboardType(string issueName)
        {
            var dashboardType = 0;
            int typeNo = 0;
            bool singleSelection = GetSingleSelectionValue();
            int applicationUserSessionID = GetApplicationUserSessionID();
            while (1 >= typeNo)
            {
                var result =
                    DashboardHelper.GetDashboardSelectedModuleItems(GlobalEnums.DashboardModule.Patches,
                            typeNo, string.Empty, singleSelection, applicationUserSessionID).ToList().Cast<Models.Patches.PatchItem>()
                        .ToList()
                        .Find(p => p.Title == issueName);

                if (result != null)
                {
                    dashboardType = typeNo;
                    break;
                }
                typeNo += 1;
            }
            return dashboardType;
        }

        /// <summary>
        /// Tries vulnerability type numbers 0 through 7 in order, matching by Name, and returns the
        /// first type whose list contains the issue; if none does, it returns 0. Each type number
        /// returns rows of a different class, so the cast must follow the number, or Cast throws.
        /// </summary>
        public int ConvertVulnerabilityTypeToDashboardType(string issueName)
        {
            var dashboardType = 0;
            int typeNo = 0;
            bool singleSelection = GetSingleSelectionValue();
            int applicationUserSessionID = GetApplicationUserSessionID();
            while (7 >= typeNo)
            {
                var vulnerabilityList = DashboardHelper.GetDashboardSelectedModuleItems(GlobalEnums.DashboardModule.Vulnerabilities,
                            typeNo, string.Empty, singleSelection, applicationUserSessionID).ToList();

                object result;
                // Type 3 lists VulnerabilityAllTypes rows, types 4 and 5 list the vulnerabilities'
                // PatchItem rows, and every other type lists VulnerabilityItem rows.
                if (typeNo == 3)
                {
                    result = vulnerabilityList.Cast<VulnerabilityAllTypes>()
                        .ToList()
                        .Find(p => p.Name == issueName);

                    if (result != null)
                    {
                        dashboardType = typeNo;
                        break;
                    }
                }
                else if (typeNo == 4 || typeNo == 5)
                {
                    result = vulnerabilityList.Cast<Models.Vulnerabilities.PatchItem>()
                        .ToList()
                        .Find(p => p.Name == issueName);

                    if (result != null)
                    {
                        dashboardType = typeNo;
                        break;
                    }
                }
                else
                {
                    result = vulnerabilityList.Cast<VulnerabilityItem>()
                        .ToList()
                        .Find(p => p.Name == issueName);

                    if (result != null)
                    {
                        dashboardType = typeNo;
                        break;
                    }
                }
                typeNo += 1;
            }
            return dashboardType;
        }

        /// <summary>
        /// Builds the details model and stores it in the session without rendering anything. The
        /// values arrive joined by "@#$". The type number is the part of the TypeID request value
        /// before the first semicolon: "5;abc" gives 5. A missing TypeID gives 0. An empty
        /// arrayOfValues leaves any stored model as it was.
        /// </summary>
        [HttpPost]
        public void GetDashboardItemDetails(string typeID, string arrayOfValues)
        {
            GlobalEnums.DashboardModule selectedDashboardModule =
                (GlobalEnums.DashboardModule) Session["SelectedDashboardButtonModel"];
            bool singleSelection = GetSingleSelectionValue();
            int applicationUserSessionID = GetApplicationUserSessionID();
            if (!string.IsNullOrEmpty(arrayOfValues))
            {
                var separatedValues = arrayOfValues.Split(new[] {"@#$"}, StringSplitOptions.None).ToList();
                string[] stringSeparators = !string.IsNullOrEmpty(Request.Params["TypeID"])
                    ? Request.Params["TypeID"].Split(';')
                    : null;
                // int.Parse throws when the leading part is not a number, for example "x;5".
                int typeId = stringSeparators != null && stringSeparators.Length > 0 ? int.Parse(stringSeparators[0]) : 0;

                DashboardDetailsModel itemModel = new DashboardDetailsModel(selectedDashboardModule, typeId,
                    separatedValues, singleSelection, applicationUserSessionID);

                // The tab, header and export actions below all read this session entry, so it must
                // be set before any of them is called.
                Session["itemModel"] = itemModel;
            }
        }

        public ActionResult GetDashboardDetailsTabViewCallBack()
        {
            // Unlike the other callbacks there is no null check here; with nothing stored, the
            // cast yields null and the view gets a null model.
            DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
            return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DashboardDetailsTabView.cshtml", itemModel);
        }

        /// <summary>
        /// Like the callbacks that follow, this sends an empty response when no details model is
        /// stored.
        /// </summary>
        public ActionResult GetDashboardAffectedComputersCallBack()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DashboardAffectedComputersTabView.cshtml", itemModel);
            }
            return null;
        }

        public ActionResult GetDashboardUnaffectedComputersCallBack()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DashboardUnaffectedComputersTabView.cshtml", itemModel);
            }
            return null;
        }

        public ActionResult GetOtherTypesDetails()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                return PartialView("GridDetailsView", itemModel);
            }
            return null;
        }

        /// <summary>
        /// The threat list is loaded only when the model does not have one yet, and needs at least
        /// four filter values. The filled model is passed to the view but is not written back to
        /// the session here.
        /// </summary>
        public ActionResult GetDashboardAntivirusDetectedThreatListCallBack()
        {
            if (Session["itemModel"] == null) return null;

            DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
            itemModel = Emplace_AntivirusDetectedThreats(itemModel);

            return
                PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/AntivirusRecentlyDetectedThreatView.cshtml", itemModel);
        }

        public ActionResult GetDashboardAntispywareDetectedThreatListCallBack()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                itemModel = Emplace_AntispywareDetectedThreats(itemModel);

                return
                    PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/AntispywareRecentlyDetectedThreatView.cshtml", itemModel);
            }
            return null;
        }

        public ActionResult GetDashboardDiskEncryptionLocationListCallBack()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                itemModel = Emplace_DiskEncryptionLocation(itemModel);

                return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DiskEncryptionLocationsView.cshtml", itemModel);
            }
            return null;
        }

        public ActionResult GetDashboardVirtualMachineListCallBack()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                itemModel = Emplace_VirtualMachines(itemModel);

                return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/VirtualMachineView.cshtml", itemModel);
            }
            return null;
        }

        /// <summary>
        /// Same model construction as GetDashboardItemDetails, but it always overwrites the session
        /// entry, storing null when arrayOfValues is empty. It then renders the dialog with that
        /// model.
        /// </summary>
        public ActionResult ShowDashboardItemDetailsDialog(string typeID, string arrayOfValues)
        {
            GlobalEnums.DashboardModule selectedDashboardModule =
                (GlobalEnums.DashboardModule) Session["SelectedDashboardButtonModel"];
            bool singleSelection = GetSingleSelectionValue();
            int applicationUserSessionID = GetApplicationUserSessionID();

            object model = null;
            if (!string.IsNullOrEmpty(arrayOfValues))
            {
                var separatedValues = arrayOfValues.Split(new[] {"@#$"}, StringSplitOptions.None).ToList();
                string[] stringSeparators = !string.IsNullOrEmpty(Request.Params["TypeID"])
                    ? Request.Params["TypeID"].Split(';')
                    : null;
                int typeId = stringSeparators != null && stringSeparators.Length > 0 ? int.Parse(stringSeparators[0]) : 0;

                model = new DashboardDetailsModel(selectedDashboardModule, typeId, separatedValues,
                    singleSelection, applicationUserSessionID);
            }

            Session["itemModel"] = model;
            return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DashboardItemDetailsDialog.cshtml", model);
        }

        /// <summary>
        /// Re-renders only the dialog header from the stored model, or sends an empty response when
        /// none is stored.
        /// </summary>
        public ActionResult RefreshItemDetailsDialogHeader()
        {
            if (Session["itemModel"] != null)
            {
                DashboardDetailsModel itemModel = (DashboardDetailsModel) Session["itemModel"];
                return PartialView("~/Areas/Dashboard/Views/Dashboard/ItemDetailsDialog/DashboardItemDetailsDialogHeader.cshtml", itemModel);
            }
            return null;
        }

        /// <summary>
        /// Exports the cached session list, so the file holds the same rows the grid last showed.
        /// The grid settings come from the session's module and type ID, and from selectedType.
        /// </summary>
        public ActionResult ExportDashboardItemList(string outputFormat, string fileName, string selectedType)
        {
            var dashboardModule = Session["SelectedDashboardButtonModel"];
            var dashboardModuleTypeID = Session["DashboardSelectedTypeID"];
            bool singleSelection = GetSingleSelectionValue();
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateDashboardItemListGridviewSettings(dashboardModule, dashboardModuleTypeID, singleSelection, selectedType),
                (List<object>) Session["DashboardItemsList"],
                fileName, null);
        }

        /// <summary>
        /// Exports the stored model's affected computers, with the model's title passed to the grid
        /// settings. Every export from here down casts the stored model and reads it directly.
        /// </summary>
        public ActionResult ExportAffectedComputersList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            var dashboardModule = Session["SelectedDashboardButtonModel"];
            var dashboardModuleTypeID = Session["DashboardSelectedTypeID"];
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateAffectedComputersListGridviewSettings(dashboardModule, dashboardModuleTypeID,
                    itemModel.Title), itemModel.AffectedComputers, fileName, null);
        }

        /// <summary>
        /// Same as the affected export, but it sends the unaffected computers list.
        /// </summary>
        public ActionResult ExportUnaffectedComputersList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            var dashboardModule = Session["SelectedDashboardButtonModel"];
            var dashboardModuleTypeID = Session["DashboardSelectedTypeID"];
            GetSingleSelectionValue();
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateUnaffectedComputersListGridviewSettings(dashboardModule, dashboardModuleTypeID,
                    itemModel.Title), itemModel.UnaffectedComputers, fileName, null);
        }

        /// <summary>
        /// Exports the threat list that the antivirus tab callback loaded into the model. The list
        /// is not loaded here.
        /// </summary>
        public ActionResult ExportAntivirusDetectedThreatList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateAntivirusDetectedThreatsGridviewSettings(itemModel.Title),
                itemModel.AntivirusDetectedThreats, fileName, null);
        }

        /// <summary>
        /// Exports the antispyware threat list the matching tab callback loaded into the model.
        /// </summary>
        public ActionResult ExportAntispywareDetectedThreatList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateAntispywareDetectedThreatsGridviewSettings(itemModel.Title),
                itemModel.AntispywareDetectedThreats, fileName, null);
        }

        /// <summary>
        /// Exports the disk encryption locations loaded by their tab callback.
        /// </summary>
        public ActionResult ExportDiskEncryptionLocationList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateDiskEncryptionLocationsGridviewSettings(itemModel.Title),
                itemModel.DiskEncryptionLocations, fileName, null);
        }

        /// <summary>
        /// Exports the virtual machine list loaded by its tab callback.
        /// </summary>
        public ActionResult ExportVirtualMachineList(string outputFormat, string fileName)
        {
            var itemModel = (DashboardDetailsModel) Session["itemModel"];
            return GridViewExportHelper.ExportTypes[outputFormat].Method.Invoke(
                DashboardHelper.CreateVirtualMacinesGridviewSettings(itemModel.Title),
                itemModel.VirtualMachines, fileName, null);
        }

        /// <summary>
        /// Splits an "id;parameter" string into a one-entry dictionary. "12;Disk" gives {12:
        /// "Disk"}, "12" gives {12: ""}, and null or empty gives {0: ""}. int.Parse throws
        /// FormatException when the first part is not a number.
        /// </summary>
        private static Dictionary<int, string> GetTypeAdditionalDetails(string databaseID)
        {
            var typeAdditionalDetails = new Dictionary<int, string>();

            string[] stringSeparators = !string.IsNullOrEmpty(databaseID) ? databaseID.Split(';') : null;

            int typeId = 0;
            string typeParameter = string.Empty;
            if (stringSeparators != null)
            {
                if (stringSeparators.Length > 0)
                {
                    typeId = int.Parse(stringSeparators[0]);
                }

                if (stringSeparators.Length > 1)
                {
                    typeParameter = stringSeparators[1];
                }
            }

            // Exactly one entry is always added, so callers can take FirstOrDefault and rely on
            // getting it.
            typeAdditionalDetails.Add(typeId, typeParameter);
            return typeAdditionalDetails;
        }

        /// <summary>
        /// Loads the antivirus threats for the model only when it has none yet, so a model that
        /// keeps its list is not queried again. The query takes filter values 1 to 3 and the user
        /// session ID, so it needs at least four values. With fewer, the list stays null.
        /// </summary>
        private DashboardDetailsModel Emplace_AntivirusDetectedThreats(DashboardDetailsModel itemModel)
        {
            if (itemModel.AntivirusDetectedThreats == null)
            {
                // At least four values are required because the query uses indexes 1, 2 and 3;
                // index 0 is not used here.
                if (itemModel.FilterValues != null && itemModel.FilterValues.Count > 3)
                {
                    AntivirusRecentlyDetectedThreatTable antivirusRecentlyDetectedThreatTable =
                        new AntivirusRecentlyDetectedThreatTable(SqlGateway);
                    itemModel.AntivirusDetectedThreats =
                        antivirusRecentlyDetectedThreatTable.Get(itemModel.FilterValues[1], itemModel.FilterValues[2],
                            itemModel.FilterValues[3], GetApplicationUserSessionID()).Cast<object>().ToList();
                }
            }
            return itemModel;
        }

        /// <summary>
        /// Antispyware version of the same load: fill only when empty, using filter values 1 to 3
        /// and the user session ID.
        /// </summary>
        private DashboardDetailsModel Emplace_AntispywareDetectedThreats(DashboardDetailsModel itemModel)
        {
            if (itemModel.AntispywareDetectedThreats == null)
            {
                if (itemModel.FilterValues != null && itemModel.FilterValues.Count > 3)
                {
                    AntispywareRecentlyDetectedThreatTable antispywareRecentlyDetectedThreatTable =
                        new AntispywareRecentlyDetectedThreatTable(SqlGateway);
                    itemModel.AntispywareDetectedThreats =
                        antispywareRecentlyDetectedThreatTable.Get(itemModel.FilterValues[1], itemModel.FilterValues[2],
                            itemModel.FilterValues[3], GetApplicationUserSessionID()).Cast<object>().ToList();
                }
            }
            return itemModel;
        }

        /// <summary>
        /// Same pattern for disk encryption locations. The rows are stored as a plain object list
        /// for the grid and export code.
        /// </summary>
        private DashboardDetailsModel Emplace_DiskEncryptionLocation(DashboardDetailsModel itemModel)
        {
            if (itemModel.DiskEncryptionLocations == null)
            {
                if (itemModel.FilterValues != null && itemModel.FilterValues.Count > 3)
                {
                    DiskEncryptionLocationTable diskEncryptionLocationTable = new DiskEncryptionLocationTable(SqlGateway);
                    itemModel.DiskEncryptionLocations = diskEncryptionLocationTable.Get(itemModel.FilterValues[1],
                        itemModel.FilterValues[2],
                        itemModel.FilterValues[3], GetApplicationUserSessionID()).Cast<object>().ToList();
                }
            }
            return itemModel;
        }

        /// <summary>
        /// Same pattern for virtual machines. A model with fewer than four filter values keeps a
        /// null list, and a list already present is returned unchanged.
        /// </summary>
        private DashboardDetailsModel Emplace_VirtualMachines(DashboardDetailsModel itemModel)
        {
            if (itemModel.VirtualMachines == null)
            {
                if (itemModel.FilterValues != null && itemModel.FilterValues.Count > 3)
                {
                    VirtualMachineTable virtualMachineTable = new VirtualMachineTable(SqlGateway);
                    itemModel.VirtualMachines = virtualMachineTable.Get(itemModel.FilterValues[1],
                        itemModel.FilterValues[2],
                        itemModel.FilterValues[3], GetApplicationUserSessionID()).Cast<object>().ToList();
                }
            }
            return itemModel;
        }
    }
}
