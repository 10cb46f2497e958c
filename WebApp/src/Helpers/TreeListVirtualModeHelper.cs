/*
 * Builds the computer and mobile-device target tree one level at a time, and keeps each web
 * session's checked nodes in the database. Every node id is its ancestors' ids joined by '_',
 * starting at 1000001 for the entire-network root or 1000003 for the mobile-devices root. The
 * readers split that chain again to choose a query: segment 1 is the site or attribute group, and
 * the last segment is the node itself. Static methods read rows through DBGetter on the
 * dorvalixContext property and turn them into TargetEntity nodes, while instance methods write
 * selections through the ISqlGateway given to the constructor. InitCurrentSelection stores the
 * ApplicationUserSessionID that the other calls receive, UpdateCurrentSelection rewrites that
 * session's selection, and GetSelectionCaption then counts it; path helpers rebuild one computer's
 * id chain, and the grouping methods read and save each user's chosen grouping.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using Branding;
using Configuration;
using Dependency;
using HubBetweenProducts;
using Logging;
using Resources;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using WebApp.Models;
using EntityType = WebApp.Models.EntityType;
using InternalSettings = Resources.InternalSettings;
using WcfServiceReference.UserSessionManagementServiceReference;

#endregion

namespace WebApp.Helpers
{
    public partial class TreeListVirtualModeHelper
    {
        private const int IDN_SafeNumberOfSessions = 5;

        /// <summary>
        /// SQL parametri
        /// </summary>
        private const string ParameterApplicationUserSessionId = "@paramApplicationUserSessionID";
        /// <summary>
        /// Every tree node id joins its ancestors' ids with this character, e.g. "1000001_7_30" for
        /// group 30 in site 7. Several node builders write a literal "_" instead of this constant,
        /// so the two spellings have to stay equal for the split-based parsers to keep reading ids
        /// correctly.
        /// </summary>
        private const char SelectedNodeIdDelimiter = '_';
        /// <summary>
        /// Same text as ParameterComputerID below. This spelling feeds the SqlParameter lookups
        /// used to rebuild a computer's path, and the other feeds the OLE DB selection updates.
        /// Either name must keep matching the placeholder in the statement it is sent with.
        /// </summary>
        private const string ParameterComputerId = "@paramComputerID";
        /// <summary>
        /// These names must match the placeholders in the InternalSettings statements they are
        /// paired with. ParameterSecondComputerType is sent both by the site read in GetSiteGroups
        /// and by the site selection update, so renaming it affects both directions.
        /// </summary>
        private const string ParameterAttributeType = "@paramAttributeType";
        private const string ParameterGroupDetailData = "@paramGroupDetailData";
        private const string ParameterSiteId = "@paramSiteID";
        private const string ParameterGroupId = "@paramGroupID";
        private const string ParameterAttributeGroupId = "@paramAttributeGroupID";
        private const string ParameterFirstComputerType = "@paramFirstComputerType";
        private const string ParameterSecondComputerType = "@paramSecondComputerType";
        /// <summary>
        /// Compared as text against the type argument of GetComputerPath, so only the exact string
        /// "2" selects the mobile path; "02" or " 2" build a computer path instead.
        /// </summary>
        private const string TypeMobileDevices = "2";

        /// <summary>
        /// U bazu se i ovi stringovi upisuju nezavisno od lokalizacije. Nijednom od njih se ne sme promeniti vrednost.
        /// </summary>
        private const string NetworkRoleAttribute = "NetworkRoleAttribute";
        private const string OperatingSystemAttribute = "OperatingSystemAttribute";
        private const string RelayToUseAttribute = "RelayToUseAttribute";
        private const string UserAccountAttribute = "UserAccountAttribute";
        private const string HardwareModelAttribute = "HardwareModelAttribute";
        private const string ParameterComputerID = "@paramComputerID";

        /// <summary>
        /// Every catch block in this class writes here and then returns a default, so most read
        /// failures show up only in this log and as empty lists, zero levels, empty strings or
        /// false.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // A new context for each use, so concurrent requests never share one
        private static ScanResultsEntities dorvalixContext { get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); } }

        /// <summary>
        /// Used by InitCurrentSelection and every selection update. All statements sent through it
        /// take OleDbParameter values, while the tree reads build SqlParameter values for DBGetter.
        /// </summary>
        private readonly ISqlGateway sqlGateway;
        private readonly ScanResultsDatabase.EntityFrameworkCommands entityFrameworkCommands;

        /// <summary>
        /// The gateway serves the selection updates, which use OLE DB parameters. Tree reads go
        /// through the shared static context.
        /// </summary>
        public TreeListVirtualModeHelper(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
            this.entityFrameworkCommands = new EntityFrameworkCommands(this.sqlGateway);
        }

        /// <summary>
        /// Kreira entitet OtherComputers koji postoji pod svakim domenom, ou kao i u odeljku Default Grouping.
        /// </summary>
        /// <param name="id">Id node-a</param>
        /// <param name="parentID">Id roditelja</param>
        /// <param name="grouping">Način grupisanja</param>
        /// <returns>Other computers node</returns>
        public static TargetEntity CreateOtherComputersEntity(string id, int parentID, GlobalEnums.ComputerGrouping grouping,
            string customAttribute, int applicationUserSessionID)
        {
            // Id of the other-computers node is the parent id plus "_1000002", e.g.
            // "1000001_3_1000002". Child lookups recognise this node only by that last segment.
            var otherComputers = new TargetEntity
            {
                Type = EntityType.OtherComputers,
                id = string.Format("{0}{1}{2}", id, SelectedNodeIdDelimiter, 1000002),
                VulnerabilityLevel = GetOtherComputersVulnerabilityLevel(parentID, grouping, customAttribute, applicationUserSessionID),
                hasChildren = true,
            };

            // Under relay grouping the same node is captioned with a different resource string;
            // every other grouping uses the generic text.
            otherComputers.text = grouping == GlobalEnums.ComputerGrouping.RelayToUseAttribute
                ? Resources.Resources.IDS_RelayGrouping_OCName
                : Resources.Resources.IDS_OtherComputers;

            // The node is returned with hasChildren set, so it can be expanded, and
            // GetGroupChildren recognises it by the trailing 1000002. parentID reaches the level
            // query as the site id only under site grouping, where GetGroupChildren passes segment
            // 1 of the site node, e.g. 7 for "1000001_7"; the other groupings ignore it.
            return otherComputers;
        }

        /// <summary>
        ///     Kreira entitet OtherComputers koji postoji pod svakim domenom, ou kao i u odeljku Default Grouping.
        /// </summary>
        /// <returns>Other computers node</returns>
        public static TargetEntity CreateOtherMobileDeviceEntity(MobileDevicesGrouping grouping, string customAttribute,
            int applicationUserSessionID)
        {
            // Always the same id, "1000003_1000004", since there is one other-mobile-devices node
            // directly under the mobile-devices root.
            return new TargetEntity
            {
                Type = EntityType.OtherMobileDevices,
                text = Resources.Resources.IDS_OtherMobileDevices,
                id = string.Format("{0}{1}{2}", 1000003, SelectedNodeIdDelimiter, 1000004),
                VulnerabilityLevel = GetOtherMobileDevicesVulnerabilityLevel(grouping, customAttribute, applicationUserSessionID),
                hasChildren = true
            };
        }

        /// <summary>
        /// Produces the text that GetSiteGroups formats into SQL_GetSites as
        /// authorizedSitesCondition. An IT manager gets every site row in the table. Any other user
        /// gets only those sites from AuthorizationHelper.GetSites that also exist in the table, in
        /// the order GetSites returns them, and a site listed twice for the user appears twice.
        /// </summary>
        public static string GetAuthorizedSitesForCurrentUser()
        {
            // "('0')" is the clause returned when no sites exist at all. It is an IN-list that
            // holds a single quoted zero.
            var customSiteClause = new StringBuilder("('0')");
            // One read supplies both the IT-manager list and the existence check for everyone
            // else, so a site id absent from this table can never reach the clause.
            var sitesIDs = DBGetter.GetList<SiteInfo>(dorvalixContext, InternalSettings.SQL_GetSitesIDs);

            if (sitesIDs.Count > 0)
            {
                // Drops the "('0')" placeholder once real sites exist. Without this, sites 3 and 7
                // would come out as "(('0')'3','7')" after the final wrap and trim.
                customSiteClause.Clear();

                if (AuthorizationHelper.IsITManager())
                {
                    // ITManager odmah dobija sve sajtove, pa ne mora da se proverava iz usera
                    foreach (var site in sitesIDs)
                    {
                        // Each id is written quoted with a trailing comma, e.g. "'3','7',"; the
                        // return below trims that last comma before adding the parentheses.
                        customSiteClause.AppendFormat("'{0}',", site.CentralManagementAgentID);
                    }
                }
                else
                {
                    // Normalna validacija po Site-u
                    foreach (var site in AuthorizationHelper.GetSites())
                    {
                        // Only sites that still exist in the database are kept, so user sites
                        // missing from the table are dropped from the clause.
                        var foundSite = sitesIDs.Find(s => s.CentralManagementAgentID == site.CentralManagementAgentID);
                        if (foundSite != null)
                        {
                            // The id written is the database row's, which equals the user's site
                            // id by the Find condition above.
                            customSiteClause.AppendFormat("'{0}',", foundSite.CentralManagementAgentID);
                        }
                    }
                }

                // Builds a quoted IN-list from the authorized site ids. For sites 3 and 7 it
                // returns "('3','7')". When sites exist but none belong to the user, nothing is
                // appended and the result is "()".
                return "(" + customSiteClause.ToString().TrimEnd(',') + ")";
            }
            else
            {
                return customSiteClause.ToString();
            }
        }

        /// <summary>
        /// Loads the level directly under the entire-network root. Every attribute grouping goes to
        /// GetAttributeGroups and yields EntityType.Domain nodes with ids parent + "_" + group id,
        /// e.g. "1000001_15". Site grouping goes to GetSiteGroups and yields EntityType.Site nodes.
        /// A grouping value without a case, such as the -1 that GetComputerGrouping can return,
        /// leaves the list empty.
        /// </summary>
        public static List<TargetEntity> GetFirstChildLevel(int parent, GlobalEnums.ComputerGrouping grouping,
            string customAttribute, int applicationUserSessionID, string authorizedSitesCondition)
        {
            var groupChildren = new List<TargetEntity>();

            switch(grouping)
            {
                case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                    // The empty attribute name is what routes this call to
                    // SQL_GetDomainsDefaultGrouping inside GetAttributeGroups; the
                    // GroupDetailType.Domain argument is not used on that path.
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.Domain, string.Empty,
                        EntityType.Domain, applicationUserSessionID, false);
                    break;
                case GlobalEnums.ComputerGrouping.OperatingSystemAttribute:
                    // Operating system, network role and relay grouping differ only in the fixed
                    // data string sent with the query. All three use the automatic and custom
                    // computer type pair inside GetAttributeGroups.
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.AutomaticAttribute, OperatingSystemAttribute,
                        EntityType.Domain, applicationUserSessionID, false);
                    break;
                case GlobalEnums.ComputerGrouping.NetworkRoleAttribute:
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.AutomaticAttribute, NetworkRoleAttribute,
                        EntityType.Domain, applicationUserSessionID, false);
                    break;
                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.AutomaticAttribute, RelayToUseAttribute,
                        EntityType.Domain, applicationUserSessionID, false);
                    break;
                case GlobalEnums.ComputerGrouping.Attributes:
                    // customAttribute is the user's stored attribute name. If it is null or empty,
                    // GetAttributeGroups takes the default domain query instead, so the first
                    // level shows domains rather than attribute values.
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.Attribute, customAttribute,
                        EntityType.Domain, applicationUserSessionID, false);
                    break;
                case GlobalEnums.ComputerGrouping.Site:
                    // Site nodes under the computer root use Workstation and 1 as the two computer
                    // types. The mobile root passes WindowsCE for both.
                    groupChildren = GetSiteGroups(parent, applicationUserSessionID, authorizedSitesCondition,
                        EntityType.Site, Convert.ToInt32(Computer_Type.Workstation), 1);
                    break;
            }

            return groupChildren;
        }

        /// <summary>
        /// Loads the level directly under the mobile-devices root. Passing true for isMobileDevices
        /// makes GetAttributeGroups send the mobile attribute type pair. The nodes are typed
        /// MobileDevicesGroup, which sends their selection through
        /// UpdateCurrentSelectionMobileDeviceGroup. As with computers, a grouping without a case
        /// returns an empty list.
        /// </summary>
        public static List<TargetEntity> GetMDFirstChildLevel(int parent, MobileDevicesGrouping grouping,
            string customAttribute, int applicationUserSessionID, string authorizedSitesCondition)
        {
            var groupChildren = new List<TargetEntity>();

            switch (grouping)
            {
                case MobileDevicesGrouping.OperatingSystemAttribute:
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.MDAutomaticAttribute, OperatingSystemAttribute,
                        EntityType.MobileDevicesGroup, applicationUserSessionID, true);
                    break;
                case MobileDevicesGrouping.UserAccountAttribute:
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.MDAutomaticAttribute, UserAccountAttribute,
                        EntityType.MobileDevicesGroup, applicationUserSessionID, true);
                    break;
                case MobileDevicesGrouping.HardwareModelAttribute:
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.MDAutomaticAttribute, HardwareModelAttribute,
                        EntityType.MobileDevicesGroup, applicationUserSessionID, true);
                    break;
                case MobileDevicesGrouping.Attributes:
                    // An empty customAttribute here also falls to the default domain query,
                    // because GetAttributeGroups tests the name before it looks at
                    // isMobileDevices.
                    groupChildren = GetAttributeGroups(parent, GroupDetailType.MDAttribute, customAttribute,
                        EntityType.MobileDevicesGroup, applicationUserSessionID, true);
                    break;
                case MobileDevicesGrouping.Site:
                    // Site nodes on this side are still typed EntityType.Site, so selecting one
                    // goes to UpdateCurrentSelectionSite, which reads the first id segment to tell
                    // this root from the computer root.
                    groupChildren = GetSiteGroups(parent, applicationUserSessionID, authorizedSitesCondition,
                        EntityType.Site, Convert.ToInt32(Computer_Type.MobileDevice), Convert.ToInt32(Computer_Type.MobileDevice));
                    break;
            }

            return groupChildren;
        }

        /// <summary>
        /// Expands any node below the first mobile level and chooses the query from the node id.
        /// The other-mobile-devices node lists ungrouped devices. Under custom-attribute grouping
        /// the members come from the attribute group in segment 1, and under site grouping a
        /// two-segment site node lists the user-account groups in that site. Every other case lists
        /// devices of the group in the last segment. No exception is caught here, so parse or query
        /// failures reach the caller.
        /// </summary>
        public static List<TargetEntity> GetMDGroupChildren(string entityID, MobileDevicesGrouping grouping, string customAttribute, int applicationUserSessionID)
        {
            int parentID;
            var ids = entityID.Split(SelectedNodeIdDelimiter).ToList();
            // Only the last segment is the node's own id; segment 1 is the first-level group. An
            // id with a single segment makes ids[1] throw.
            int.TryParse(ids[ids.Count - 1], out parentID);

            int attributeGroupId;
            // TryParse leaves 0 when segment 1 is not a number. The value matters only under site
            // grouping, where GetGroupComputersDefault sends it as the site id; other groupings
            // ignore it.
            int.TryParse(ids[1], out attributeGroupId);

            // 1000004 is the last segment of the other-mobile-devices node id, so that node's
            // children are the ungrouped devices.
            if(parentID == 1000004)
            {
                // Ungrouped devices get parentID 1000004, and their ids extend "1000003_1000004".
                return GetOtherMobileDevices(entityID, grouping, parentID, customAttribute, applicationUserSessionID);
            }
            else if(grouping == MobileDevicesGrouping.Attributes)
            {
                // Segment 1 is passed on as a string. For "1000003_15" the attribute group is "15"
                // and the last segment, 15, also becomes @paramParentID.
                return GetGroupMDByAttribute(entityID, ids[1], parentID, applicationUserSessionID);
            }
            else if (grouping == MobileDevicesGrouping.Site && ids.Count == 2)
            {
                // A two-segment id such as "1000003_7" is a site node. Its children are that
                // site's user-account groups, with ids like "1000003_7_42". Expanding one of those
                // later reaches the final branch with site 7 and group 42. int.Parse throws on a
                // non-numeric site segment.
                return
                    DBGetter.GetList<AttributeGroup>(dorvalixContext, InternalSettings.SQL_GetAccountsForSite,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramType", (int)GroupDetailType.MDAutomaticAttribute),
                        new SqlParameter("@paramDetailData", UserAccountAttribute),
                        new SqlParameter(ParameterSiteId, int.Parse(ids[1]))).ToList()
                        .Select(account => new TargetEntity
                        {
                            text = account.Name,
                            id = entityID + SelectedNodeIdDelimiter + account.ComputerGroupID,
                            Type = EntityType.MobileDevicesGroup,
                            hasChildren = true,
                            VulnerabilityLevel = account.Count > 0 ? account.Sum / account.Count : 0,
                            ParentID = parentID
                        }).ToList();
            }
            else
            {
                // attributeGroupId is segment 1, which under site grouping is the site id passed
                // as siteID.
                return GetGroupComputersDefault(entityID, parentID, applicationUserSessionID, grouping, attributeGroupId);
            }
        }

        /// <summary>
        /// Builds the report's target description from the checked nodes. Root texts come first,
        /// then one entry per remaining node in list order. A node is left out when a selected
        /// ancestor group already covers it or when the root of its side is selected. Entries are
        /// separated by "; ", while the two roots are joined by ";" with no space.
        /// </summary>
        public static string CreateReportTargetFromSelectedNodes(List<TargetEntity> selectedNodes)
        {
            // the selected level can be: EntireNetwork, Group, Domain, OU, 
            string result = string.Empty;
            // An empty list returns an empty string.
            if (selectedNodes.Count > 0)
            {
                // entire network or mobile device
                bool computerGroup = false;
                // A selected entire-network root stands for all computers. Later computer-side
                // nodes are then left out of the report target.
                TargetEntity node = selectedNodes.Find(n => n.Type == EntityType.EntireNetwork);
                if (node != null)
                {
                    result = node.text;
                    computerGroup = true;
                }

                bool deviceGroup = false;
                // Same rule for the mobile-devices root, joined to any computer root text with
                // ';'.
                node = selectedNodes.Find(n => n.Type == EntityType.MobileDevice);
                if (node != null)
                {
                    result = string.IsNullOrEmpty(result) ? node.text : string.Format("{0};{1}", result, node.text);
                    deviceGroup = true;
                }

                // Example: nodes [EntireNetwork "Entire Network", Domain "corp",
                // MobileDevicesGroup "sales"] give "Entire Network; " followed by IDS_Domain
                // formatted with "sales". The domain is dropped because computerGroup is set, and
                // the mobile group is kept because no mobile root is selected and its parent is
                // not in the list.
                for (int i = 0; i < selectedNodes.Count; i++)
                {
                    // Reset for each node, so types with no case below, including the two root
                    // types, contribute nothing.
                    string toReport = string.Empty;
                    switch (selectedNodes[i].Type)
                    {
                        case EntityType.Computer:
                            // A node whose parent is also selected is skipped, because the parent
                            // already covers it.
                            if (!IsParentOfNodeSelected(selectedNodes[i], selectedNodes))
                            {
                                if (!computerGroup)
                                {
                                    toReport = selectedNodes[i].text;
                                }
                            }
                            break;

                        // MobileDevicesDomain is the type given to single device leaves by
                        // GetGroupMDByAttribute and GetOtherMobileDevices, so these are reported
                        // by bare name, like computers.
                        case EntityType.MobileDevicesDomain:
                            if (!IsParentOfNodeSelected(selectedNodes[i], selectedNodes))
                            {
                                if (!deviceGroup)
                                {
                                    toReport = selectedNodes[i].text;
                                }
                            }
                            break;

                        case EntityType.Domain:
                        case EntityType.OrganizationalUnit:
                        case EntityType.OtherComputers:
                            if (!IsParentOfNodeSelected(selectedNodes[i], selectedNodes))
                            {
                                if (!computerGroup)
                                {
                                    // Domains, OUs and other-computers share the IDS_Domain
                                    // format, which receives the node text.
                                    toReport = String.Format(Resources.Resources.IDS_Domain, selectedNodes[i].text);
                                }
                            }
                            break;

                        case EntityType.MobileDevicesGroup:
                        case EntityType.OtherMobileDevices:
                            if (!IsParentOfNodeSelected(selectedNodes[i], selectedNodes))
                            {
                                if (!deviceGroup)
                                {
                                    toReport = String.Format(Resources.Resources.IDS_Domain, selectedNodes[i].text);
                                }
                            }
                            break;

                        // Site entries are checked against computerGroup alone, whichever root the
                        // site sits under, so a selected mobile-devices root does not suppress
                        // them.
                        case EntityType.Site:
                            if (!IsParentOfNodeSelected(selectedNodes[i], selectedNodes))
                            {
                                if (!computerGroup)
                                {
                                    // Site entries read "<site label>: <name>".
                                    toReport = Resources.Resources.IDS_Site + ": " + selectedNodes[i].text;
                                }
                            }
                            break;
                    }

                    // The first non-empty text starts the result and later ones are appended with
                    // "; ". Entries that produce no text add nothing.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = toReport;
                    }
                    else if (!string.IsNullOrEmpty(toReport))
                    {
                        result = String.Format("{0}; {1}", result, toReport);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a new list on each call with five filter types in a fixed order; callers may
        /// change it without affecting later calls.
        /// </summary>
        public static List<ComputerTreeFilterItem> GetFilterOptions()
        {
            var treeFilters = new List<ComputerTreeFilterItem>
            {
                new ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType.VulnerabilityLevel),
                new ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType.OperatingSystem),
                new ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType.NetworkRole),
                new ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType.LastScanTime),
                new ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType.AgentStatus)
            };

            return treeFilters;
        }

        /// <summary>
        /// Six computer groupings with Site first; a new list is built on each call.
        /// </summary>
        public static List<LookupGrouping> GetComputerGroupingOptions()
        {
            var options = new List<LookupGrouping>
            {
                new LookupGrouping(GlobalEnums.ComputerGrouping.Site),
                new LookupGrouping(GlobalEnums.ComputerGrouping.DomainsAndOUs),
                new LookupGrouping(GlobalEnums.ComputerGrouping.OperatingSystemAttribute),
                new LookupGrouping(GlobalEnums.ComputerGrouping.NetworkRoleAttribute),
                new LookupGrouping(GlobalEnums.ComputerGrouping.RelayToUseAttribute),
                new LookupGrouping(GlobalEnums.ComputerGrouping.Attributes)
            };

            return options;
        }

        /// <summary>
        /// Five mobile groupings with Site first. UserAccountAttribute is what GetMDGrouping falls
        /// back to when there is at most one site.
        /// </summary>
        public static List<LookupGrouping> GetMDGroupingOptions()
        {
            var options = new List<LookupGrouping>
            {
                new LookupGrouping(MobileDevicesGrouping.Site),
                new LookupGrouping(MobileDevicesGrouping.UserAccountAttribute),
                new LookupGrouping(MobileDevicesGrouping.OperatingSystemAttribute),
                new LookupGrouping(MobileDevicesGrouping.HardwareModelAttribute),
                new LookupGrouping(MobileDevicesGrouping.Attributes)
            };

            return options;
        }

        public static Dictionary<string, string> GetComputerCustomAttribute()
        {
            // Duplicate attribute names are collapsed before ToDictionary, which would otherwise
            // throw on a repeated key.
            var customAttributes = DBGetter.GetList<string>(dorvalixContext,
                InternalSettings.SQL_GetAllCustomAttributesComputers).Distinct().ToDictionary(x => x, x => x);

            return customAttributes;
        }

        public static Dictionary<string, string> GetMDCustomAttribute()
        {
            // Keys and values are both the attribute name. Distinct removes repeats first; a null
            // name would still make ToDictionary throw, since dictionary keys cannot be null.
            return DBGetter.GetList<string>(dorvalixContext,
                InternalSettings.SQL_GetAllCustomAttributesMobileDevices).Distinct().ToDictionary(x => x, x => x);
        }

        /// <summary>
        /// Gets the computer grouping.
        /// </summary>
        public static GlobalEnums.ComputerGrouping GetComputerGrouping()
        {
            int grouping = -1;
            // Each call reads the principal from session and asks a new configuration service;
            // nothing is cached in this class.
            AuthorizationPrincipal authPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (authPrincipal != null)
            {
                IComputerTreeGroupingConfigurationService groupingConfigurationService = new ComputerTreeGroupingConfigurationService();
                ComputerTreeGroupingConfig groupingConfig = groupingConfigurationService.GetComputerTreeGroupingConfig(authPrincipal.Name);
                // -1 in the stored config means no choice was saved. Any other value is returned
                // as the enum, even if it names no member.
                grouping = groupingConfig.Grouping.ComputerGrouping;

                // -1 means the user never chose a grouping. The default depends on the number of
                // sites: one or none gives DomainsAndOUs, more than one gives Site.
                if (grouping == -1)
                {
                    // default grouping if not set for user - check sites number, if 1, default to DomainsAndOUs, if >1 then to Site
                    if (DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetSiteCount).First().Value <= 1)
                    {
                        // Reached for zero or one site. The count query must return a row with a
                        // value, because First throws on no rows and Value throws on null.
                        return GlobalEnums.ComputerGrouping.DomainsAndOUs;
                    }
                    else
                    {
                        return GlobalEnums.ComputerGrouping.Site;
                    }
                }
            }

            // Without a signed-in principal, -1 is cast to the enum unchanged, so callers can
            // receive a value that matches no named member.
            return (GlobalEnums.ComputerGrouping)grouping;
        }

        /// <summary>
        /// Gets the mobile devices grouping.
        /// </summary>
        public static MobileDevicesGrouping GetMDGrouping()
        {
            int grouping = -1;
            AuthorizationPrincipal authPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (authPrincipal != null)
            {
                IComputerTreeGroupingConfigurationService groupingConfigurationService = new ComputerTreeGroupingConfigurationService();
                ComputerTreeGroupingConfig groupingConfig = groupingConfigurationService.GetComputerTreeGroupingConfig(authPrincipal.Name);
                grouping = groupingConfig.Grouping.MDGrouping;

                // Same rule as for computers: a single site defaults to grouping by user account,
                // several sites to grouping by site.
                if (grouping == -1) // check sites, if 1 then UserAccountAttribute, else Site
                {
                    // Same count query, with the same requirement that it return a non-null row.
                    if (DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetSiteCount).First().Value <= 1)
                    {
                        return MobileDevicesGrouping.UserAccountAttribute;
                    }
                    else
                    {
                        return MobileDevicesGrouping.Site;
                    }
                }
            }

            // Without a principal this returns (MobileDevicesGrouping)-1. Unless -1 names a
            // member, GetMDFirstChildLevel then matches no case and returns an empty list.
            return (MobileDevicesGrouping)grouping;
        }

        /// <summary>
        /// The one value is written into both the computer and mobile fields. The type argument
        /// tells the service which of the two to store.
        /// </summary>
        public static void SetGrouping(int grouping, string attribute, ComputerTreeDeviceType type)
        {
            AuthorizationPrincipal authPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            // Without a signed-in principal nothing is saved and no error is raised.
            if (authPrincipal != null)
            {
                ComputerTreeGroupingConfig groupingConfig = new ComputerTreeGroupingConfig
                {
                    UserName = authPrincipal.Name,
                    Grouping = new Grouping
                    {
                        ComputerAttribute = attribute,
                        MDAttribute = attribute,
                        ComputerGrouping = grouping,
                        MDGrouping = grouping
                    }
                };
                IComputerTreeGroupingConfigurationService groupingConfigurationService = new ComputerTreeGroupingConfigurationService();
                groupingConfigurationService.SetGrouping(type, groupingConfig);
            }
        }

        /// <summary>
        /// Returns string.Empty when no principal is in session. Otherwise the stored
        /// ComputerAttribute is returned as it is, which may itself be empty when no custom
        /// attribute was chosen.
        /// </summary>
        public static string GetComputerGroupingAttribute()
        {
            string attribute = string.Empty;
            AuthorizationPrincipal authPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (authPrincipal != null)
            {
                IComputerTreeGroupingConfigurationService service = new ComputerTreeGroupingConfigurationService();
                attribute = service.GetComputerTreeGroupingConfig(authPrincipal.Name).Grouping.ComputerAttribute;
            }

            return attribute;
        }

        /// <summary>
        /// Mobile counterpart: returns the stored MDAttribute, or string.Empty with no principal.
        /// SetGrouping writes the same attribute into both fields, so both getters can return the
        /// same text.
        /// </summary>
        public static string GetMDGroupingAttribute()
        {
            string attribute = string.Empty;
            AuthorizationPrincipal authPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (authPrincipal != null)
            {
                IComputerTreeGroupingConfigurationService service = new ComputerTreeGroupingConfigurationService();
                attribute = service.GetComputerTreeGroupingConfig(authPrincipal.Name).Grouping.MDAttribute;
            }

            return attribute;
        }

        public static List<ComputerSearchItemModel> GetComputerBySearchFilter(string filter, int applicationUserSessionID)
        {
            List<ComputerSearchItemModel> result = new List<ComputerSearchItemModel>();
            try
            {
                // Search failures are logged and return an empty list.
                result =
                    DBGetter.GetList<ComputerSearchItemModel>(dorvalixContext, InternalSettings.SQL_GetAllComputers,
                        new SqlParameter("@paramFilter", filter),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Counts the computer ids stored for this session's selection, minus every occurrence of
        /// the baseline id. Example: stored ids 4, 9, 4 with baseline 4 give 1. The default
        /// baseline 0 removes only rows whose id is 0, and a null id in the result would make Value
        /// throw.
        /// </summary>
        public static int GetComputerTreeSelectionCount(int applicationUserSessionID, long baselineComputerID = 0)
        {
            List<long?> selectedComputers =
                DBGetter.GetList<long?>(dorvalixContext, InternalSettings.SQL_SelectedComputers,
                    new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList();

            // remove baseline computer from list of selected computers
            selectedComputers.RemoveAll(c => c.Value == baselineComputerID);

            return selectedComputers.Count;
        }

        public static bool IsOnlyComputerSelected(long computerID, int applicationUserSessionID)
        {
            bool isOnlyComputer = false;
            var selectedComputers = DBGetter.GetList<long?>(dorvalixContext, InternalSettings.SQL_SelectedComputers,
                    new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList();

            // True only when exactly one computer is selected and it is the given one. An empty
            // selection or several selected computers give false.
            if (1 == selectedComputers.Count)
            {
                // selectedComputers holds long? values, so a single null row compares unequal and
                // leaves the result false.
                if (computerID == selectedComputers[0])
                {
                    isOnlyComputer = true;
                }
            }

            return isOnlyComputer;
        }

        /// <summary>
        /// Display text for Selected options above tree
        /// </summary>
        public static string GetSelectionCaption(int applicationUserSessionID, List<TargetEntity> selectedNodes, out int leafNodesCount)
        {
            // text stays empty when nothing is selected or when anything below throws.
            // leafNodesCount keeps the stored count if the throw happens after it is read.
            string text = string.Empty;
            leafNodesCount = 0;
            try
            {
                // The count comes from the stored session selection, not from the nodes passed in,
                // so UpdateCurrentSelection must run first for the numbers to agree.
                leafNodesCount = GetComputerTreeSelectionCount(applicationUserSessionID);

                // With no nodes passed the caption is empty, but leafNodesCount is still set from
                // the stored selection.
                if (selectedNodes != null && selectedNodes.Count > 0)
                {
                    bool needsComputersNumber = false;

                    // if no text for node or no children - then means only one node is selected
                    if (selectedNodes.Count == 1)
                    {
                        text = selectedNodes[0].text;
                        // A single node without children is a leaf, so the caption shows its name,
                        // and possibly its IP, instead of a count.
                        needsComputersNumber = !selectedNodes[0].hasChildren;
                    }
                    else
                    {
                        // Several nodes share one generic caption, and the count after it still
                        // comes from the stored selection.
                        text = Resources.Resources.IDS_StatusMultiple;
                    }

                    if (needsComputersNumber)
                    {
                        // one computer is selected
                        if (text != selectedNodes[0].IP && !String.IsNullOrEmpty(selectedNodes[0].IP) &&
                            selectedNodes[0].FormFactor != Mobile_Form_Type.cWorkstation &&
                            selectedNodes[0].FormFactor != Mobile_Form_Type.cNotebook)
                        {
                            // Example: a leaf named "dev1" with an IP set and a form factor other
                            // than workstation or notebook becomes "dev1 (" plus the IP plus ")".
                            // Workstation and notebook leaves, leaves whose name is already the
                            // IP, and leaves without an IP keep the bare name.
                            text += string.Format(" ({0})", selectedNodes[0].IP);
                        }
                    }
                    else
                    {
                        // group list is selected
                        text += string.Format(" - {0} ", leafNodesCount);
                        // Only the first node's type chooses the unit word. A multiple selection
                        // that starts with the mobile root therefore uses the device wording for
                        // the whole count.
                        if (selectedNodes[0].Type == EntityType.MobileDevice)
                        {
                            text += Resources.Resources.IDS_StatusDevices;
                        }
                        else
                        {
                            // Example: one domain "corp" with 3 stored computers gives "corp - 3 "
                            // followed by IDS_StatusComputers; a count of exactly 1 uses the
                            // singular IDS_StatusComputer.
                            text += leafNodesCount == 1 ? Resources.Resources.IDS_StatusComputer : Resources.Resources.IDS_StatusComputers;
                        }
                    }
                }

                Log.InfoFormat("Selection caption built as: {0}", text);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return text;
        }

        /// <summary>
        /// Builds the computer-side root with id "1000001". The path helpers start from this
        /// prefix, and UpdateCurrentSelectionSite checks it to recognise a computer-side site. The
        /// root is created expanded, and its caption depends on the grouping.
        /// </summary>
        public TargetEntity CreateEntireNetworkEntity(GlobalEnums.ComputerGrouping grouping, string customAttribute, int applicationUserSessionID)
        {
            var entireNetwork = new TargetEntity
            {
                Type = EntityType.EntireNetwork,
                id = 1000001.ToString(),
                VulnerabilityLevel = this.GetEntireNetworkVulnerabilityLevel(applicationUserSessionID),
                hasChildren = true,
                expanded = true,
                text = this.GenerateEntireNetworkEntityCaption(grouping, customAttribute)
            };

            return entireNetwork;
        }

        /// <summary>
        /// Builds the mobile root with id "1000003", the prefix GetMobileDevicesPath starts from.
        /// Unlike the computer root, whether it starts expanded is left to the caller.
        /// </summary>
        public TargetEntity CreateMobileDevicesEntity(MobileDevicesGrouping grouping, string customAttribute, bool expanded,
            int applicationUserSessionID)
        {
            var mobileDevicesEntity = new TargetEntity
            {
                Type = EntityType.MobileDevice,
                text = Resources.Resources.IDS_MobileDevices,
                id = 1000003.ToString(),
                VulnerabilityLevel = this.GetMobileDevicesVulnerabilityLevel(applicationUserSessionID),
                hasChildren = true,
                expanded = expanded
            };

            // Replaces the plain IDS_MobileDevices text set above with the grouping-aware caption;
            // for Site and UserAccountAttribute the two are the same.
            mobileDevicesEntity.text = this.GenerateMobileDevicesEntityCaption(grouping, customAttribute);

            return mobileDevicesEntity;
        }

        /// <summary>
        /// Must run for a new web session before any tree call. It registers the session with the
        /// user-session service and stores the returned id, which every other method here takes as
        /// applicationUserSessionID or sessionId.
        /// </summary>
        public void InitCurrentSelection(HttpSessionStateBase session)
        {
            UserSessionManagementServiceClient ussm = new UserSessionManagementServiceClient();
            // The ASP.NET session id keys the new user session, and the integer returned is the
            // value sent as @paramApplicationUserSessionID in every later query and update.
            int userSessionID = ussm.CreateUserSession(session.SessionID);

            // Runs on every new session. IDN_SafeNumberOfSessions (5) is passed to the statistics
            // update.
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateStatisticsCurrentSelection,
                new OleDbParameter("@paramSafeNumberOfSessions", IDN_SafeNumberOfSessions));

            // Later calls read the session id from this key, so it must be stored before any tree
            // request.
            session["ApplicationUserSessionID"] = userSessionID;
            // A new session starts with tree filters switched off.
            session["ComputerTreeFiltersEnabled"] = false;
            Log.DebugFormat("<< Created new user session. Session cookie {0}. ApplicationUserSessionID {1}.", session.SessionID, userSessionID);
        }
        
        /// <summary>
        /// Replaces this session's stored selection with the given nodes. The old rows are cleared
        /// first, then each node adds rows according to its type. Errors are logged and show up to
        /// the caller only through the returned flag.
        /// </summary>
        public bool UpdateCurrentSelection(List<TargetEntity> selectedNodes, GlobalEnums.ComputerGrouping grouping,
            MobileDevicesGrouping mobileDeviceGrouping, string computerAttribute, string mobileDeviceAttribute, int sessionId)
        {
            bool res = false;
            try
            {
                // ocisti selekciju za ovu sesiju sesiju
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_ClearCurrentSelection,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId)); 

                // The clear above runs before this check, so a null list still empties the
                // session's selection; the throw is caught below, and the result is false.
                if (selectedNodes == null)
                {
                    throw new ArgumentNullException("selectedNodes");
                }

                // Nodes are written one by one. If one is null or has a null id, the loop stops
                // there; nodes already written stay in the table, and the result still reports
                // true if any were written.
                foreach (TargetEntity selectedNode in selectedNodes)
                {
                    if (selectedNode == null)
                    {
                        throw new InvalidOperationException("selectedNode cannot be null.");
                    }

                    if (selectedNode.id == null)
                    {
                        throw new InvalidOperationException("selectedNode.id cannot be null.");
                    }

                    // Example: "1000001_7_30" splits into 1000001, 7 and 30. The last piece is the
                    // node's own id, and the helpers read segment 1 when they need the site or
                    // attribute group.
                    var ids = selectedNode.id.Split(SelectedNodeIdDelimiter);

                    // the id is parsed as a 64 bit value and then also converted to a 32 bit signed integer
                    long parsedComputerTreeNodeId;
                    // TryParse leaves the value at 0 when the last id segment is not a number, so
                    // a malformed id selects node 0 rather than throwing. The same parsed value is
                    // used both as a 64-bit computer id and, through the cast below, as a 32-bit
                    // group id.
                    long.TryParse(ids[ids.Length - 1], out parsedComputerTreeNodeId);

                    long entityIdAsComputerId = parsedComputerTreeNodeId;
                    // This is an unchecked narrowing cast: only the low 32 bits survive. Group ids
                    // are expected to fit in an int, while computer ids keep the full long.
                    int entityIdAsComputerGroupId = (int)parsedComputerTreeNodeId;

                    // Both id forms go along. The callee uses the int form for group nodes and the
                    // long form for computer and device leaves.
                    this.UpdateCurrentSelectionByNodeType(grouping, mobileDeviceGrouping, computerAttribute,
                       mobileDeviceAttribute, sessionId, selectedNode, entityIdAsComputerGroupId, ids, entityIdAsComputerId);

                    // The result becomes true once at least one node has been written. An empty
                    // list clears the selection and still returns false.
                    res = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return res;
        }

        /// <summary>
        /// Maps each node type to one update statement. Group and attribute nodes use the int id,
        /// leaves use the long id, and site or attribute variants also read segment 1 of ids. An
        /// unknown type is logged as a warning and writes nothing, yet UpdateCurrentSelection still
        /// counts that node as written.
        /// </summary>
        private void UpdateCurrentSelectionByNodeType(GlobalEnums.ComputerGrouping grouping, MobileDevicesGrouping mobileDeviceGrouping, string computerAttribute,
            string mobileDeviceAttribute, int sessionId, TargetEntity selectedNode, int entityIdAsComputerGroupId, string[] ids, long entityIdAsComputerId)
        {
            if(selectedNode == null)
            {
                throw new ArgumentNullException("selectedNode");
            }

            switch (selectedNode.Type)
            {
                case EntityType.EntireNetwork:
                    this.UpdateCurrentSelectionEntireNetwork(sessionId);
                    break;
                case EntityType.MobileDevice:
                    this.UpdateCurrentSelectionMobileDevices(sessionId);
                    break;
                case EntityType.Domain:
                    this.UpdateCurrentSelectionGroup(grouping, sessionId, entityIdAsComputerGroupId, ids);
                    break;
                case EntityType.Site:
                    this.UpdateCurrentSelectionSite(sessionId, ids);
                    break;
                case EntityType.MobileDevicesGroup:
                    this.UpdateCurrentSelectionMobileDeviceGroup(mobileDeviceGrouping, sessionId, ids, entityIdAsComputerGroupId);
                    break;
                case EntityType.OtherComputers:
                    this.UpdateCurrentSelectionOtherComputersGroup(grouping, computerAttribute, sessionId, ids);
                    break;
                case EntityType.OtherMobileDevices:
                    this.UpdateCurrentSelectionOtherMobileDevicesGroup(mobileDeviceGrouping, mobileDeviceAttribute, sessionId);
                    break;
                case EntityType.Computer:
                    this.UpdateCurrentSelectionComputer(sessionId, entityIdAsComputerId);
                    break;
                case EntityType.MobileDevicesDomain:
                    this.UpdateCurrentSelectionMobileDevice(sessionId, entityIdAsComputerId);
                    break;
                default:
                    Log.WarnFormat("Unexpected value: {0}", selectedNode.Type);
                    break;
            }
        }

        /// <summary>
        /// Root selections need only the session id; the statements themselves decide which
        /// computers each root covers.
        /// </summary>
        private void UpdateCurrentSelectionMobileDevices(int sessionId)
        {
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionMobileDevices,
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId));
        }

        private void UpdateCurrentSelectionEntireNetwork(int sessionId)
        {
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionEntireNetwork,
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId));
        }

        /// <summary>
        /// A single device is stored through the same statement as a single computer, keyed by the
        /// full 64-bit id from the node's last segment.
        /// </summary>
        private void UpdateCurrentSelectionMobileDevice(int sessionId, long entityIdAsComputerId)
        {
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionComputer, 
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId), new OleDbParameter(ParameterComputerID, entityIdAsComputerId));
        }

        private void UpdateCurrentSelectionComputer(int sessionId, long entityIdAsComputerId)
        {
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionComputer,
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId), new OleDbParameter(ParameterComputerID, entityIdAsComputerId));
        }

        private void UpdateCurrentSelectionOtherMobileDevicesGroup(MobileDevicesGrouping mobileDeviceGrouping, 
            string mobileDeviceAttribute, int sessionId)
        {
            // Examples: UserAccountAttribute with a blank attribute sends type Domain and an empty
            // data string; HardwareModelAttribute sends MDAutomaticAttribute and
            // "HardwareModelAttribute"; Attributes with "Location" sends MDAttribute and
            // "Location"; Site sends Domain and an empty string.
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionOtherMobileDevicesAttributeGroup,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(mobileDeviceGrouping)),
                    new OleDbParameter(ParameterGroupDetailData, string.IsNullOrWhiteSpace(mobileDeviceAttribute) ? ConvertGroupingTypeToAttributeDataString(mobileDeviceGrouping) : mobileDeviceAttribute));
        }

        /// <summary>
        /// Chooses the statement by grouping. Site grouping limits the ungrouped computers to one
        /// site, DomainsAndOUs sends only the Domain type, and the attribute groupings also send a
        /// data string.
        /// </summary>
        private void UpdateCurrentSelectionOtherComputersGroup(GlobalEnums.ComputerGrouping grouping,
            string computerAttribute, int sessionId, IReadOnlyList<string> ids)
        {
            // Under site grouping the site id is segment 1 of the node id, so the id must have at
            // least two segments.
            if(grouping == GlobalEnums.ComputerGrouping.Site)
            {
                // For "1000001_7_1000002" the site is 7. A shorter or non-numeric id throws, and
                // UpdateCurrentSelection logs it.
                int siteId = CheckAndParseId(ids);

                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionOtherComputersWithSite,
                        new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                        new OleDbParameter(ParameterSiteId, siteId));
                return;
            }

            if(grouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
            {
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurentSelectionOtherComputersDefaultGroup,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping)));
                return;
            }

            // Under Attributes grouping with a blank computerAttribute, the data string falls back
            // to string.Empty, because the fallback mapping has no Attributes case.
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionOtherComputersAttributeGroup,
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                new OleDbParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                new OleDbParameter(ParameterGroupDetailData, string.IsNullOrWhiteSpace(computerAttribute) ? ConvertGroupingTypeToAttributeDataString(grouping) : computerAttribute));
        }

        /// <summary>
        /// Requires at least two segments with an integer in segment 1, otherwise it throws. The
        /// caller's catch turns that into a false result.
        /// </summary>
        private static int CheckAndParseId(IReadOnlyList<string> ids)
        {
            if (ids == null)
            {
                throw new InvalidOperationException("ids cannot be null.");
            }

            if (ids.Count < 2)
            {
                throw new InvalidOperationException("Trying to access a nonexistent element.");
            }

            int siteId;
            // Unlike the TryParse calls elsewhere in this class, which fall back to 0, a bad
            // segment here is an error.
            if(!int.TryParse(ids[1], out siteId))
            {
                throw new InvalidOperationException("ids[1] cannot be converted to int.");
            }
            return siteId;
        }

        private void UpdateCurrentSelectionMobileDeviceGroup(MobileDevicesGrouping mobileDeviceGrouping, int sessionId,
            IReadOnlyList<string> ids, int entityIdAsComputerGroupId)
        {
            // Example: under site grouping "1000003_7_42" stores group 42 in site 7. Under
            // UserAccountAttribute it stores group 42 alone. Under the other groupings
            // "1000003_15_42" stores group 42 within attribute group 15.
            switch(mobileDeviceGrouping)
            {
                case MobileDevicesGrouping.Site:
                    int siteId = CheckAndParseId(ids);

                    sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionGroupWithSiteGrouping,
                        new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                        new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId),
                        new OleDbParameter(ParameterSiteId, siteId));
                    return;
                // User-account groups are selected by group id alone. Other mobile groupings also
                // need the attribute group from segment 1.
                case MobileDevicesGrouping.UserAccountAttribute:
                    sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionGroup, 
                        new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                        new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId));
                    return;
                default:
                    int attributeGroupId = CheckAndParseId(ids);

                    sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionAttributeGroup, new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                        new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId),
                        new OleDbParameter(ParameterAttributeGroupId, attributeGroupId));
                    break;
            }
        }

        /// <summary>
        /// Example: "1000001_7" selects workstation and server computers in site 7, while
        /// "1000003_7" selects mobile devices in site 7. Both segments must be integers, or the
        /// method throws.
        /// </summary>
        private void UpdateCurrentSelectionSite(int sessionId, string[] ids)
        {
            int siteId = CheckAndParseId(ids);

            int firstId;
            if (!int.TryParse(ids[0], out firstId))
            {
                throw new InvalidOperationException("ids[0] cannot be converted to int.");
            }

            // A first segment of 1000001 means the site is under the computer root, so workstation
            // and server types are selected. Otherwise it is under the mobile root, and WindowsCE
            // is passed for both types.
            if(firstId == 1000001)
            {
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionSite,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterFirstComputerType, Computer_Type.Workstation),
                    new OleDbParameter(ParameterSecondComputerType, Computer_Type.Server),
                    new OleDbParameter(ParameterSiteId, siteId));
            }
            else
            {
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionSite,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterFirstComputerType, Computer_Type.MobileDevice),
                    new OleDbParameter(ParameterSecondComputerType, Computer_Type.MobileDevice),
                    new OleDbParameter(ParameterSiteId, siteId));
            }
        }

        /// <summary>
        /// Stores a group node from the computer side. DomainsAndOUs sends only the group id, and
        /// the other groupings add a second id taken from the path. Example: "1000001_15_30" under
        /// operating-system grouping stores group 30 within attribute group 15.
        /// </summary>
        private void UpdateCurrentSelectionGroup(GlobalEnums.ComputerGrouping grouping,
            int sessionId, int entityIdAsComputerGroupId, IReadOnlyList<string> ids)
        {
            // Under domain grouping the group id alone identifies the selection.
            if(grouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
            {
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionGroup,
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId));
                return;
            }

            int attributeGroupId;
            if (grouping == GlobalEnums.ComputerGrouping.RelayToUseAttribute)
            {
                if (ids == null)
                {
                    throw new InvalidOperationException("ids cannot be null.");
                }

                // Under relay grouping the attribute group is the deepest relay in the path, not
                // segment 1.
                attributeGroupId = GetLastRelayParent(ids.ToList());
            }
            else
            {
                attributeGroupId = CheckAndParseId(ids);
            }

            // Under site grouping the parsed segment 1 is a site id and goes to the site
            // parameter.
            if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionGroupWithSiteGrouping, 
                    new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                    new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId),
                    new OleDbParameter(ParameterSiteId, attributeGroupId));
                return;
            }
            sqlGateway.ExecuteNonQuery(InternalSettings.SQL_UpdateCurrentSelectionAttributeGroup,
                new OleDbParameter(ParameterApplicationUserSessionId, sessionId),
                new OleDbParameter(ParameterGroupId, entityIdAsComputerGroupId),
                new OleDbParameter(ParameterAttributeGroupId, attributeGroupId));
        }

        /// <summary>
        /// Expands a computer-side node and returns its children. The id shape decides the query. A
        /// last segment of 1000002 marks an other-computers node, two segments mark a first-level
        /// site or attribute group, and longer ids mark domains, OUs or relay groups below it. Any
        /// exception is logged, and the children gathered so far are returned.
        /// </summary>
        public List<TargetEntity> GetGroupChildren(string entityID, GlobalEnums.ComputerGrouping grouping, string customAttribute, int applicationUserSessionID)
        {
            var groupChildren = new List<TargetEntity>();
            try
            {
                var parentIDs = entityID.Split(SelectedNodeIdDelimiter).ToList();
                int parentID;
                // TryParse leaves 0 for a non-numeric last segment, and that 0 then goes to the
                // group queries as the parent id.
                int.TryParse(parentIDs[parentIDs.Count - 1], out parentID);

                // domain ili ou
                if (grouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
                {
                    // 1000002 is the last id segment of the other-computers node created by
                    // CreateOtherComputersEntity.
                    if (parentID == 1000002) // other computers
                    {
                        groupChildren.AddRange(GetOtherComputers(entityID, grouping, parentID, customAttribute, applicationUserSessionID));
                    }
                    else // u pitanju je domen ili ou
                    {
                        // Domains and OUs expand into their child OUs followed by their computers.
                        groupChildren = this.GetDomainDefaultStructure(entityID, grouping, parentID, applicationUserSessionID);
                    }
                }
                else // default
                {
                    if (parentID == 1000002) // other computers potomci
                    {
                        groupChildren.AddRange(GetOtherComputers(entityID, grouping, parentID, customAttribute, applicationUserSessionID));
                    }
                    else // nije other computers, u pitanju je atribut grouping
                    {
                        // Two segments is the first attribute level, root plus attribute group.
                        // Its children are domains, plus relay sub-groups when relay grouping
                        // applies, plus the attribute's ungrouped computers sorted by name.
                        if (parentIDs.Count == 2) // potomci za atribut, vraca domene
                        {
                            if (grouping == GlobalEnums.ComputerGrouping.RelayToUseAttribute)
                            {
                                // Each check is one database query on the node's own id.
                                if (CheckIfGroupIsRelay(parentID))
                                {
                                    var relayChildren = GetAttributeGroupsDeepLevel(entityID, grouping, parentID, applicationUserSessionID);
                                    groupChildren.AddRange(relayChildren);
                                }
                            }

                            // Under site grouping a two-segment node is a site.
                            // GetDomainsByAttribute lists the site's domains,
                            // GetAttributeOtherComputers adds nothing for two segments, and the
                            // site's other-computers node is appended further down. Example:
                            // "1000001_7" yields domains like "1000001_7_5", then
                            // "1000001_7_1000002".
                            groupChildren.AddRange(GetDomainsByAttribute(grouping, entityID, parentID, applicationUserSessionID));

                            // Computers returned by the attribute-level query for this group close
                            // the list, sorted by displayed text.
                            var otherComputers = GetAttributeOtherComputers(grouping, entityID, parentID, applicationUserSessionID);
                            groupChildren.AddRange(otherComputers.OrderBy(p => p.text));
                        }
                        else if (parentIDs.Count > 2) // potomci za domen, vraca racunare u domenu
                        {
                            // Relay groups can nest, so a relay node below the first level again
                            // lists sub-relays, domains and its own ungrouped computers.
                            if (grouping == GlobalEnums.ComputerGrouping.RelayToUseAttribute)
                            {
                                if (CheckIfGroupIsRelay(parentID))
                                {
                                    groupChildren.AddRange(GetAttributeGroupsDeepLevel(entityID, grouping, parentID, applicationUserSessionID));
                                    groupChildren.AddRange(GetDomainsByAttribute(grouping, entityID, parentID, applicationUserSessionID));
                                    var otherComputers = GetRelayOtherComputers(entityID, parentID, applicationUserSessionID);
                                    groupChildren.AddRange(otherComputers.OrderBy(p => p.text));
                                }
                                else
                                {
                                    // Under relay grouping, a non-relay node below the first level
                                    // is a domain or OU, and its child OUs are listed first.
                                    groupChildren.AddRange(GetDomainOUsByAttribute(grouping, entityID, groupChildren,
                                        parentIDs, parentID, applicationUserSessionID));
                                    // Below a non-relay node under relay grouping, computers are
                                    // filtered by the nearest relay ancestor in the path rather
                                    // than by segment 1.
                                    int relayParentID = GetLastRelayParent(parentIDs);
                                    var computers = GetGroupComputersByAttribute(grouping, entityID, relayParentID.ToString(), parentID, applicationUserSessionID);
                                    groupChildren.AddRange(computers);
                                }
                            }
                            else
                            {
                                // Example: for "1000001_15_5" under operating-system grouping, the
                                // OUs under group 5 within attribute group 15 come first, then the
                                // computers of group 5 in that attribute group.
                                groupChildren.AddRange(GetDomainOUsByAttribute(grouping, entityID, groupChildren,
                                    parentIDs, parentID, applicationUserSessionID));

                                // For the other attribute groupings, segment 1 is always the
                                // attribute group the computers belong to.
                                var computers = GetGroupComputersByAttribute(grouping, entityID, parentIDs[1],
                                    parentID, applicationUserSessionID);
                                groupChildren.AddRange(computers);
                            }
                        }
                    }
                }

                // Under site grouping every site node also gets its own other-computers child,
                // added after the domains.
                if ((parentIDs.Count == 2) && (grouping == GlobalEnums.ComputerGrouping.Site))
                {
                    // int.Parse throws on a non-numeric site segment. The catch below then logs it
                    // and returns whatever children were already gathered.
                    groupChildren.Add(CreateOtherComputersEntity(entityID, int.Parse(parentIDs[1]),
                        grouping, customAttribute, applicationUserSessionID));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return groupChildren;
        }

        /// <summary>
        /// Rebuilds the chain of node ids from the root down to one computer as a single
        /// ';'-separated string. Example under DomainsAndOUs: computer 88 in domain 5 and OU 12
        /// gives "1000001;1000001_5;1000001_5_12;1000001_5_12_88". On an exception, result holds
        /// whatever part was built, or stays empty if the group lookup failed.
        /// </summary>
        internal static string GetComputerPath(GlobalEnums.ComputerGrouping computerGrouping, 
            MobileDevicesGrouping mobileDevicesGrouping, string computerAttribute,
            string mobileDevicesAttribute, string type, string computerId)
        {
            string result = string.Empty;
            try
            {
                string siteId = String.Empty;
                // siteId is filled only when either side uses site grouping; otherwise it stays
                // empty.
                var groups = SetComputerSearchGroups(computerGrouping, mobileDevicesGrouping, computerId, ref siteId);

                // A type of "2" selects the mobile-device tree. Any other value builds the
                // computer tree path.
                string path = type == TypeMobileDevices
                    ? GetMobileDevicesPath(mobileDevicesGrouping, mobileDevicesAttribute, siteId, groups, out result)
                    : GetNonMobileDevicesPath(computerGrouping, computerAttribute, siteId, groups, out result);

                // The computer id always closes the path, so the last entry of the result names
                // the leaf itself.
                AddGroupToPath(ref path, ref result, computerId);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Starts at "1000001" and adds the site under site grouping. It then adds either the
        /// domain chain, the other-computers segment 1000002, or the attribute path.
        /// </summary>
        private static string GetNonMobileDevicesPath(GlobalEnums.ComputerGrouping computerGrouping, 
            string computerAttribute, string siteId, List<ComputerSearchGroup> groups, out string result)
        {
            string longestPath = 1000001.ToString();

            result = longestPath;

            if(computerGrouping == GlobalEnums.ComputerGrouping.Site)
            {
                // An empty siteId still adds a segment, giving "1000001_" as the second path.
                AddGroupToPath(ref longestPath, ref result, siteId);
            }

            if(computerGrouping == GlobalEnums.ComputerGrouping.Site || computerGrouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
            {
                // A computer with no domain group is placed under the other-computers node (last
                // segment 1000002).
                if (groups != null && groups.Any(group => group.Type == (int) GroupDetailType.Domain))
                {
                    AddDomaninAndOUs(groups, ref longestPath, ref result);
                }
                else
                {
                    // Example: site 7 with no domain group gives
                    // "1000001;1000001_7;1000001_7_1000002" before the computer id is appended.
                    AddGroupToPath(ref longestPath, ref result, 1000002.ToString());
                }
            }
            else
            {
                // Attribute groupings never add a site segment, even when siteId was loaded for
                // the mobile side.
                longestPath = GetAttributesPath(computerGrouping, computerAttribute, groups, ref result, longestPath);
            }

            return longestPath;
        }

        /// <summary>
        /// Adds the computer's group for the active attribute and then its domain chain, or the
        /// other-computers segment when no group matches. Example: operating-system group 15 and
        /// domain 5 give "1000001;1000001_15;1000001_15_5".
        /// </summary>
        private static string GetAttributesPath(GlobalEnums.ComputerGrouping computerGrouping, string computerAttribute,
            List<ComputerSearchGroup> groups, ref string result, string longestPath)
        {
            // Attribute groupings match groups by their Data string. For custom attributes this
            // string is the attribute name the user chose.
            string groupData = GetComputerGroupData(computerGrouping, computerAttribute);

            if(computerGrouping == GlobalEnums.ComputerGrouping.Attributes)
            {
                // Custom attributes must match both the Attribute type and the chosen name, while
                // the automatic groupings below match on data text alone. In both branches the
                // first matching group wins.
                if(groups != null && groups.Any(group => group != null && group.Type == (int) GroupDetailType.Attribute &&
                    group.Data == groupData))
                {
                    AddGroupToPath(ref longestPath, ref result, groups.First(group => group != null && group.Type ==
                        (int) GroupDetailType.Attribute && group.Data == groupData).ComputerGroupID.ToString());
                    AddDomaninAndOUs(groups, ref longestPath, ref result);
                }
                else
                {
                    AddGroupToPath(ref longestPath, ref result, 1000002.ToString());
                }
            }
            else
            {
                if(groups != null && groups.Any(group => group != null && group.Data == groupData))
                {
                    AddGroupToPath(ref longestPath, ref result, groups.First(group => group != null &&
                        group.Data == groupData).ComputerGroupID.ToString());
                    AddDomaninAndOUs(groups, ref longestPath, ref result);
                }
                else
                {
                    AddGroupToPath(ref longestPath, ref result, 1000002.ToString());
                }
            }

            return longestPath;
        }

        /// <summary>
        /// Site, DomainsAndOUs and any unlisted value give an empty string. GetAttributesPath is
        /// reached only for the other groupings.
        /// </summary>
        private static string GetComputerGroupData(GlobalEnums.ComputerGrouping computerGrouping, string computerAttribute)
        {
            string groupData;

            switch(computerGrouping)
            {
                case GlobalEnums.ComputerGrouping.NetworkRoleAttribute:
                    groupData = NetworkRoleAttribute;
                    break;
                case GlobalEnums.ComputerGrouping.OperatingSystemAttribute:
                    groupData = OperatingSystemAttribute;
                    break;
                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    groupData = RelayToUseAttribute;
                    break;
                case GlobalEnums.ComputerGrouping.Attributes:
                    groupData = computerAttribute;
                    break;
                default:
                    groupData = string.Empty;
                    break;
            }

            return groupData;
        }

        /// <summary>
        /// Mobile paths stop after one group level. They hold the site when grouping by site, then
        /// one user-account or attribute group, or 1000004 when none matches. Example: site 7 and
        /// account group 42 give "1000003;1000003_7;1000003_7_42".
        /// </summary>
        private static string GetMobileDevicesPath(MobileDevicesGrouping mobileDevicesGrouping, string mobileDevicesAttribute,
            string siteId, List<ComputerSearchGroup> groups, out string result)
        {
            string longestPath = 1000003.ToString();
            result = longestPath;

            if(mobileDevicesGrouping == MobileDevicesGrouping.Site)
            {
                AddGroupToPath(ref longestPath, ref result, siteId);
            }

            string groupData = GetMobileGroupData(mobileDevicesGrouping, mobileDevicesAttribute);

            if(mobileDevicesGrouping == MobileDevicesGrouping.Attributes)
            {
                longestPath = AddMobileDeviceAttributesToPath(groups, ref result, groupData, longestPath);
            }
            else
            {
                // When no group carries the expected data, the device is placed under the
                // other-mobile-devices node (1000004).
                if(groups != null && groups.Any(group => group != null && group.Data == groupData))
                {
                    AddGroupToPath(ref longestPath, ref result, groups.First(group => group != null && group.Data == groupData).ComputerGroupID.ToString());
                }
                else
                {
                    AddGroupToPath(ref longestPath, ref result, 1000004.ToString());
                }
            }

            return longestPath;
        }

        /// <summary>
        /// Only MDAttribute groups whose Data equals the chosen attribute count; the first one
        /// found is used, and no domain chain follows it.
        /// </summary>
        private static string AddMobileDeviceAttributesToPath(List<ComputerSearchGroup> groups, ref string result, string groupData, string longestPath)
        {
            if(groups != null && groups.Any(group => group != null && group.Type == (int) GroupDetailType.MDAttribute &&
                    group.Data == groupData))
            {
                AddGroupToPath(ref longestPath, ref result, groups.First(group => group != null && group.Type ==
                    (int) GroupDetailType.MDAttribute && group.Data == groupData).ComputerGroupID.ToString());
            }
            else
            {
                AddGroupToPath(ref longestPath, ref result, 1000004.ToString());
            }

            return longestPath;
        }

        /// <summary>
        /// Site shares the user-account data string because site nodes on this side expand into
        /// user-account groups in GetMDGroupChildren.
        /// </summary>
        private static string GetMobileGroupData(MobileDevicesGrouping mobileDevicesGrouping, string mobileDevicesAttribute)
        {
            string groupData;

            switch(mobileDevicesGrouping)
            {
                case MobileDevicesGrouping.Site:
                case MobileDevicesGrouping.UserAccountAttribute:
                    groupData = UserAccountAttribute;
                    break;
                case MobileDevicesGrouping.OperatingSystemAttribute:
                    groupData = OperatingSystemAttribute;
                    break;
                case MobileDevicesGrouping.HardwareModelAttribute:
                    groupData = HardwareModelAttribute;
                    break;
                case MobileDevicesGrouping.Attributes:
                    groupData = mobileDevicesAttribute;
                    break;
                default:
                    groupData = string.Empty;
                    break;
            }

            return groupData;
        }

        /// <summary>
        /// Loads every group the computer belongs to. Under site grouping on either side, the query
        /// rows also carry the site, and siteId is set from them; otherwise siteId is left as the
        /// caller passed it.
        /// </summary>
        private static List<ComputerSearchGroup> SetComputerSearchGroups(GlobalEnums.ComputerGrouping computerGrouping,
            MobileDevicesGrouping mobileDevicesGrouping, string computerId, ref string siteId)
        {
            List<ComputerSearchGroup> groups;

            if (computerGrouping == GlobalEnums.ComputerGrouping.Site || mobileDevicesGrouping == MobileDevicesGrouping.Site)
            {
                groups =
                    DBGetter.GetList<ComputerSearchGroup>(dorvalixContext, InternalSettings.SQL_GetAllGroupsAndSite
                        , new SqlParameter(ParameterComputerId, computerId)).ToList();
                // Site id comes from the first group row when the computer belongs to any group.
                // Otherwise a separate lookup is used. If that lookup finds nothing,
                // FirstOrDefault gives a null int?, whose ToString is an empty string.
                siteId = groups.Any()
                    ? groups.First().CentralManagementAgentID.ToString()
                    : DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetComputerSiteID,
                        new SqlParameter(ParameterComputerId, computerId)).FirstOrDefault().ToString();
            }
            else
            {
                groups = DBGetter.GetList<ComputerSearchGroup>(dorvalixContext,
                    InternalSettings.SQL_GetAllGroups, new SqlParameter(ParameterComputerId, computerId)).ToList();
            }

            return groups;
        }

        /// <summary>
        /// Builds the path only as far as a site on the computer side. A name the lookup does not
        /// find gives a null id and so "1000001;1000001_"; a null name gives an empty string.
        /// </summary>
        internal static string GetSitePath(string site)
        {
            string result = string.Empty;
            if (site != null)
            {
                var siteId = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetSiteID,
                    new SqlParameter("@paramSiteName", site)).FirstOrDefault().ToString();
                // Returns two paths separated by ';': the root, then root plus site. For site id 5
                // this is "1000001;1000001_5".
                result = string.Format("{0};{0}{1}{2}", 1000001, SelectedNodeIdDelimiter, siteId);
            }

            return result;
        }

        private static List<TargetEntity> GetSiteGroups(int parent, int applicationUserSessionID, string authorizedSitesCondition,
            EntityType type, int computerType, int secondComputerType)
        {
            var targetEntities = new List<TargetEntity>();

            try
            {
                // The site condition is pasted into the SQL text with string.Format rather than
                // bound as a parameter. It must be the parenthesised list produced by
                // GetAuthorizedSitesForCurrentUser.
                targetEntities =
                    DBGetter.GetList<AttributeGroup>(dorvalixContext,
                        string.Format(InternalSettings.SQL_GetSites, authorizedSitesCondition),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramComputerType", computerType),
                        new SqlParameter(ParameterSecondComputerType, secondComputerType)).ToList()
                        .Select(domain => new TargetEntity
                        {
                            text = domain.Name,
                            id = parent + "_" + domain.ComputerGroupID,
                            Type = type,
                            hasChildren = true,
                            VulnerabilityLevel = domain.Count > 0 ? domain.Sum / domain.Count : 0,
                            ParentID = parent
                        }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return targetEntities;
        }

        /// <summary>
        /// Shared by both roots for their first level. An empty attribute name gives domains. Any
        /// other name gives the groups whose data equals the name under either the automatic or the
        /// custom type of the chosen side. Failures are logged and give an empty list.
        /// </summary>
        private static List<TargetEntity> GetAttributeGroups(int parent, GroupDetailType groupType,
            string attributeName, EntityType entityType, int applicationUserSessionID, bool isMobileDevices)
        {
            var targetEntities = new List<TargetEntity>();

            try
            {
                List<AttributeGroup> attributeGroups;
                // An empty attribute name (DomainsAndOUs passes string.Empty) selects the default
                // domain query, and groupType is not used on that path.
                if (String.IsNullOrEmpty(attributeName))
                {
                    attributeGroups =
                        DBGetter.GetList<AttributeGroup>(dorvalixContext,
                            InternalSettings.SQL_GetDomainsDefaultGrouping,
                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList();
                }
                else if(isMobileDevices)
                {
                    attributeGroups =
                        DBGetter.GetList<AttributeGroup>(dorvalixContext,
                            InternalSettings.SQL_GetDomainsByAttribute,
                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                            new SqlParameter("@paramType1", (int) GroupDetailType.MDAutomaticAttribute),
                            new SqlParameter("@paramType2", (int) GroupDetailType.MDAttribute),
                            new SqlParameter("@paramDetailData", attributeName)).ToList();
                }
                else
                {
                    // Both computer types are sent, so one query finds the name whether it was
                    // stored as an automatic or a custom attribute.
                    attributeGroups =
                        DBGetter.GetList<AttributeGroup>(dorvalixContext, InternalSettings.SQL_GetDomainsByAttribute,
                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                            new SqlParameter("@paramType1", (int) GroupDetailType.AutomaticAttribute),
                            new SqlParameter("@paramType2", (int) GroupDetailType.Attribute),
                            new SqlParameter("@paramDetailData", attributeName)).ToList();
                }

                // Each node's level is Sum divided by Count, or 0 for an empty group, and its id
                // joins parent and group id with a literal underscore.
                targetEntities = (from domain in attributeGroups
                                  select new TargetEntity
                                  {
                                      // Relay groups are shown as the relay resource label
                                      // followed by the relay name; all others use the group name.
                                      text = attributeName == RelayToUseAttribute
                                          ? Resources.Resources.IDS_RelayGroupName + " " + domain.RelayName
                                          : domain.Name,
                                      id = parent + "_" + domain.ComputerGroupID,
                                      Type = entityType,
                                      hasChildren = true,
                                      VulnerabilityLevel = domain.Count > 0 ? domain.Sum / domain.Count : 0,
                                      ParentID = parent
                                  }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return targetEntities;
        }

        private static int GetLastRelayParent(IEnumerable<string> parentIDs)
        {
            var parentList = parentIDs.ToList();

            // int.Parse throws when segment 1 is not an integer, even if a deeper segment would
            // have matched a relay.
            var parent = int.Parse(parentList[1]);

            // All relay ids are loaded on every call and compared as text with the id segments, so
            // a segment with leading zeros never matches.
            var relays =
                DBGetter.GetList<int>(dorvalixContext,
                    InternalSettings.SQL_GetAllRelatedRelays)
                    .ToList();

            // Walks the id segments from the deepest one back to the root and returns the first
            // one that is a known relay group. For "1000001_12_40_55" where 40 and 12 are relays,
            // the result is 40. If no segment matches, segment 1 parsed at the start is returned,
            // so the id needs at least two segments and segment 1 must be an int.
            for (int i = parentList.Count - 1; i >= 0; i--)
            {
                if (relays.FindIndex(p => p.ToString() == parentList[i]) >= 0)
                {
                    parent = int.Parse(parentList[i]);
                    break;
                }
            }

            return parent;
        }

        /// <summary>
        /// Each call runs one query. GetGroupChildren calls it at most once per expanded node, and
        /// only under relay grouping.
        /// </summary>
        private static bool CheckIfGroupIsRelay(int parentID)
        {
            bool result = false;

            var group =
                DBGetter.GetList<int>(dorvalixContext,
                    InternalSettings.SQL_CheckIfGroupIsRelay,
                    new SqlParameter("@paramComputerGroupID", parentID)).ToList();

            // Any returned row marks the group as a relay.
            if(group.Count > 0)
            {
                result = true;
            }

            return result;
        }

        private static List<TargetEntity> GetDomainsByAttribute(GlobalEnums.ComputerGrouping grouping, string entityID,
            int parentID, int applicationUserSessionID)
        {
            var groupChildren = new List<TargetEntity>();
            var parentIDs = entityID.Split(SelectedNodeIdDelimiter).ToList();

            if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                groupChildren =
                    DBGetter.GetList<AttributeGroup>(dorvalixContext,
                        InternalSettings.SQL_GetDomainOUsFromSite,
                        new SqlParameter("@paramParentID", "0"),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramType", (int)GroupDetailType.Domain),
                        new SqlParameter(ParameterSiteId, parentIDs[1])).ToList()
                        .Select(item => new TargetEntity
                        {
                            text = item.Name,
                            id = entityID + "_" + item.ComputerGroupID,
                            VulnerabilityLevel = item.Count > 0 ? item.Sum / item.Count : 0,
                            Type = EntityType.Domain,
                            ParentID = parentID,
                            hasChildren = true
                        }).ToList();
            }
            else
            {
                groupChildren =
                    DBGetter.GetList<AttributeGroup>(dorvalixContext, InternalSettings.SQL_DomainsByAttribute,
                        new SqlParameter("@paramType", (int)GroupDetailType.Domain),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeGroupId, parentID)).ToList()
                        .Select(item => new TargetEntity
                        {
                            text = item.Name,
                            id = entityID + "_" + item.ComputerGroupID,
                            VulnerabilityLevel = item.Count > 0 ? item.Sum / item.Count : 0,
                            Type = EntityType.Domain,
                            ParentID = parentID,
                            hasChildren = true
                        }).ToList();
            }

            return groupChildren;
        }

        /// <summary>
        /// Each grouping has its own level query. A null result or an exception gives 0; otherwise
        /// the single integer returned is widened to decimal.
        /// </summary>
        private static decimal GetOtherComputersVulnerabilityLevel(int parentID, GlobalEnums.ComputerGrouping grouping,
            string customAttribute, int applicationUserSessionID)
        {
            decimal satisfiedNumberOfComputers = 0;

            try
            {
                switch (grouping)
                {
                    case GlobalEnums.ComputerGrouping.Site:
                        int? currentVulnerabilityRatio = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_OtherComputersSiteGroupingVulnLevel,
                                                                                new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                                                                new SqlParameter(ParameterSiteId, parentID)).ToList().FirstOrDefault();
                        // A missing or null result counts as level 0.
                        satisfiedNumberOfComputers = currentVulnerabilityRatio == null ? 0 : (decimal) currentVulnerabilityRatio;
                        break;

                    case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                        currentVulnerabilityRatio = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_OtherComputersDefaultGroupingVulnerabilityLevel, 
                                                                                new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                                                                new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping))).ToList().FirstOrDefault();
                        satisfiedNumberOfComputers = currentVulnerabilityRatio == null ? 0 : (decimal) currentVulnerabilityRatio;
                        break;

                    default:
                        // Attribute groupings send the custom attribute if it is set, or else the
                        // fixed data string; for Attributes with an empty customAttribute both are
                        // empty.
                        currentVulnerabilityRatio = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetOtherComputersWithAttributeNameVulnerabilityLevel,
                                                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                                            new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                                                            new SqlParameter(ParameterGroupDetailData,string.IsNullOrEmpty(customAttribute) ?
                                                                ConvertGroupingTypeToAttributeDataString(grouping) : customAttribute)).ToList().FirstOrDefault();
                        satisfiedNumberOfComputers = currentVulnerabilityRatio == null ? 0 : (decimal) currentVulnerabilityRatio;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return satisfiedNumberOfComputers;
        }

        /// <summary>
        /// Mobile counterpart. User-account grouping sends only the type, while every other
        /// grouping, Site included, also sends a data string, which is empty for Site unless
        /// customAttribute is set.
        /// </summary>
        private static decimal GetOtherMobileDevicesVulnerabilityLevel(MobileDevicesGrouping grouping, string customAttribute, int applicationUserSessionID)
        {
            decimal satisfiedNumberOfMobileDevices = 0;

            try
            {
                // Grouping by user account uses the default-grouping query, with no attribute
                // data.
                if(grouping == MobileDevicesGrouping.UserAccountAttribute)
                {
                    int? currentVulnerabilityRatio = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_OtherMobileDevicesGroupingVulnerabilityLevel,
                                                     new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                                     new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping))).ToList().FirstOrDefault();
                    satisfiedNumberOfMobileDevices = currentVulnerabilityRatio == null ? 0 : (decimal) currentVulnerabilityRatio;
                }
                else
                {
                    int? currentVulnerabilityRatio = DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetOtherMobileDevicesWithAttributeNameVulnerabilityLevel,
                                                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                                        new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                                                        new SqlParameter(ParameterGroupDetailData, string.IsNullOrEmpty(customAttribute) ?
                                                            ConvertGroupingTypeToAttributeDataString(grouping) : customAttribute)).ToList().FirstOrDefault();
                    satisfiedNumberOfMobileDevices = currentVulnerabilityRatio == null ? 0 : (decimal) currentVulnerabilityRatio;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return satisfiedNumberOfMobileDevices;
        }

        /// <summary>
        /// Lists computers whose parent group is parentID. attributeGroupID is a text segment: the
        /// site under site grouping, otherwise the attribute group or, under relay grouping, the
        /// nearest relay. Nodes show the name, or the IP when the name is empty.
        /// </summary>
        private static List<TargetEntity> GetGroupComputersByAttribute(GlobalEnums.ComputerGrouping grouping, string entityID,
            string attributeGroupID, int parentID, int applicationUserSessionID)
        {
            List<TargetEntity> groupChildren;

            if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                groupChildren =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_GetComputersFromGroupWithSite,
                        new SqlParameter("@paramParentID", parentID),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterSiteId, attributeGroupID)).ToList()
                        .Select(item => new TargetEntity
                        {
                            text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                            id = entityID + "_" + item.ID,
                            VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                            Type = EntityType.Computer,
                            ParentID = parentID,
                            OperatingSystem = item.OperatingSystem,
                            IP = item.ComputerIP
                        }).ToList();
            }
            else
            {
                groupChildren =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_GroupComputersByAttribute,
                        new SqlParameter("@paramParentID", parentID),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeGroupId, attributeGroupID)).ToList()
                        .Select(item => new TargetEntity
                        {
                            text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                            id = entityID + "_" + item.ID,
                            VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                            Type = EntityType.Computer,
                            ParentID = parentID,
                            OperatingSystem = item.OperatingSystem,
                            IP = item.ComputerIP
                        }).ToList();
            }

            return groupChildren;
        }

        /// <summary>
        /// Lists members of one custom mobile attribute group. Nodes are typed MobileDevicesDomain
        /// and carry FormFactor, which GetSelectionCaption reads when deciding whether to show the
        /// IP.
        /// </summary>
        private static List<TargetEntity> GetGroupMDByAttribute(string entityID, string attributeGroupID, 
            int parentID, int applicationUserSessionID)
        {
            return
                DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                    InternalSettings.SQL_GroupComputersByAttribute,
                    new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                    new SqlParameter("@paramParentID", parentID),
                    new SqlParameter(ParameterAttributeGroupId, attributeGroupID)).ToList()
                    .Select(item => new TargetEntity
                    {
                        text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                        id = entityID + "_" + item.ID,
                        VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                        Type = EntityType.MobileDevicesDomain,
                        ParentID = parentID,
                        OperatingSystem = item.OperatingSystem,
                        FormFactor = item.FormFactor,
                        IP = item.ComputerIP
                    }).ToList();
        }

        /// <summary>
        /// Lists devices of group parentID, limited to one site under site grouping. These nodes
        /// are typed Computer, so their selection goes through UpdateCurrentSelectionComputer, and
        /// report text handles them as computers.
        /// </summary>
        private static List<TargetEntity> GetGroupComputersDefault(string entityID, int parentID, 
            int applicationUserSessionID, MobileDevicesGrouping grouping, int siteID)
        {
            List<AttributeGroupMember> groupComputers;
            if(grouping == MobileDevicesGrouping.Site)
            {
                groupComputers = 
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_GetComputersFromGroupWithSite,
                        new SqlParameter("@paramParentID", parentID),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterSiteId, siteID)).ToList();
            }
            else
            {
                groupComputers = 
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_GroupComputersDefault,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramParentID", parentID)).ToList();
            }

            // Nameless devices are labelled by IP. Ids extend the parent's id with "_" and the
            // device id.
            return groupComputers
                    .Select(item => new TargetEntity
                    {
                        text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                        id = entityID + "_" + item.ID,
                        VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                        Type = EntityType.Computer,
                        ParentID = parentID,
                        OperatingSystem = item.OperatingSystem,
                        FormFactor = item.FormFactor,
                        IP = item.ComputerIP
                    }).ToList();
        }

        /// <summary>
        /// Lists OUs whose parent is parentID, limited by segment 1 as site or attribute group. OUs
        /// are typed Domain, so their selection goes through UpdateCurrentSelectionGroup.
        /// </summary>
        private static List<TargetEntity> GetDomainOUsByAttribute(GlobalEnums.ComputerGrouping grouping, string entityID,
            List<TargetEntity> groupChildren, IReadOnlyList<string> parentIDs, int parentID, int applicationUserSessionID)
        {
            if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                // Under site grouping OUs are filtered by the site in segment 1; otherwise segment
                // 1 is the attribute group.
                groupChildren = DBGetter.GetList<AttributeGroup>(dorvalixContext,
                        InternalSettings.SQL_GetDomainOUsFromSite,
                        new SqlParameter("@paramParentID", parentID),
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramType", (int)GroupDetailType.ADOrganizationalUnit),
                        new SqlParameter(ParameterSiteId, parentIDs[1])).ToList()
                        .Select(item => new TargetEntity
                        {
                            text = item.Name,
                            id = entityID + "_" + item.ComputerGroupID,
                            VulnerabilityLevel = item.Count > 0 ? item.Sum / item.Count : 0,
                            Type = EntityType.Domain,
                            ParentID = parentID,
                            hasChildren = true
                        }).ToList();
            }
            else
            {
                groupChildren = DBGetter.GetList<AttributeGroup>(dorvalixContext, InternalSettings.SQL_GetDomainOUByAttribute,
                                        new SqlParameter("@paramParentID", parentID),
                                        new SqlParameter("@paramType", (int)GroupDetailType.ADOrganizationalUnit),
                                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                                        new SqlParameter(ParameterAttributeGroupId, parentIDs[1])).ToList()
                                        .Select(item => new TargetEntity
                                        {
                                            text = item.Name,
                                            id = entityID + "_" + item.ComputerGroupID,
                                            VulnerabilityLevel = item.Count > 0 ? item.Sum / item.Count : 0,
                                            Type = EntityType.Domain,
                                            ParentID = parentID,
                                            hasChildren = true
                                        }).ToList();
            }

            return groupChildren;
        }

        /// <summary>
        /// Lists relay sub-groups of attribute group parentID. Their level comes straight from each
        /// row rather than from a Sum and Count pair, and they are typed Domain with children.
        /// </summary>
        private static List<TargetEntity> GetAttributeGroupsDeepLevel(string entityID, GlobalEnums.ComputerGrouping grouping,
            int parentID, int applicationUserSessionID)
        {
            // Relay sub-groups are labelled by the relay resource text directly joined to the
            // name, with no space between them.
            return DBGetter.GetList<AttributeGroupMember>(dorvalixContext, InternalSettings.SQL_AttributeGroupDeepLevel,
                new SqlParameter("@paramDomainType", (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                new SqlParameter(ParameterGroupDetailData, ConvertGroupingTypeToAttributeDataString(grouping)),
                new SqlParameter(ParameterAttributeGroupId, parentID)).ToList()
                .Select(item => new TargetEntity
                {
                    text = grouping == GlobalEnums.ComputerGrouping.RelayToUseAttribute ? 
                           Resources.Resources.IDS_RelayGroupName + item.Name : item.Name,
                    id = entityID + "_" + item.ID,
                    VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                    Type = EntityType.Domain,
                    ParentID = parentID,
                    hasChildren = true
                }).ToList();
        }

        /// <summary>
        /// Lists ungrouped computers for an other-computers node. For example, "1000001_7_1000002"
        /// under site grouping reads site 7, and each child id extends the node id, as in
        /// "1000001_7_1000002_88".
        /// </summary>
        private static List<TargetEntity> GetOtherComputers(string entityID, GlobalEnums.ComputerGrouping grouping,
            int parentID, string customAttribute, int applicationUserSessionID)
        {
            List<AttributeGroupMember> otherComputers;
            var parentIDs = entityID.Split(SelectedNodeIdDelimiter).ToList();

            if (grouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
            {
                otherComputers = DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                    InternalSettings.SQL_OtherComputersDefaultGrouping,
                    new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                    new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping))).ToList();
            }
            else if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                otherComputers =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_OtherComputersSiteGrouping,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterSiteId, parentIDs[1])).ToList();
            }
            else
            {
                otherComputers =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_OtherComputersWithAttributeName,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeType, (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                        new SqlParameter(ParameterGroupDetailData, string.IsNullOrEmpty(customAttribute) ?
                            ConvertGroupingTypeToAttributeDataString(grouping) : customAttribute)).ToList();
            }

            // Other computers are sorted by displayed text, which is the name or, when the name is
            // empty, the IP.
            return (from item in otherComputers
                select new TargetEntity
                {
                    text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                    id = entityID + "_" + item.ID,
                    VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                    Type = EntityType.Computer,
                    ParentID = parentID,
                    OperatingSystem = item.OperatingSystem,
                    IP = item.ComputerIP
                } into computer
                orderby computer.text
                select computer).ToList();
        }

        /// <summary>
        /// Mobile counterpart. The site query here takes no site id, only the session and the type,
        /// and the list is returned in query order without sorting.
        /// </summary>
        private static List<TargetEntity> GetOtherMobileDevices(string entityID, MobileDevicesGrouping grouping,
            int parentID, string customAttribute, int applicationUserSessionID)
        {
            List<AttributeGroupMember> otherMobileDevices;

            if (grouping == MobileDevicesGrouping.Site)
            {
                otherMobileDevices =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_GetOtherMobileDevicesFromSite,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeType,
                            (int)ConvertGroupingTypeToGroupDetailType(grouping))).ToList();
            }
            else if (grouping == MobileDevicesGrouping.UserAccountAttribute)
            {
                otherMobileDevices =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_OtherMobileDevicesDefaultGrouping,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeType,
                            (int)ConvertGroupingTypeToGroupDetailType(grouping))).ToList();
            }
            else
            {
                otherMobileDevices =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_OtherMobileDevicesWithAttributeName,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter(ParameterAttributeType,
                            (int)ConvertGroupingTypeToGroupDetailType(grouping)),
                        new SqlParameter(ParameterGroupDetailData, string.IsNullOrEmpty(customAttribute) ?
                            ConvertGroupingTypeToAttributeDataString(grouping) : customAttribute)).ToList();
            }

            return (from item in otherMobileDevices
                    select new TargetEntity
                    {
                        text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                        id = entityID + "_" + item.ID,
                        VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                        Type = EntityType.MobileDevicesDomain,
                        ParentID = parentID,
                        OperatingSystem = item.OperatingSystem,
                        FormFactor = item.FormFactor,
                        IP = item.ComputerIP
                    }).ToList();
        }

        /// <summary>
        /// Lists computers attached directly to a first-level attribute group, sorted by displayed
        /// text. GetGroupChildren calls this only for two-segment ids, so under site grouping it
        /// adds nothing there.
        /// </summary>
        private static List<TargetEntity> GetAttributeOtherComputers(GlobalEnums.ComputerGrouping grouping,
            string entityID, int parentID, int applicationUserSessionID)
        {
            var otherComputers = new List<AttributeGroupMember>();
            if (grouping == GlobalEnums.ComputerGrouping.Site)
            {
                var ids = entityID.Split(SelectedNodeIdDelimiter);
                // Under site grouping a two-segment id is the site itself, and no computers are
                // listed there, since the site's own other-computers node holds them.
                if (ids.Length != 2)
                {
                    otherComputers =
                        DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                            InternalSettings.SQL_GetComputersFromGroupWithSite,
                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                            new SqlParameter("@paramParentID", parentID),
                            // get the last id
                            new SqlParameter(ParameterSiteId, ids[ids.Length - 1])).ToList();
                }
            }
            else
            {
                otherComputers =
                    DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                        InternalSettings.SQL_AttributeOtherComputers,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                        new SqlParameter("@paramParentID", parentID),
                        new SqlParameter(ParameterAttributeType,
                            GroupDetailType.Domain)).ToList();
            }

            return (from item in otherComputers
                    select new TargetEntity
                    {
                        text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                        id = entityID + "_" + item.ID,
                        VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                        Type = EntityType.Computer,
                        ParentID = parentID,
                        OperatingSystem = item.OperatingSystem,
                        IP = item.ComputerIP
                    } into computer
                    orderby computer.text
                    select computer).ToList();
        }

        /// <summary>
        /// Lists computers directly under relay group parentID, sorted by displayed text.
        /// GetGroupChildren adds them after the sub-relays and domains.
        /// </summary>
        private static List<TargetEntity> GetRelayOtherComputers(string entityID,
            int parentID, int applicationUserSessionID)
        {
            var otherComputers =
                DBGetter.GetList<AttributeGroupMember>(dorvalixContext,
                    InternalSettings.SQL_RelayOtherComputers,
                    new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                    new SqlParameter("@paramParentID", parentID),
                    new SqlParameter(ParameterAttributeType,
                        GroupDetailType.Domain)).ToList();

            return (from item in otherComputers
                    select new TargetEntity
                    {
                        text = string.IsNullOrEmpty(item.Name) ? item.ComputerIP : item.Name,
                        id = entityID + "_" + item.ID,
                        VulnerabilityLevel = item.VulnerabilityLevel ?? 0,
                        Type = EntityType.Computer,
                        ParentID = parentID,
                        OperatingSystem = item.OperatingSystem,
                        IP = item.ComputerIP
                    } into computer
                    orderby computer.text
                    select computer).ToList();
        }

        /// <returns>not arbitrary string value, but 'loose' etalon DB data string for grouping type.</returns>
        private static string ConvertGroupingTypeToAttributeDataString(GlobalEnums.ComputerGrouping grouping)
        {
            // DomainsAndOUs and Attributes both map to an empty string here. Callers pass the
            // user's custom attribute instead whenever one is set.
            string attributeDataString = string.Empty;
            // Example: OperatingSystemAttribute gives "OperatingSystemAttribute". Site and
            // Attributes have no case and keep the empty start value.
            switch (grouping)
            {
                case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                    attributeDataString = string.Empty;
                    break;

                case GlobalEnums.ComputerGrouping.OperatingSystemAttribute:
                    attributeDataString = OperatingSystemAttribute;
                    break;

                case GlobalEnums.ComputerGrouping.NetworkRoleAttribute:
                    attributeDataString = NetworkRoleAttribute;
                    break;

                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    attributeDataString = RelayToUseAttribute;
                    break;
            }

            return attributeDataString;
        }

        /// <summary>
        /// Mobile counterpart: only operating system and hardware model have fixed strings. Site
        /// and Attributes also return empty, so callers send customAttribute for Attributes.
        /// </summary>
        private static string ConvertGroupingTypeToAttributeDataString(MobileDevicesGrouping grouping)
        {
            string attributeDataString = string.Empty;
            switch (grouping)
            {
                case MobileDevicesGrouping.UserAccountAttribute:
                    attributeDataString = string.Empty;
                    break;

                case MobileDevicesGrouping.OperatingSystemAttribute:
                    attributeDataString = OperatingSystemAttribute;
                    break;

                case MobileDevicesGrouping.HardwareModelAttribute:
                    attributeDataString = HardwareModelAttribute;
                    break;
            }

            return attributeDataString;
        }

        private static GroupDetailType ConvertGroupingTypeToGroupDetailType(GlobalEnums.ComputerGrouping grouping)
        {
            // Groupings without a case here, such as Site, map to DomainSite.
            GroupDetailType groupDetailType = GroupDetailType.Domain;

            // Operating system, network role and relay all share AutomaticAttribute, and the data
            // string sent beside it tells them apart.
            switch (grouping)
            {
                case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                    groupDetailType = GroupDetailType.Domain;
                    break;

                case GlobalEnums.ComputerGrouping.OperatingSystemAttribute:
                    groupDetailType = GroupDetailType.AutomaticAttribute;
                    break;

                case GlobalEnums.ComputerGrouping.NetworkRoleAttribute:
                    groupDetailType = GroupDetailType.AutomaticAttribute;
                    break;

                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    groupDetailType = GroupDetailType.AutomaticAttribute;
                    break;

                case GlobalEnums.ComputerGrouping.Attributes:
                    groupDetailType = GroupDetailType.Attribute;
                    break;
            }

            return groupDetailType;
        }

        private static GroupDetailType ConvertGroupingTypeToGroupDetailType(MobileDevicesGrouping grouping)
        {
            // Mobile groupings without a case here, such as Site, map to DomainSite.
            GroupDetailType mobileDevicesGroupDetailType = GroupDetailType.Domain;

            // User-account grouping is stored under the Domain type, like domain grouping on the
            // computer side.
            switch (grouping)
            {
                case MobileDevicesGrouping.UserAccountAttribute:
                    mobileDevicesGroupDetailType = GroupDetailType.Domain;
                    break;

                case MobileDevicesGrouping.OperatingSystemAttribute:
                    mobileDevicesGroupDetailType = GroupDetailType.MDAutomaticAttribute;
                    break;

                case MobileDevicesGrouping.HardwareModelAttribute:
                    mobileDevicesGroupDetailType = GroupDetailType.MDAutomaticAttribute;
                    break;

                case MobileDevicesGrouping.Attributes:
                    mobileDevicesGroupDetailType = GroupDetailType.MDAttribute;
                    break;
            }

            return mobileDevicesGroupDetailType;
        }

        /// <summary>
        /// Callers pass non-null groups, since a null list throws on Count. When there is no domain
        /// group, nothing is added.
        /// </summary>
        private static void AddDomaninAndOUs(List<ComputerSearchGroup> groups, ref string longestPath, ref string result)
        {
            if (groups.Count(g => g.Type == (int) GroupDetailType.Domain) > 0)
            {
                var group = groups.First(g => g.Type == (int) GroupDetailType.Domain);

                AddGroupToPath(ref longestPath, ref result, group.ComputerGroupID.ToString());

                int groupID = group.ComputerGroupID;
                // Follows the ParentGroupID chain down from the first domain group. At each level
                // only the first child found is taken, so the path describes one branch down to
                // the deepest OU listed in groups.
                while (groups.Count(g => g.ParentGroupID == groupID) > 0)
                {
                    group = groups.First(g => g.ParentGroupID == groupID);
                    groupID = group.ComputerGroupID;

                    AddGroupToPath(ref longestPath, ref result, group.ComputerGroupID.ToString());
                }
            }
        }

        private static void AddGroupToPath(ref string longestPath, ref string result, string groupID)
        {
            // Extends the running node path and appends it to the ';'-separated list of every
            // prefix. Starting from "1000001", adding 5 then 12 gives result
            // "1000001;1000001_5;1000001_5_12".
            longestPath = longestPath + SelectedNodeIdDelimiter + groupID;
            result = result + ";" + longestPath;
        }
        
        private static bool IsParentOfNodeSelected(TargetEntity node, List<TargetEntity> selectedNodes)
        {
            // A node counts as covered when another selected non-leaf node's id is exactly its
            // ParentID or ends with "_" + ParentID. Example: a computer with ParentID 40 is
            // covered by a selected node "1000001_12_40". The suffix test also matches
            // "1000001_140" only when ParentID is 140, because the underscore is part of the
            // pattern. The node never matches itself.
            return selectedNodes.Find(n => (n.id.EndsWith(string.Format("_{0}", node.ParentID)) ||
                        n.id == node.ParentID.ToString()) && n.Type != EntityType.Computer &&
                        n.Type != EntityType.MobileDevicesDomain && node.id != n.id) != null;
        }

        /// <summary>
        /// Lists the child OUs of a domain or OU in query order, then its computers sorted by
        /// displayed text. Errors are logged, and the children gathered so far are returned.
        /// </summary>
        private List<TargetEntity> GetDomainDefaultStructure(string entityID, GlobalEnums.ComputerGrouping grouping, int parentID,
            int applicationUserSessionID)
        {
            var groupChildren = new List<TargetEntity>();
            try
            {
                if (grouping == GlobalEnums.ComputerGrouping.DomainsAndOUs)
                {
                    var ous = 
                        DBGetter.GetList<AttributeGroup>(dorvalixContext, InternalSettings.SQL_GetOUDefaultGrouping,
                            new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID),
                            new SqlParameter("@paramParentID", parentID)).ToList()
                            .Select(ou => new TargetEntity
                            {
                                text = ou.Name,
                                id = entityID + "_" + ou.ComputerGroupID,
                                Type = EntityType.Domain,
                                hasChildren = true,
                                VulnerabilityLevel = ou.Count > 0 ? ou.Sum / ou.Count : 0,
                                ParentID = parentID
                            }).ToList();
                    groupChildren.AddRange(ous);
                }

                var groupComputers = GetGroupComputers(entityID, parentID, applicationUserSessionID);
                // OUs come first in query order, followed by the computers sorted by host name.
                groupChildren.AddRange(groupComputers.OrderBy(p => p.text)); // sort by hostname
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return groupChildren;
        }

        /// <summary>
        /// A missing row or null value gives 0, and so does a failed query after it is logged.
        /// </summary>
        private decimal GetEntireNetworkVulnerabilityLevel(int applicationUserSessionID)
        {
            int vulnerability = 0;
            try
            {
                vulnerability =
                    DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetEntireNetworkVulnerabilityLevel,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList()
                        .FirstOrDefault() ?? 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return vulnerability;
        }

        private decimal GetMobileDevicesVulnerabilityLevel(int applicationUserSessionID)
        {
            int vulnerability = 0;
            try
            {
                vulnerability =
                    DBGetter.GetList<int?>(dorvalixContext, InternalSettings.SQL_GetMobileDevicesVulnerabilityLevel,
                        new SqlParameter(ParameterApplicationUserSessionId, applicationUserSessionID)).ToList()
                        .FirstOrDefault() ?? 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return vulnerability;
        }

        /// <summary>
        /// Site and DomainsAndOUs use the plain caption, and relay grouping uses a branded root
        /// name. Attributes shows the custom attribute, and every other value, including unknown
        /// ones, uses LookupGrouping's text for the grouping.
        /// </summary>
        private string GenerateEntireNetworkEntityCaption(GlobalEnums.ComputerGrouping grouping, string customAttribute)
        {
            string caption;
            switch (grouping)
            {
                case GlobalEnums.ComputerGrouping.Site:
                case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                    caption = Resources.Resources.IDS_EntireNetwork;
                    break;

                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    // The relay root caption embeds the branded application name.
                    const BrandingID nameID = BrandingID.ApplicationName;
                    // A new branding object is made for each caption.
                    IBranding branding = BrandingFactory.Make();
                    caption = String.Format(Resources.Resources.IDS_RelayGrouping_RootName, branding.GetString(nameID));
                    break;

                case GlobalEnums.ComputerGrouping.Attributes:
                    // Example: "Entire Network (Grouped by: Location)", where the attribute name
                    // follows the resource text directly.
                    caption = string.Format("{0} ({1}{2})", Resources.Resources.IDS_EntireNetwork,
                        Resources.Resources.IDS_GroupedBy, customAttribute);
                    break;

                default:
                    // Other attribute groupings show the grouping's display text from
                    // LookupGrouping.
                    caption = string.Format("{0} ({1}{2})", Resources.Resources.IDS_EntireNetwork,
                        Resources.Resources.IDS_GroupedBy, new LookupGrouping(grouping).ToString());
                    break;
            }
            return caption;
        }

        /// <summary>
        /// Mobile counterpart of the network caption. For Attributes, a null or empty
        /// customAttribute shows as nothing after IDS_GroupedBy.
        /// </summary>
        private string GenerateMobileDevicesEntityCaption(MobileDevicesGrouping grouping, string customAttribute)
        {
            string caption;
            switch (grouping)
            {
                case MobileDevicesGrouping.Site:
                case MobileDevicesGrouping.UserAccountAttribute:
                    // Site and user-account grouping show the plain caption without a grouping
                    // suffix.
                    caption = Resources.Resources.IDS_MobileDevices;
                    break;

                case MobileDevicesGrouping.Attributes:
                    caption = string.Format("{0} ({1}{2})", Resources.Resources.IDS_MobileDevices,
                        Resources.Resources.IDS_GroupedBy, customAttribute);
                    break;
                default:
                    caption = string.Format("{0} ({1}{2})", Resources.Resources.IDS_MobileDevices,
                        Resources.Resources.IDS_GroupedBy, new LookupGrouping(grouping).ToString());
                    break;
            }
            return caption;
        }
    }
}
