/*
 * Serves the computer and mobile-device tree of the web UI. It loads tree nodes one level at a
 * time on demand, searches computers, and keeps the user's grouping, filter and selection choices
 * in session state, answering with JSON or rendered partial views. The grouping type and custom
 * attribute are read lazily from session and, when absent, seeded from TreeListVirtualModeHelper
 * defaults. Filters arrive from the client as FilterCriterias and advanced criteria lists, are
 * stored in session, and are pushed to the tree through TreeviewFiltersHelper.UpdateFilters, keyed
 * by the application user session ID. Selection changes update a static caption shared by all
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using AuthenticationAndAuthorizationOP;
using Configuration;
using Logging;
using Resources;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Helpers;
using WebApp.Models;
using WebApp.OperationalPart;

namespace WebApp.Controllers
{
    [AuthorizationAttributes]
    public class ComputerTreeController : BaseController
    {
        /// <summary>
        /// Static logger shared by all instances. It records failures of the selection setup and of
        /// custom filter removal.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Both helpers are built per controller instance around the base controller's SqlGateway.
        /// The filter helper composes and stores tree filters, and the virtual-mode helper builds
        /// tree nodes and tracks the selection.
        /// </summary>
        private readonly TreeviewFiltersHelper treeviewFiltersHelper;
        private readonly TreeListVirtualModeHelper treeListVirtualModeHelper;

        /// <summary>
        /// Static, so it is shared by every request in the application domain.
        /// TriggerSelectionChanged sets it true when the caption differs from a previous non-null
        /// caption, and false when the caption repeats.
        /// </summary>
        public static bool SelectionChanged;
        /// <summary>
        /// Last caption seen by TriggerSelectionChanged across all users; it stays null until the
        /// first selection.
        /// </summary>
        private static string selectionCaption;

        public ComputerTreeController()
        {
            treeviewFiltersHelper = new TreeviewFiltersHelper(SqlGateway);
            treeListVirtualModeHelper = new TreeListVirtualModeHelper(SqlGateway);
        }

        /// <summary>
        /// Lazy-loading endpoint for the tree. An empty id returns the two root nodes after the
        /// stored filters are reapplied; any other id returns that node's children. Output caching
        /// is disabled because the result depends on session state.
        /// </summary>
        [OutputCache(NoStore = true, Duration = 0)]
        public ActionResult ComputerTree(string id)
        {
            // Runs before any nodes are built; it only does work while the session still needs its
            // selection setup.
            InitCurrentSelection();
            var resultList = new List<TargetEntity>();

            if (string.IsNullOrEmpty(id))
            {
                // Re-pushes the filters held in session so they are in place before the roots are
                // built.
                ApplyExistingFilter();

                // Read before GetGroupingCustomAttribute, which only consults the session grouping
                // and returns empty if the default has not been seeded yet.
                GlobalEnums.ComputerGrouping grouping = GetComputerGroupingType();

                resultList.Add(treeListVirtualModeHelper.CreateEntireNetworkEntity(grouping, GetGroupingCustomAttribute(), GetApplicationUserSessionID()));
                resultList.Add(treeListVirtualModeHelper.CreateMobileDevicesEntity(GetMDGroupingType(), GetMDGroupingCustomAttribute(), GetMDExpand(), GetApplicationUserSessionID()));
            }
            else
            {
                // The principal is read straight from session here, whereas the filter actions use
                // AuthorizationHelper's refreshing getter.
                var authorizationPrincipal = (AuthorizationPrincipal)Session["CurrentUserAuthorizationPrincipal"];
                var sites = new AuthorizationPrincipalService().GetSitesWithRoleGreaterOrEqual(authorizationPrincipal, AuthorizationRole.SiteAdmin);
                var authorizedSitesCondition = string.Empty;
                const int entireNetwork = 1000001;
                const int mobileDevices = 1000003;

                // Builds the settings prefix followed by a parenthesized list of agent IDs. For
                // example, sites 5 and 7 give "(5 ,7 ,"; Substring then drops the trailing " ,"
                // and ")" closes it, giving prefix + "(5 ,7)".
                if (sites.Count > 0)
                {
                    authorizedSitesCondition = Resources.InternalSettings.SQL_AuthorizedSitesCondition + "(";
                    sites.ForEach(s => authorizedSitesCondition += s.CentralManagementAgentID + " ,");
                    authorizedSitesCondition = authorizedSitesCondition.Substring(0, authorizedSitesCondition.Length - 2);
                    authorizedSitesCondition += ")";
                }
                else if (!authorizationPrincipal.IsITManager)
                {
                    authorizedSitesCondition = Resources.InternalSettings.FalseCondition;
                }

                // The two root ids are compared as strings against the node id the client sends
                // back. Only these two first-level expansions receive the site condition.
                if (id == entireNetwork.ToString())
                {
                    resultList.AddRange(TreeListVirtualModeHelper.GetFirstChildLevel(entireNetwork, GetComputerGroupingType(), GetGroupingCustomAttribute(), GetApplicationUserSessionID(), authorizedSitesCondition));
                    // Organizational-unit grouping gets no extra node; every other computer
                    // grouping ends with the node from CreateOtherComputersEntity.
                    if (GetComputerGroupingType() != GlobalEnums.ComputerGrouping.OrganizationalUnit)
                    {
                        resultList.Add(TreeListVirtualModeHelper.CreateOtherComputersEntity(id, entireNetwork, GetComputerGroupingType(), GetGroupingCustomAttribute(), GetApplicationUserSessionID()));
                    }
                }
                else if (id == mobileDevices.ToString())
                {
                    resultList.AddRange(TreeListVirtualModeHelper.GetMDFirstChildLevel(mobileDevices, GetMDGroupingType(), GetMDGroupingCustomAttribute(), GetApplicationUserSessionID(), authorizedSitesCondition));
                    // No extra mobile-device node is added for UserAccountAttribute or None
                    // grouping.
                    if (GetMDGroupingType() != MobileDevicesGrouping.UserAccountAttribute && GetMDGroupingType() != MobileDevicesGrouping.None)
                    {
                        resultList.Add(TreeListVirtualModeHelper.CreateOtherMobileDeviceEntity(GetMDGroupingType(), GetMDGroupingCustomAttribute(), GetApplicationUserSessionID()));
                    }
                }
                else if (id.Split('_')[0] == entireNetwork.ToString())
                {
                    resultList.AddRange(treeListVirtualModeHelper.GetGroupChildren(id, GetComputerGroupingType(), GetGroupingCustomAttribute(), GetApplicationUserSessionID()));
                }
                else //Get mobile devices group
                {
                    // Any other id is treated as a mobile-device group.
                    resultList.AddRange(TreeListVirtualModeHelper.GetMDGroupChildren(id, GetMDGroupingType(), GetMDGroupingCustomAttribute(), GetApplicationUserSessionID()));
                }
            }

            var result = Json(resultList, JsonRequestBehavior.AllowGet);
            // Raised to int.MaxValue so that large node lists do not exceed the default JSON
            // serializer length limit, which would throw.
            result.MaxJsonLength = int.MaxValue;

            return result;
        }

        /// <summary>
        /// Returns the path of the site stored in session and clears that entry, so each stored
        /// site is reported once; later calls get an empty string.
        /// </summary>
        public string GetSelectedSitePath()
        {
            if (Session["SelectedSite"] != null)
            {
                var siteString = Session["SelectedSite"].ToString();
                Session["SelectedSite"] = null;
                return TreeListVirtualModeHelper.GetSitePath(siteString);
            }

            return string.Empty;
        }

        /// <summary>
        /// The results, even an empty list from blank search text, replace the previous ones in
        /// session so that GetMoreSearchResuls can page through them.
        /// </summary>
        public ActionResult PerformTreeSearch()
        {
            var searchResult = new List<ComputerSearchItemModel>();
            if (!string.IsNullOrEmpty(Request.Params["searchText"]))
            {
                searchResult = TreeListVirtualModeHelper.GetComputerBySearchFilter(Request.Params["searchText"], GetApplicationUserSessionID());
            }

            Session["SearchResults"] = searchResult;

            return PartialView("~/Views/Shared/ComputerTree/Options/Search/SearchPopup.cshtml", searchResult);
        }

        /// <summary>
        /// Resolves a node's path under the current computer and mobile-device groupings and
        /// attributes, passing type to the helper as given.
        /// </summary>
        public ActionResult GetComputerPath(string computerID, string type)
        {
            GlobalEnums.ComputerGrouping computerGrouping = GetComputerGroupingType();
            MobileDevicesGrouping mobileDevicesGrouping = GetMDGroupingType();
            string customAttributeValue = GetGroupingCustomAttribute();
            string customAttributeValueMD = GetMDGroupingCustomAttribute();
            int applicationUserSessionId = GetApplicationUserSessionID();

            string computerPath = TreeListVirtualModeHelper.GetComputerPath(computerGrouping, mobileDevicesGrouping, customAttributeValue, customAttributeValueMD, type, computerID);

            return Json(computerPath, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Re-runs the name search for this user session, picks the hit whose ComputerID matches,
        /// and reuses GetComputerPath with that item's ID and Type.
        /// </summary>
        public ActionResult GetComputerPathByName(string computerName, long computerID)
        {
            var searchResult = new List<ComputerSearchItemModel>();
            if (!string.IsNullOrEmpty(computerName))
            {
                searchResult = TreeListVirtualModeHelper.GetComputerBySearchFilter(computerName, GetApplicationUserSessionID());
            }

            var computer = searchResult.Find(p => p.ComputerID == computerID);

            return GetComputerPath(computer.ComputerID.ToString(), computer.Type.ToString());
        }

        /// <summary>
        /// Composes the criteria into a filter and adds it to the session's CustomFilter model. It
        /// then saves the current advanced criteria under the filter's name for the current
        /// principal; SetCustomFilter and RemoveCustomFilter later find them by the same name and
        /// principal.
        /// </summary>
        public ActionResult SaveFilter(FilterCriterias filterCriterias)
        {
            var customFilter = GetCustomFilterModel();

            var authorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            customFilter.SaveCustomFilter(treeviewFiltersHelper.ComposeFilter(filterCriterias));
            Session["CustomFilters"] = customFilter;

            AdvancedFiltersHelper.SaveAdvancedFilter(GetAdvancedFilterCriteriaList(), filterCriterias.Name, authorizationPrincipal.Name);

            return null;
        }

        /// <summary>
        /// Toggles the tree filter. When filters are enabled, the helper's filters for this user
        /// session are cleared; otherwise the criteria and the working advanced list are pushed and
        /// filtering is marked enabled. Either way, the ComputerTree partial is re-rendered into
        /// the JSON reply.
        /// </summary>
        public ActionResult GetComputerTreeItemsAfterProcessingFilters(FilterCriterias filterCriterias)
        {
            if ((bool)Session["ComputerTreeFiltersEnabled"])
            {
                treeviewFiltersHelper.ClearFilters(GetApplicationUserSessionID(), 0);
                Session["ComputerTreeFiltersEnabled"] = false;
            }
            else
            {
                var filterValue = treeviewFiltersHelper.ComposeFilter(filterCriterias);
                // The list form stored here is what GetFilter reads back.
                Session["Filter"] = treeviewFiltersHelper.ConvertFilterToList(filterValue);
                var advancedFilterQuery = AdvancedFiltersHelper.CalculateFilterQuery(Session["AdvancedFilterCriteriaList"] as List<AdvancedFilterCriteria>);
                treeviewFiltersHelper.UpdateFilters(GetApplicationUserSessionID(), filterValue, advancedFilterQuery);
                Session["ComputerTreeFiltersEnabled"] = true;
            }

            return Json(new { success = true, tree = HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/ComputerTree.cshtml") });
        }

        /// <summary>
        /// Clears both the working list filled by StoreAdvancedFilterCriteriaList and the applied
        /// copy read by ApplyExistingFilter.
        /// </summary>
        public void ClearAdvancedFilters()
        {
            Session["AdvancedFilterCriteriaList"] = null;
            Session["AppliedAdvancedFilters"] = null;
        }

        /// <summary>
        /// Stores the criteria, the composed filter and its list form, and records whether a saved
        /// custom filter is applied, which is true when there are no unsaved values. It then pushes
        /// the filter and the advanced query and enables filtering.
        /// </summary>
        public ActionResult ApplyFilters(FilterCriterias filterCriterias, bool hasFilterUnsavedValues, string customFilterName)
        {
            var filterValue = treeviewFiltersHelper.ComposeFilter(filterCriterias);
            Session["FilterCriterias"] = filterCriterias;
            Session["Filter"] = treeviewFiltersHelper.ConvertFilterToList(filterValue);
            Session["FilterModel"] = filterValue;
            Session["IsCustomFilterApplied"] = !hasFilterUnsavedValues;
            Session["AppliedCustomFilterName"] = customFilterName;

            // Non-null only for a non-empty working list, so an empty list is not copied to
            // AppliedAdvancedFilters. The query itself is still computed from the raw session
            // value.
            var isADFilterConditions = GetAdvancedFilterCriteriaList() != null;

            var advancedFilterQuery = AdvancedFiltersHelper.CalculateFilterQuery((List<AdvancedFilterCriteria>)Session["AdvancedFilterCriteriaList"]);
            if (isADFilterConditions)
            {
                // ApplyExistingFilter and InitAdvancedFilters later read this applied copy.
                Session["AppliedAdvancedFilters"] = Session["AdvancedFilterCriteriaList"];
            }

            treeviewFiltersHelper.UpdateFilters(GetApplicationUserSessionID(), filterValue, advancedFilterQuery);
            Session["ComputerTreeFiltersEnabled"] = true;
            return Json(new { success = true, tree = HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/ComputerTree.cshtml") });
        }

        /// <summary>
        /// Stores the list exactly as given, including null or empty, and reports true only when it
        /// holds at least one criterion.
        /// </summary>
        public ActionResult StoreAdvancedFilterCriteriaList(List<AdvancedFilterCriteria> filterConditions)
        {
            var isAdvancedFilterApplied = false;
            Session["AdvancedFilterCriteriaList"] = filterConditions;
            if (filterConditions != null && filterConditions.Count != 0)
            {
                isAdvancedFilterApplied = true;
            }

            return Json(isAdvancedFilterApplied, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the text "true" or "false" rather than a bool.
        /// </summary>
        public string AreAdvancedFiltersDefined()
        {
            return Session["AdvancedFilterCriteriaList"] != null && ((List<AdvancedFilterCriteria>)Session["AdvancedFilterCriteriaList"]).Count > 0 ? "true" : "false";
        }

        /// <summary>
        /// Builds query models for the advanced filter conditions view from the working criteria
        /// list.
        /// </summary>
        public ActionResult RetrieveAdvancedFilterConditions()
        {
            var filterConditions = GetAdvancedFilterCriteriaList();
            var result = new List<Query>();

            List<Query> availableFilterQueries;
            // Query definitions are cached application-wide in HttpRuntime.Cache, so
            // GetFilterQueries runs only when that entry is absent.
            if (HttpRuntime.Cache["AdvancedFilterQueries"] != null)
            {
                availableFilterQueries = (List<Query>)HttpRuntime.Cache.Get("AdvancedFilterQueries");
            }
            else
            {
                availableFilterQueries = Areas.Dashboard.Helpers.AdvancedFilterHelper.GetFilterQueries();
                HttpRuntime.Cache["AdvancedFilterQueries"] = availableFilterQueries;
            }

            if (filterConditions != null)
            {
                foreach (AdvancedFilterCriteria filterQuery in filterConditions)
                {
                    // Each stored criterion is matched by its trimmed name to a definition. A
                    // Clone of that definition is filled with the stored value, the logical
                    // operator and the choice whose Condition equals the stored one.
                    var sourceFilterQuery = availableFilterQueries.Find(p => p.Name == filterQuery.CriteriaName.Trim());

                    var query = sourceFilterQuery.Clone();
                    query.Value = filterQuery.Value;
                    query.Value = filterQuery.Value;
                    query.LogicalOperator = filterQuery.OperationWithPreviousCriteria;
                    query.SelectedChoice = query.Choices.Find(p => p.Condition == filterQuery.Condition);
                    result.Add(query);
                }
            }

            return PartialView("~/Areas/Dashboard/Views/Dashboard/AdvancedFilterDialog/AdvancedFilterConditions.cshtml", result);
        }

        /// <summary>
        /// Resets the working advanced list to the last applied one, dropping any criteria stored
        /// since ApplyFilters.
        /// </summary>
        public void InitAdvancedFilters()
        {
            Session["AdvancedFilterCriteriaList"] = Session["AppliedAdvancedFilters"];
        }

        /// <summary>
        /// Returns null when no filter list is in session; otherwise it returns the string list at
        /// index, which defaults to 0.
        /// </summary>
        public ActionResult GetFilter(int? index)
        {
            if (Session["Filter"] == null)
            {
                return null;
            }

            var i = index ?? 0;
            var filter = ((List<List<string>>)Session["Filter"])[i];

            return Json(filter, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The index defaults to 0; with no saved filters, the name is empty.
        /// </summary>
        public ActionResult GetCustomFilterName(int? index)
        {
            var i = index ?? 0;
            var customFilters = GetCustomFilterModel().GetCustomFilters();
            var filterName = customFilters.Count > 0 ? customFilters[i].Name : string.Empty;
            return Json(filterName, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Loads saved filter i (0 by default) into Session["Filter"], and loads its advanced
        /// criteria, found by filter name and principal name, into the working list. Nothing is
        /// pushed to the tree here; ApplyFilters does that.
        /// </summary>
        public ActionResult SetCustomFilter(int? customFilterIndex)
        {
            var i = customFilterIndex ?? 0;

            var authorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            var customFilterModel = GetCustomFilterModel();
            var filter = treeviewFiltersHelper.ConvertFilterToList(customFilterModel.GetCustomFilters()[i]);
            Session["Filter"] = filter;

            var customFilterName = customFilterModel.GetCustomFilters()[i].Name;
            Session["SelectedFilterName"] = customFilterName;

            Session["AdvancedFilterCriteriaList"] = AdvancedFiltersHelper.LoadAdvancedFilter(customFilterName, authorizationPrincipal.Name);

            return Json(customFilterName, JsonRequestBehavior.AllowGet);
        }

        public void DisableFilters()
        {
            Session["ComputerTreeFiltersEnabled"] = false;
        }

        /// <summary>
        /// A missing flag counts as disabled.
        /// </summary>
        public bool GetFiltersEnabled()
        {
            return Session["ComputerTreeFiltersEnabled"] != null && (bool)Session["ComputerTreeFiltersEnabled"];
        }

        /// <summary>
        /// Nulls every stored filter key first, so the ApplyExistingFilter call that follows pushes
        /// a null filter plus the query computed from a null applied list. It then marks filters
        /// disabled and re-renders the tree.
        /// </summary>
        public ActionResult ClearFilters()
        {
            Session["FilterCriterias"] = null;
            Session["Filter"] = null;
            Session["FilterModel"] = null;
            Session["IsCustomFilterApplied"] = null;
            Session["AppliedCustomFilterName"] = null;
            ClearAdvancedFilters();

            ApplyExistingFilter();

            Session["ComputerTreeFiltersEnabled"] = false;
            return Json(new { success = true, tree = HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/ComputerTree.cshtml") });
        }

        /// <summary>
        /// A negative index does nothing and returns an empty string. Otherwise it deletes the
        /// saved filter and its advanced criteria. Any exception is logged and swallowed, and the
        /// name is still returned if it was read before the failure.
        /// </summary>
        public string RemoveCustomFilter(int index)
        {
            var authorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            string filterName = string.Empty;
            if (index >= 0)
            {
                try
                {
                    CustomFilter customFilter = GetCustomFilterModel();
                    filterName = customFilter.GetCustomFilters()[index].Name;
                    customFilter.DeleteCustomFilter(index);
                    Session["CustomFilters"] = customFilter;
                    AdvancedFiltersHelper.RemoveAdvancedFilter(filterName, authorizationPrincipal.Name);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            return filterName;
        }

        public ActionResult CustomFilterList()
        {
            var customFilter = GetCustomFilterModel();
            return PartialView("~/Views/Shared/ComputerTree/Options/Filter/CustomFilterList.cshtml", customFilter.GetCustomFilters());
        }

        /// <summary>
        /// Records the posted selection for the user session, then gets a caption and a
        /// selected-computer count for it. A non-null list with a count of exactly 1 sets the
        /// single-selection flag. The caption and count are stored in session, and the caption is
        /// returned.
        /// </summary>
        [HttpPost]
        public ActionResult ComputerTreeSelectionChanged(List<TargetEntity> selectedNodes)
        {
            GlobalEnums.ComputerGrouping computerGrouping = GetComputerGroupingType();
            MobileDevicesGrouping mobileDevicesGrouping = GetMDGroupingType();
            var computerGroupAttribute = GetGroupingCustomAttribute();
            var mdGroupAttribute = GetMDGroupingCustomAttribute();
            int applicationUserSessionId = GetApplicationUserSessionID();

            treeListVirtualModeHelper.UpdateCurrentSelection(selectedNodes, computerGrouping, mobileDevicesGrouping, computerGroupAttribute, mdGroupAttribute, applicationUserSessionId);

            int selectedComputersCount;
            string tmpSelectionCaption = TreeListVirtualModeHelper.GetSelectionCaption(GetApplicationUserSessionID(), selectedNodes, out selectedComputersCount);

            // After this call, selectionCaption equals the new caption and SelectionChanged shows
            // whether it differs from the previous caption.
            TriggerSelectionChanged(tmpSelectionCaption);

            if (selectedNodes != null && selectedComputersCount == 1)
            {
                Session["ComputerTreeSingleSelection"] = true;
            }
            else
            {
                Session["ComputerTreeSingleSelection"] = false;
            }

            Session["ComputerTreeSelectedCount"] = selectedComputersCount;
            Session["DashboardCurrentSelectionCaption"] = selectionCaption;
            return Json(new { result = "Success", selectionCaption = selectionCaption });
        }

        public ActionResult GetSelectionString()
        {
            string temp = Session["DashboardCurrentSelectionCaption"] == null ? string.Empty : Session["DashboardCurrentSelectionCaption"].ToString();
            return Json(temp, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Changes the grouping for either part of the tree when a value is given, saving it
        /// through the helper and into session. It then decides whether the mobile-devices node
        /// should be expanded.
        /// </summary>
        public ActionResult GetComputerTreeItems(int? computerGroup, string customAttribute, int? mobileDevicesGroup, string mobileDevicesCustomAttribute, bool mobileDevicesExpanded)
        {
            // Computer grouping.
            if (computerGroup.HasValue)
            {
                TreeListVirtualModeHelper.SetGrouping(computerGroup.Value, customAttribute, ComputerTreeDeviceType.Computer);
                var grouping = (GlobalEnums.ComputerGrouping)computerGroup.Value;
                Session["GroupingType"] = grouping;
                Session["CustomGroupingAttribute"] = customAttribute;
            }

            // Mobile devices grouping.
            if (mobileDevicesGroup.HasValue)
            {
                TreeListVirtualModeHelper.SetGrouping(mobileDevicesGroup.Value, mobileDevicesCustomAttribute, ComputerTreeDeviceType.MobileDevice);
                // The previous grouping and attribute are saved before being overwritten, so that
                // IsExpandedRequired can compare old against new.
                Session["MDPrevGrouping"] = Session["MDGroupingType"];
                Session["MDGroupingType"] = mobileDevicesGroup;
                Session["MDPrevAttribute"] = Session["CustomMDGroupingAttribute"];
                Session["CustomMDGroupingAttribute"] = mobileDevicesCustomAttribute;
            }

            // Expanded when the client says so or when the mobile grouping or its attribute
            // changed.
            Session["MDExpand"] = mobileDevicesExpanded || IsExpandedRequired(mobileDevicesGroup, mobileDevicesCustomAttribute);

            return PartialView("ComputerTree");
        }

        public ActionResult GetComputerCustomAttributes()
        {
            var attributeValues = TreeListVirtualModeHelper.GetComputerCustomAttribute();
            return PartialView("~/Views/Shared/ComputerTree/Options/Grouping/AttributeValues.cshtml", attributeValues);
        }

        public ActionResult GetMDCustomAttributes()
        {
            var attributeValues = TreeListVirtualModeHelper.GetMDCustomAttribute();
            return PartialView("~/Views/Shared/ComputerTree/Options/Grouping/AttributeValues.cshtml", attributeValues);
        }

        public ActionResult SetAdvancedFilterQuery(string query)
        {
            // Translates a DevExpress criteria string into an MS SQL WHERE clause and keeps it in
            // session under AdvancedFilterQuery.
            var criteria = DevExpress.Data.Filtering.CriteriaOperator.TryParse(query);
            var advancedFilterQuery = DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(criteria);
            Session["AdvancedFilterQuery"] = advancedFilterQuery;

            return Json(true);
        }

        /// <summary>
        /// Pages the stored search results 20 at a time. For example, 45 results with actualCount
        /// 40 give the last 5 and allResultsShown true, since 45 &lt;= 40 + 5; with actualCount 0
        /// it gives 20 results and false.
        /// </summary>
        public ActionResult GetMoreSearchResuls(int actualCount)
        {
            var results = new List<ComputerSearchItemModel>();
            int totalCount = 0;

            if (Session["SearchResults"] != null)
            {
                results = ((List<ComputerSearchItemModel>)Session["SearchResults"]).Skip(actualCount).Take(20).ToList();
                totalCount = ((List<ComputerSearchItemModel>)Session["SearchResults"]).Count;
            }

            return Json(new { allResultsShown = totalCount <= (actualCount + results.Count), nodes = HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/ComputerTree/Options/Search/MoreSearchResults.cshtml", results) }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Runs the helper's selection setup while the session flag is missing or true, then sets
        /// the flag false. A failure is logged with the session ID and not retried, because the
        /// flag is cleared regardless.
        /// </summary>
        private void InitCurrentSelection()
        {
            if (IsCurrentSelectionInitRequired())
            {
                try
                {
                    treeListVirtualModeHelper.InitCurrentSelection(Session);
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Creating session {0} failed.", Session.SessionID), ex);
                }

                Session["NeedsCurrentSelectionInit"] = false;
            }
        }

        /// <summary>
        /// Compares the new caption with the static one. Going from null to "A" stores "A" without
        /// touching SelectionChanged; "A" to "B" sets it true; "B" to "B" sets it false.
        /// </summary>
        private void TriggerSelectionChanged(string selectionCaptionText)
        {
            if (selectionCaption != selectionCaptionText)
            {
                if (selectionCaption != null)
                {
                    SelectionChanged = true;
                }

                selectionCaption = selectionCaptionText;
            }
            else
            {
                SelectionChanged = false;
            }
        }

        /// <summary>
        /// Re-pushes the filters stored in session: the composed FilterCriterias (or null when
        /// there are none), plus the query built from the applied advanced list rather than the
        /// working one.
        /// </summary>
        private void ApplyExistingFilter()
        {
            var advancedFilterQuery = AdvancedFiltersHelper.CalculateFilterQuery((List<AdvancedFilterCriteria>)Session["AppliedAdvancedFilters"]);
            treeviewFiltersHelper.UpdateFilters(GetApplicationUserSessionID(), Session["FilterCriterias"] != null ? treeviewFiltersHelper.ComposeFilter((FilterCriterias)Session["FilterCriterias"]) : null, advancedFilterQuery);
        }

        /// <summary>
        /// Returns null for a missing or empty working list, so callers can test for criteria with
        /// a null check.
        /// </summary>
        private List<AdvancedFilterCriteria> GetAdvancedFilterCriteriaList()
        {
            List<AdvancedFilterCriteria> result = null;
            if (Session["AdvancedFilterCriteriaList"] != null && ((List<AdvancedFilterCriteria>)Session["AdvancedFilterCriteriaList"]).Count > 0)
            {
                result = (List<AdvancedFilterCriteria>)Session["AdvancedFilterCriteriaList"];
            }

            return result;
        }

        /// <summary>
        /// Seeds the session with the helper's default grouping on first use.
        /// </summary>
        private GlobalEnums.ComputerGrouping GetComputerGroupingType()
        {
            if (Session["GroupingType"] == null)
            {
                Session["GroupingType"] = TreeListVirtualModeHelper.GetComputerGrouping();
            }

            return (GlobalEnums.ComputerGrouping)Session["GroupingType"];
        }

        /// <summary>
        /// A missing flag means the session has not been set up yet.
        /// </summary>
        private bool IsCurrentSelectionInitRequired()
        {
            return Session["NeedsCurrentSelectionInit"] == null || (bool)Session["NeedsCurrentSelectionInit"];
        }

        private MobileDevicesGrouping GetMDGroupingType()
        {
            if (Session["MDGroupingType"] == null)
            {
                Session["MDGroupingType"] = TreeListVirtualModeHelper.GetMDGrouping();
            }

            return (MobileDevicesGrouping)Session["MDGroupingType"];
        }

        /// <summary>
        /// Only Attributes grouping has a custom attribute; otherwise the result is empty. The
        /// session value wins; if there is none, the helper's default is stored and returned.
        /// GroupingType is read without being seeded, so callers call GetComputerGroupingType
        /// first.
        /// </summary>
        private string GetGroupingCustomAttribute()
        {
            var attributeValue = string.Empty;
            if (Session["GroupingType"] != null && (GlobalEnums.ComputerGrouping)Session["GroupingType"] == GlobalEnums.ComputerGrouping.Attributes)
            {
                if (Session["CustomGroupingAttribute"] != null)
                {
                    attributeValue = Session["CustomGroupingAttribute"].ToString();
                }
                else
                {
                    Session["CustomGroupingAttribute"] = attributeValue = TreeListVirtualModeHelper.GetComputerGroupingAttribute();
                }
            }

            return attributeValue;
        }

        /// <summary>
        /// Same rules as GetGroupingCustomAttribute, applied to the mobile-device grouping keys.
        /// </summary>
        private string GetMDGroupingCustomAttribute()
        {
            var attributeValue = string.Empty;
            if (Session["MDGroupingType"] != null && (MobileDevicesGrouping)Session["MDGroupingType"] == MobileDevicesGrouping.Attributes)
            {
                if (Session["CustomMDGroupingAttribute"] != null)
                {
                    attributeValue = Session["CustomMDGroupingAttribute"].ToString();
                }
                else
                {
                    Session["CustomMDGroupingAttribute"] = attributeValue = TreeListVirtualModeHelper.GetMDGroupingAttribute();
                }
            }

            return attributeValue;
        }

        /// <summary>
        /// UserAccountAttribute is passed as the default when there is no previous grouping.
        /// </summary>
        private MobileDevicesGrouping GetMDPrevGrouping()
        {
            return SessionGetter.Get(Session, "MDPrevGrouping", MobileDevicesGrouping.UserAccountAttribute);
        }

        private bool GetMDExpand()
        {
            return SessionGetter.Get(Session, "MDExpand", false);
        }

        /// <summary>
        /// 0 is passed as the default when no ID is in session.
        /// </summary>
        private int GetApplicationUserSessionID()
        {
            return SessionGetter.Get(Session, "ApplicationUserSessionID", 0);
        }

        /// <summary>
        /// Creates an empty CustomFilter on first use and stores it in session, so later calls
        /// return that same object.
        /// </summary>
        private CustomFilter GetCustomFilterModel()
        {
            if (Session["CustomFilters"] == null)
            {
                Session["CustomFilters"] = new CustomFilter();
            }

            return (CustomFilter)Session["CustomFilters"];
        }

        /// <summary>
        /// True when the new grouping differs from the previous one, for example previous
        /// UserAccountAttribute and new Attributes. With the same grouping, it is true only if that
        /// grouping is Attributes and the attribute text changed.
        /// </summary>
        private bool IsExpandedRequired(int? grouping, string customAttribute)
        {
            if ((int)GetMDPrevGrouping() != grouping.Value)
            {
                return true;
            }

            var prevAttribute = GetPrevMDAttribute();

            return GetMDPrevGrouping() == MobileDevicesGrouping.Attributes && customAttribute != prevAttribute;
        }

        private string GetPrevMDAttribute()
        {
            return SessionGetter.Get(Session, "MDPrevAttribute", string.Empty);
        }
    }
}
