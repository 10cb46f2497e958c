/*
 * Builds and applies the dashboard's computer filters. GetFilterCriteriaOptions turns a stored
 * filter category into display labels mapped to a value and an enabled flag, querying the scan
 * results database for operating system and site names; ComposeFilter goes the other way and turns
 * posted selections into a DashFiltersValue. UpdateFilters merges that value, the current user's
 * authorized sites and an optional advanced query into one SQL statement, runs the clear statement
 * for the session with filtered-out value 1, then runs the update built from it.
 * ConvertFilterToList flattens the enabled criteria into six lists.
 */
using Configuration;
using Dependency;
using HubBetweenProducts;
using Internationalization;
using Logging;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using SearchFilterGroupOP.Filters;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using WebApp.Models;

namespace WebApp.Helpers
{
    public class TreeviewFiltersHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Each read calls the context factory again, so every use below, even two in one method,
        /// makes its own call instead of sharing one context.
        /// </summary>
        private static ScanResultsEntities dorvalixContext { get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); } }

        /// <summary>
        /// Used only by ClearFilters and UpdateFilters; the static methods reach the database
        /// through the context instead.
        /// </summary>
        private readonly ISqlGateway sqlGateway;
        
        public TreeviewFiltersHelper(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }
        
        /// <summary>
        /// Maps labels to a value and an enabled flag for one category. The value is the
        /// criterion's list position for the four enum categories, the OS name for OS entries, the
        /// site id for sites, and 0 for an All entry. An empty category counts as everything
        /// enabled. Any exception, including the null check below, is logged, and the dictionary is
        /// returned holding whatever was added by then.
        /// </summary>
        public static Dictionary<string, Tuple<object, bool>> GetFilterCriteriaOptions(SearchFilterGroupOP.FilterCatType filterType, FilterCategory filterCategory)
        {
            Dictionary<string, Tuple<object, bool>> filterOptions = new Dictionary<string, Tuple<object, bool>>();
            // Computed outside the try, so a failure here reaches the caller instead of being
            // logged.
            string authorizedSitesQueryForCurrentUser = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            try
            {
                if (filterCategory == null) throw new ArgumentNullException("filterCategory");
                List<Criterion> filterCategoryCriteria = filterCategory.criteria;
                bool filterCategoryIsEmpty = filterCategoryCriteria.Count == 0;

                // Using reflection we can handle dictionary values with a common call
                Type enumType = null;
                // Only these four categories take the enum path; a type that matches none of them
                // and is neither OS nor Site yields an empty dictionary.
                if (filterType == SearchFilterGroupOP.FilterCatType.FC_VulnLevel) { enumType = typeof(VulnLevelCriteria); }
                else if (filterType == SearchFilterGroupOP.FilterCatType.FC_LastScanTime) { enumType = typeof(LastScanCriteria); }
                else if (filterType == SearchFilterGroupOP.FilterCatType.FC_AgentStatus) { enumType = typeof(AgentStatusCriteria); }
                else if (filterType == SearchFilterGroupOP.FilterCatType.FC_NetworkRole) { enumType = typeof(NetworkRoleCriteria); }
                if (enumType != null)
                {
                    for (int i = 0; i < filterCategoryCriteria.Count; i++)
                    {
                        Criterion itemCriterion = filterCategoryCriteria[i];
                        string description = TreeviewFiltersHelper.GetCriterionString(itemCriterion, enumType);
                        // The stored value is the position i in the list, not the criterionID.
                        // Labels must be distinct: a repeated label makes Add throw, and the catch
                        // returns the options added so far.
                        filterOptions.Add(description, Tuple.Create<object, bool>(i, itemCriterion.isEnabled));
                    }
                }
                else if (filterType == SearchFilterGroupOP.FilterCatType.FC_OperatingSystem)
                {
                    #region Resolve Operating systems
                    // The template takes the authorized sites clause as its one argument; the
                    // resulting list may hold null entries, which are handled below.
                    string sql = string.Format(InternalSettingsSQLGetOperatingSystems, authorizedSitesQueryForCurrentUser);
                    List<string> operatingSystems = DBGetter.GetList<string>(dorvalixContext, sql).ToList();
                    {
                        // All is enabled when the category is empty or holds one criterion per
                        // name plus one; e.g. names Windows, Linux and null (3) need 4 criteria.
                        // The count includes the null entry and ignores isEnabled.
                        bool anyItemEnabled = (filterCategoryIsEmpty || filterCategoryCriteria.Count == operatingSystems.Count + 1);
                        string operatingSystemAll = SearchFilterGroupOP.Properties.Resources.Filter_OperatingSystem_AllOperatingSystems;
                        filterOptions.Add(operatingSystemAll, Tuple.Create<object, bool>(0, anyItemEnabled));
                        foreach (var item in operatingSystems.Where(t => t != null))
                        {
                            // A named OS is enabled only by an enabled criterion whose customValue
                            // equals that name.
                            anyItemEnabled = (filterCategoryIsEmpty || filterCategoryCriteria.Any(c => c.customValue == item && c.isEnabled));
                            filterOptions.Add(item, Tuple.Create<object, bool>(item, anyItemEnabled));
                        }
                        // Null names appear once, under the NA label; unlike named entries, any
                        // criterion with that customValue enables it, whether enabled or not.
                        if (operatingSystems.Contains(null))
                        {
                            string vulnerabilityNa = SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_NA;
                            anyItemEnabled = (filterCategoryIsEmpty || filterCategoryCriteria.Any(c => c.customValue == vulnerabilityNa));
                            filterOptions.Add(vulnerabilityNa, Tuple.Create<object, bool>(vulnerabilityNa, anyItemEnabled));
                        }
                    }
                    #endregion
                }
                else if (filterType == SearchFilterGroupOP.FilterCatType.FC_Site)
                {
                    #region Resolve Sites
                    string sqlForGetAssets = string.Format(InternalSettingsSQLGetSitesListFilters, authorizedSitesQueryForCurrentUser);
                    // Lists every site so that each listed name can be mapped to its agent id; the
                    // names themselves come from a query built with the authorized sites clause.
                    List<SiteInfo> sitesInfo = dorvalixContext.Database.SqlQuery<SiteInfo>(InternalSettingsSQLGetAllSitesInfo).ToList();
                    List<string> sitesFromQuery = DBGetter.GetList<string>(dorvalixContext, sqlForGetAssets).ToList();
                    {
                        // Same count rule as for operating systems: the category is empty, or it
                        // holds one criterion per listed site plus the All entry.
                        bool sitesEnabled = (filterCategoryIsEmpty || filterCategoryCriteria.Count == sitesFromQuery.Count + 1);
                        // Add label All Sites
                        filterOptions.Add(SearchFilterGroupOP.Properties.Resources.Filter_Sites_AllSites, Tuple.Create<object, bool>(0, sitesEnabled));

                        foreach (var item in sitesFromQuery.Where(t => t != null))
                        {
                            // Find takes the first SiteInfo with that name; criteria hold the id
                            // as text, so the comparison goes through ToString.
                            int siteId = sitesInfo.Find(t => t.Name == item).CentralManagementAgentID;
                            sitesEnabled = (filterCategoryIsEmpty || filterCategoryCriteria.Any(t => t.customValue == siteId.ToString() && t.isEnabled == true));
                            filterOptions.Add(item, Tuple.Create<object, bool>(siteId, sitesEnabled));
                        }
                    }
                    #endregion
                }                 
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return filterOptions;
        }
        /// <summary>
        /// Runs the clear statement for one session, passing newFilteredOutValue and the session id
        /// as parameters. Errors are logged and swallowed, so UpdateFilters still goes on to its
        /// update when this clear fails.
        /// </summary>
        public void ClearFilters(int sessionID, int newFilteredOutValue)
        {
            try
            {
                sqlGateway.ExecuteNonQuery(Resources.InternalSettings.SQL_ClearFilteredComputers,
                                           new OleDbParameter("@paramFilteredOut", newFilteredOutValue),
                                           new OleDbParameter("@paramApplicationUserSessionID", sessionID));
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }
        /// <summary>
        /// Clears the session's rows with filtered-out value 1, then runs the update statement with
        /// the combined query inserted into its text; only the session id is passed as a parameter.
        /// It returns false on every path, and errors inside the try are logged, not thrown.
        /// </summary>
        public bool UpdateFilters(int sessionID, DashFiltersValue filter, string advancedFilterQuery)
        {
            // Built outside the try, so errors from the filter queries or the authorized sites
            // lookup reach the caller.
            string combinedFilterQuery = CalculateCombinedFilterQuery(filter, advancedFilterQuery);
            // Reset filter
            try
            {
                ClearFilters(sessionID, 1);
                // Update filter
                string query = string.Format(Resources.InternalSettings.SQL_UpdateFilteredComputers, combinedFilterQuery);
                sqlGateway.ExecuteNonQuery(query,
                                           new OleDbParameter("@paramApplicationUserSessionID", sessionID));
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return false;
        }
        /// <summary>
        /// Returns six lists in a fixed order: vulnerability level, OS, last scan time, agent
        /// status, network role and site. Only enabled criteria count. The enum categories give
        /// criterionID as text, while OS and site give customValue, that is the OS name or site id
        /// that ComposeFilter stored. The filter and all six of its categories must be non-null.
        /// </summary>
        public List<List<string>> ConvertFilterToList(DashFiltersValue filter)
        {
            List<List<string>> filterCriteria = new List<List<string>>();

            List<string> tmpvuln = new List<string>();
            foreach (var criterion in filter.VulnLevel.criteria) { if (criterion.isEnabled) tmpvuln.Add(criterion.criterionID.ToString()); }
            filterCriteria.Add(tmpvuln);

            List<string> tmpos = new List<string>();
            foreach (var criterion in filter.OS.criteria) { if (criterion.isEnabled) tmpos.Add(criterion.customValue); }
            filterCriteria.Add(tmpos);
            
            List<string> tmpLastScan = new List<string>();
            foreach (var criterion in filter.LastScanTime.criteria) { if (criterion.isEnabled) tmpLastScan.Add(criterion.criterionID.ToString()); }
            filterCriteria.Add(tmpLastScan);

            List<string> tmpAgentStatus = new List<string>();
            foreach (var criterion in filter.AgentStatus.criteria) { if (criterion.isEnabled) tmpAgentStatus.Add(criterion.criterionID.ToString()); }
            filterCriteria.Add(tmpAgentStatus);

            List<string> tmpNetworkRole = new List<string>();
            foreach (var criterion in filter.NetworkRole.criteria) { if (criterion.isEnabled) tmpNetworkRole.Add(criterion.criterionID.ToString()); }
            filterCriteria.Add(tmpNetworkRole);

            List<string> tmpSites = new List<string>();
            foreach (var criterion in filter.Site.criteria) { if (criterion.isEnabled) tmpSites.Add(criterion.customValue); }
            filterCriteria.Add(tmpSites);

            return filterCriteria;
        }
        #region Private methods
        /// <summary>
        /// Wraps the authorized sites clause, puts it with the basic filter's queries into the
        /// basic select and wraps that. The result is joined to the advanced query with the AND
        /// operator when both are non-empty, and the whole is wrapped in the computer id select. A
        /// null filter adds an empty basic query.
        /// </summary>
        private static string CalculateCombinedFilterQuery(DashFiltersValue filter, string advancedFilterQuery)
        {
            string combinedFilterQuery;
            string basicFilterQuery = (filter == null) ? string.Empty : filter.GetQueries();
            string filteredSitesQuery = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            filteredSitesQuery = string.Format(Resources.InternalSettings.IDS_FilteredSitesSqlWrappString, filteredSitesQuery);

            string filterQuery = string.Format(Resources.InternalSettings.SQL_SelectBasicFilters, basicFilterQuery, filteredSitesQuery);
            filterQuery = string.Format(Resources.InternalSettings.IDS_FilterSqlWrappString, filterQuery);
            // filterQuery comes from a format template, so it is empty only if that template is;
            // in the else branch the advanced query is null or empty and adds nothing, e.g. a null
            // advanced query leaves filterQuery as it was.
            if (!string.IsNullOrEmpty(filterQuery) && !string.IsNullOrEmpty(advancedFilterQuery))
            {
                combinedFilterQuery = string.Format("{0} {1} {2}",
                                                    filterQuery,
                                                    Resources.InternalSettings.IDS_OperatorAnd,
                                                    advancedFilterQuery);
            }
            else
            {
                combinedFilterQuery = string.Format("{0}{1}",
                                                    filterQuery,
                                                    advancedFilterQuery);
            }
            combinedFilterQuery = string.Format(Resources.InternalSettings.SQL_SelectComputerIdFromFilters, combinedFilterQuery);
            return combinedFilterQuery;
        }
        /// <summary>
        /// Turns posted selections into a DashFiltersValue for the current user, sending the enum
        /// categories through GetCriteria. OS and Site start with toggleState true, which becomes
        /// false when their list is null or the All label is reached; names not found in the
        /// database are skipped. The nested initializers set properties on the OS and Site objects
        /// DashFiltersValue already holds, so those objects must exist after construction.
        /// </summary>
        public DashFiltersValue ComposeFilter(FilterCriterias filterCriterias)
        {
            AuthorizationPrincipal currentUserIdentity = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();

            DashFiltersValue filter = new DashFiltersValue
            {
                User = currentUserIdentity.Name,
                Name = filterCriterias.Name,
                OS = { toggleState = true },
                VulnLevel = GetCriteria(filterCriterias.Vulnerabilities),
                LastScanTime = GetCriteria(filterCriterias.LastScanTime),
                AgentStatus = GetCriteria(filterCriterias.AgentStatus),
                NetworkRole = GetCriteria(filterCriterias.NetworkRoles),
                Site = { toggleState = true },
            };

            if (filterCriterias.OperatingSystems == null)
            {
                filter.OS.toggleState = false;
            }
            else
            {
                string operatingSystemsSql = string.Format(InternalSettingsSQLGetOperatingSystems, TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser());
                // Known names with nulls dropped, in a set so each posted item costs one lookup.
                HashSet<string> knownOperatingSystems = new HashSet<string>(DBGetter.GetList<string>(dorvalixContext, operatingSystemsSql).Where(t => t != null));
                foreach (var item in filterCriterias.OperatingSystems)
                {
                    if (item.Equals(SearchFilterGroupOP.Properties.Resources.Filter_OperatingSystem_AllOperatingSystems))
                    {
                        filter.OS.toggleState = false;
                        // The loop stops at All, but criteria added for the items before it stay
                        // in the list.
                        break;
                    }

                    if (item.Equals(SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_NA))
                    {
                        // The NA label is stored with criterion id 2 and the label as its
                        // customValue; named systems use id 1.
                        filter.OS.criteria.Add(new Criterion(2, true, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_NA));
                        continue;
                    }
                    if (!knownOperatingSystems.Contains(item))
                    {
                        continue;
                    }
                    filter.OS.criteria.Add(new Criterion(1, true, item));
                }
            }

            if (filterCriterias.Sites == null)
            {
                filter.Site.toggleState = false;
            }
            else
            {
                // Same all-sites query as in GetFilterCriteriaOptions; the customValue stored is
                // the agent id as text, which is the form GetFilterCriteriaOptions compares
                // against.
                List<SiteInfo> sitesInfo = dorvalixContext.Database.SqlQuery<SiteInfo>(Resources.InternalSettings.SQL_GetAllSitesInfo).ToList();
                foreach (var item in filterCriterias.Sites)
                {
                    if (item.Equals(SearchFilterGroupOP.Properties.Resources.Filter_Sites_AllSites))
                    {
                        filter.Site.toggleState = false;
                        break;
                    }
                    SiteInfo siteInfo = sitesInfo.FirstOrDefault(s => s.Name == item);
                    if (siteInfo == null)
                    {
                        continue;
                    }
                    filter.Site.criteria.Add(new Criterion(1, true, siteInfo.CentralManagementAgentID.ToString()));
                }
            }
            return filter;
        }
        /// <summary>
        /// A null selection gives toggleState false and no criteria. Otherwise it builds five
        /// disabled criteria with ids 0 to 4 and replaces each selected index with an enabled one,
        /// so indexes must parse as integers from 0 to 4 or int.Parse or the indexer throws.
        /// Selecting "0" clears toggleState; e.g. ["2","3"] enables 2 and 3 and leaves toggleState
        /// true.
        /// </summary>
        private static FilterCategory GetCriteria(List<string> selectedIndexes)
        {
            FilterCategory filters = new FilterCategory {toggleState = true};
            if (selectedIndexes == null) filters.toggleState = false;
            else
            {
                for (var i = 0; i < 5; i++)
                {
                    filters.criteria.Add(new Criterion(i, false, string.Empty));
                }
                foreach (var index in selectedIndexes)
                {
                    filters.criteria[int.Parse(index)] = new Criterion(int.Parse(index), true, string.Empty);
                    if (index.Equals("0")) filters.toggleState = false;
                }
            }
            return filters;
        }
        /// <summary>
        /// Gives the localized label for a criterion, or an empty string when the type is not an
        /// enum or the value has no entry. Enum.Parse accepts a numeric id even when it names no
        /// member, so only the dictionary decides. Keys are boxed enums, and an Enum equals only
        /// the same type and value, so equal ids in different categories stay distinct.
        /// </summary>
        public static string GetCriterionString(Criterion criterion, Type enumType)
        {
            if (enumType == null || !enumType.IsEnum)
                return string.Empty;
            Enum criterionEnum = (Enum)Enum.Parse(enumType, criterion.criterionID.ToString());
            if (!CriterionToStringsDict.ContainsKey(criterionEnum))
                return string.Empty;
            return CriterionToStringsDict[criterionEnum];
        }
        #endregion
        
        #region Strings for Filtering
        /// <summary>
        /// These properties read the SQL templates from the resource settings each time they are
        /// used.
        /// </summary>
        private static string InternalSettingsSQLGetOperatingSystems { get { return Resources.InternalSettings.SQL_GetOperatingSystems; } }
        private static string InternalSettingsSQLGetSitesListFilters { get { return Resources.InternalSettings.SQL_GetSitesListFilters; } }
        private static string InternalSettingsSQLGetAllSitesInfo { get { return Resources.InternalSettings.SQL_GetAllSitesInfo; } }

        // Dictionary mapping the criteria of each category to their localized descriptions
        private static readonly Dictionary<Enum, string> CriterionToStringsDict = new Dictionary<Enum, string>
      {
        { VulnLevelCriteria.AllVulnLevels, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_AllVulnerabilityLevlels },
        { VulnLevelCriteria.High, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_High },
        { VulnLevelCriteria.Medium, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_Medium },
        { VulnLevelCriteria.Low, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_Low },
        { VulnLevelCriteria.NoVulnLevel, SearchFilterGroupOP.Properties.Resources.Filter_VulnerabilityLevel_NA },

        { AgentStatusCriteria.AllAgentStatuses, SearchFilterGroupOP.Properties.Resources.Filter_AgentStatus_AllAgentStatuses },
        { AgentStatusCriteria.NotInstalled, SearchFilterGroupOP.Properties.Resources.Filter_AgentStatus_NotInstalled },
        { AgentStatusCriteria.PendingInstallation, SearchFilterGroupOP.Properties.Resources.Filter_AgentStatus_PendingInstallation },
        { AgentStatusCriteria.Installed, SearchFilterGroupOP.Properties.Resources.Filter_AgentStatus_Installed },
        { AgentStatusCriteria.PendingRemoval, SearchFilterGroupOP.Properties.Resources.Filter_AgentStatus_PendingRemoval },
        
        { LastScanCriteria.AllScanTimes, SearchFilterGroupOP.Properties.Resources.Filter_LastScanTime_AllScanTimes },
        { LastScanCriteria.LastDay, SearchFilterGroupOP.Properties.Resources.Filter_LastScanTime_Last24Hours },
        { LastScanCriteria.LastWeek, SearchFilterGroupOP.Properties.Resources.Filter_LastScanTime_LastWeek },
        { LastScanCriteria.LastMonth, SearchFilterGroupOP.Properties.Resources.Filter_LastScanTime_LastMonth },
        { LastScanCriteria.Older, SearchFilterGroupOP.Properties.Resources.Filter_LastScanTime_Older },

        { NetworkRoleCriteria.AllNetworkRoles, SearchFilterGroupOP.Properties.Resources.Filter_NetworkRole_AllNetworkRoles },
        { NetworkRoleCriteria.Workstation, SearchFilterGroupOP.Properties.Resources.Filter_NetworkRole_Workstation },
        { NetworkRoleCriteria.Server, SearchFilterGroupOP.Properties.Resources.Filter_NetworkRole_Server },
        { NetworkRoleCriteria.Device, SearchFilterGroupOP.Properties.Resources.Filter_NetworkRole_Device },
        { NetworkRoleCriteria.NetworkRoleNotApplicable, SearchFilterGroupOP.Properties.Resources.Filter_NetworkRole_NA }
      };

        #endregion
    }
}
