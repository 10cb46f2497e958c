using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using HubBetweenProducts;

namespace SearchFilterGroupOP.Filters
{
    /// <summary>
    /// This is a struct, so a Criterion taken from a list is a copy, and changing its fields does
    /// not change the entry in the list.
    /// </summary>
    public struct Criterion
    {
        public Criterion(int id, bool isEnabled, string customValue)
        {
            this.criterionID = id;
            this.isEnabled = isEnabled;
            this.customValue = customValue;
        }

        public int criterionID;
        public bool isEnabled;
        public string customValue;
    }

    public class FilterCategory
    {
        public bool toggleState;
        public List<Criterion> criteria;

        /// <summary>
        /// Starts with the switch off and an empty criteria list, never a null one, so that LogData
        /// can enumerate it.
        /// </summary>
        public FilterCategory()  : this(false, new List<Criterion>())
        { }

        public FilterCategory(bool toggleState, List<Criterion> criteria)
        {
            this.toggleState = toggleState;
            this.criteria = criteria;
        }
    }

    /// <summary>
    /// Holds every filter setting of the dashboard, saved by Name and User as XML
    /// (SerializeFilter). GetQueries turns the basic filters into SQL; LogData turns the current
    /// state into a readable line for the log.
    /// </summary>
    public class DashFiltersValue
    {
        private bool _filteringIsEnabled;
        private FilterCategory _vulnLevel;
        private FilterCategory _os;
        private FilterCategory _agentStatus;
        private FilterCategory _lastScanTime;
        private FilterCategory _networkRole;
        private string _advancedFileringSQL;
        private bool _advancedFilteringIsEnabled;
        private FilterCategory _site = new FilterCategory();

        /// <summary>
        /// Every category is switched off with an empty list, and the advanced query is null and
        /// disabled, so LogData gives "Filtering is Disabled".
        /// </summary>
        public DashFiltersValue()
            : this(false, new FilterCategory(), new FilterCategory(), new FilterCategory(), new FilterCategory(), new FilterCategory(), null, false)
        { }

        /// <summary>
        /// The category arguments are stored as given and not copied, so later changes made by the
        /// caller show through this object. Passing null for a category makes LogData throw once
        /// filtering is enabled.
        /// </summary>
        public DashFiltersValue(
            bool filteringIsEnabled,
            FilterCategory vulnLevel,
            FilterCategory os,
            FilterCategory agentStatus,
            FilterCategory lastScanTime,
            FilterCategory networkRole,
            string advancedFileringSQL,
            bool advancedFilteringIsEnabled)
        {
            this._filteringIsEnabled = filteringIsEnabled;
            this._vulnLevel = vulnLevel;
            this._os = os;
            this._agentStatus = agentStatus;
            this._lastScanTime = lastScanTime;
            this._networkRole = networkRole;
            this._advancedFilteringIsEnabled = advancedFilteringIsEnabled;
            this._advancedFileringSQL = advancedFileringSQL;
        }

        public bool FilteringIsEnabled
        {
            get
            {
                return _filteringIsEnabled;
            }
            set
            {
                _filteringIsEnabled = value;
            }
        }

        public FilterCategory VulnLevel
        {
            get
            {
                return _vulnLevel;
            }
            set
            {
                _vulnLevel = value;
            }
        }

        public FilterCategory OS
        {
            get
            {
                return _os;
            }
            set
            {
                _os = value;
            }
        }
        public FilterCategory AgentStatus
        {
            get
            {
                return _agentStatus;
            }
            set
            {
                _agentStatus = value;
            }
        }
        public FilterCategory LastScanTime
        {
            get
            {
                return _lastScanTime;
            }
            set
            {
                _lastScanTime = value;
            }
        }

        public FilterCategory NetworkRole
        {
            get
            {
                return _networkRole;
            }
            set
            {
                _networkRole = value;
            }
        }

        public string AdvancedFileringSQL
        {
            get
            {
                return _advancedFileringSQL;
            }
            set
            {
                _advancedFileringSQL = value;
            }
        }

        public bool IsAdvancedFilteringEnabled
        {
            get
            {
                return _advancedFilteringIsEnabled;
            }
            set
            {
                _advancedFilteringIsEnabled = value;
            }
        }

        public FilterCategory Site
        {
            get
            {
                return _site;
            }
            set
            {
                _site = value;
            }
        }

        public string Name { get; set; }

        public string User { get; set; }

        public string SerializeFilter()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(DashFiltersValue)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Null when the text is empty or is not a saved filter.
        /// </summary>
        public static DashFiltersValue DeserializeFromString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                using (StringReader reader = new StringReader(value))
                {
                    return (DashFiltersValue)new XmlSerializer(typeof(DashFiltersValue)).Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        // Level ranges as the dashboard shows them: 7 to 10 High, 3 to 6 Medium, 1 to 2 Low, else N/A.
        private static readonly Dictionary<int, string> VulnLevelConditions = new Dictionary<int, string>
        {
            { (int)VulnLevelCriteria.High, "[OverviewVulnerabilityLevel] BETWEEN 7 AND 10" },
            { (int)VulnLevelCriteria.Medium, "[OverviewVulnerabilityLevel] BETWEEN 3 AND 6" },
            { (int)VulnLevelCriteria.Low, "[OverviewVulnerabilityLevel] BETWEEN 1 AND 2" },
            { (int)VulnLevelCriteria.NA, "ISNULL([OverviewVulnerabilityLevel], 0) NOT BETWEEN 1 AND 10" }
        };

        private static readonly Dictionary<int, string> LastScanConditions = new Dictionary<int, string>
        {
            { (int)LastScanCriteria.Last24Hours, "[LastScanned] >= DATEADD(day, -1, GETDATE())" },
            { (int)LastScanCriteria.LastWeek, "[LastScanned] >= DATEADD(week, -1, GETDATE())" },
            { (int)LastScanCriteria.LastMonth, "[LastScanned] >= DATEADD(month, -1, GETDATE())" },
            { (int)LastScanCriteria.Older, "[LastScanned] < DATEADD(week, -1, GETDATE())" }
        };

        // As the computers tree reads the role: empty or "Workstation" is a workstation, any other text a server.
        private static readonly Dictionary<int, string> NetworkRoleConditions = new Dictionary<int, string>
        {
            { (int)NetworkRoleCriteria.Workstation, "ISNULL([NetworkRole], '') IN ('', 'Workstation')" },
            { (int)NetworkRoleCriteria.Server, "ISNULL([NetworkRole], '') NOT IN ('', 'Workstation')" }
        };

        /// <summary>
        /// The basic filters as one condition on [ComputerLatestData]: every category that is
        /// switched on is ANDed in as the OR of its enabled criteria. FilteringIsEnabled and the
        /// advanced filter are not looked at. Empty when no category narrows anything.
        /// </summary>
        public string GetQueries()
        {
            string[] conditions =
            {
                GetCondition(VulnLevel, c => Lookup(VulnLevelConditions, c)),
                GetCondition(OS, c => c.criterionID == (int)OSCriteria.NA ? "ISNULL([OperatingSystem], '') = ''"
                    : string.Format("[OperatingSystem] = N'{0}'", (c.customValue ?? "").Replace("'", "''"))),
                GetCondition(LastScanTime, c => Lookup(LastScanConditions, c)),
                // The criteria and the stored agent status number the same states differently.
                GetCondition(AgentStatus, c => string.Format("ISNULL([AgentStatus], 0) = {0}",
                    (int)(HubBetweenProducts.AgentStatus)Enum.Parse(typeof(HubBetweenProducts.AgentStatus), ((AgentStatusCriteria)c.criterionID).ToString()))),
                GetCondition(NetworkRole, c => Lookup(NetworkRoleConditions, c)),
                GetCondition(Site, c => string.Format("[ComputerID] IN (SELECT [ComputerID] FROM [ComputerToCentralManagementAgent] WHERE [CentralManagementAgentID] = {0})",
                    int.Parse(c.customValue)))
            };
            return string.Join(" AND ", conditions.Where(c => c != null));
        }

        /// <summary>
        /// Null when the category is off or has its "all" criterion (ID 0) enabled; "(1=0)" when
        /// it is on with nothing enabled, so it lets no computer through.
        /// </summary>
        private static string GetCondition(FilterCategory category, Func<Criterion, string> toSql)
        {
            if (category == null || !category.toggleState || category.criteria.Any(c => c.isEnabled && c.criterionID == 0))
            {
                return null;
            }
            List<string> alternatives = category.criteria.Where(c => c.isEnabled).Select(toSql).Where(s => s != null).ToList();
            return alternatives.Count == 0 ? "(1=0)" : "((" + string.Join(") OR (", alternatives) + "))";
        }

        private static string Lookup(Dictionary<int, string> conditions, Criterion criterion)
        {
            string condition;
            return conditions.TryGetValue(criterion.criterionID, out condition) ? condition : null;
        }

        public string LogData
        {
            get
            {
                string retValue = "";

                // When the master switch is off, none of the category switches or the advanced
                // query are examined, and the text is only "Filtering is Disabled".
                if (FilteringIsEnabled)
                {
                    retValue = "Filtering is Enabled.";

                    string sb;

                    // Each category reads its own criteria list, so a category built with a null
                    // list throws here when its switch is on. The default constructor always
                    // supplies an empty list.
                    if (VulnLevel.toggleState)
                    {
                        retValue += " VulnLevel is ON (with ";
                        sb = "";
                        foreach (Criterion c in VulnLevel.criteria)
                        {
                            if (c.isEnabled)
                            {
                                // Adds a separator only from the second printed criterion on. Two
                                // enabled ids 1 and 3, for example, give "'A', 'B'" with no
                                // leading comma.
                                if (sb != "")
                                {
                                    sb += ", ";
                                }
                                // Casting an id that the enum does not define still works: Format
                                // then prints the raw number, for example '7', in place of a name.
                                VulnLevelCriteria vulnLevelCriterion = (VulnLevelCriteria)c.criterionID;
                                sb += string.Format("'{0}'", vulnLevelCriterion);
                                // The zero member of the criteria enum ends the list, so enabled
                                // criteria that come after it are left out of the log text. A zero
                                // placed first in the list hides all the others.
                                if (vulnLevelCriterion == VulnLevelCriteria.All)
                                {
                                    break;
                                }
                            }
                        }

                        // A category that is switched on but has no enabled criteria is logged as
                        // "(with NOTHING)", so that it can be told apart from a category that is
                        // switched off.
                        if (sb == "")
                        {
                            sb = "NOTHING";
                        }

                        retValue += sb + ").";
                    }
                    if (OS.toggleState)
                    {
                        retValue += " OperatingSystem is ON (with ";
                        sb = "";
                        foreach (Criterion c in OS.criteria)
                        {
                            if (c.isEnabled)
                            {
                                if (sb != "")
                                {
                                    sb += ", ";
                                }
                                OSCriteria osCriterion = (OSCriteria)c.criterionID;
                                // For a Custom operating system the typed customValue is logged in
                                // place of the enum name; a null customValue prints as ''.
                                if (osCriterion == OSCriteria.Custom)
                                {
                                    sb += string.Format("'{0}'", c.customValue);
                                }
                                else
                                {
                                    sb += string.Format("'{0}'", osCriterion);
                                }
                                // Zero ends the list here as well. Custom is checked above, before
                                // this, so a Custom criterion is printed by its own text even when
                                // its value is zero.
                                if (osCriterion == OSCriteria.All)
                                {
                                    break;
                                }
                            }
                        }
                        if (sb == "")
                        {
                            sb = "NOTHING";
                        }
                        retValue += sb + ").";
                    }
                    // The categories are written in the order VulnLevel, OperatingSystem,
                    // LastScanTime, AgentStatus, NetworkRole. That is not the order of the fields.
                    // Anything that parses the log relies on this order.
                    if (LastScanTime.toggleState)
                    {
                        retValue += " LastScanTime is ON (with ";
                        sb = "";
                        foreach (Criterion c in LastScanTime.criteria)
                        {
                            if (c.isEnabled)
                            {
                                if (sb != "")
                                {
                                    sb += ", ";
                                }
                                LastScanCriteria lastScanCriterion = (LastScanCriteria)c.criterionID;
                                sb += string.Format("'{0}'", lastScanCriterion);
                                if (lastScanCriterion == LastScanCriteria.All)
                                {
                                    break;
                                }
                            }
                        }
                        if (sb == "")
                        {
                            sb = "NOTHING";
                        }
                        retValue += sb + ").";
                    }
                    if (AgentStatus.toggleState)
                    {
                        retValue += " AgentStatus is ON (with ";
                        sb = "";
                        foreach (Criterion c in AgentStatus.criteria)
                        {
                            if (c.isEnabled)
                            {
                                if (sb != "")
                                {
                                    sb += ", ";
                                }
                                AgentStatusCriteria agentStatusCriterion = (AgentStatusCriteria)c.criterionID;
                                sb += string.Format("'{0}'", agentStatusCriterion);
                                if (agentStatusCriterion == AgentStatusCriteria.All)
                                {
                                    break;
                                }
                            }
                        }

                        if (sb == "")
                        {
                            sb = "NOTHING";
                        }
                        retValue += sb + ").";
                    }
                    if (NetworkRole.toggleState)
                    {
                        retValue += " NetworkRole is ON (with ";
                        sb = "";
                        foreach (Criterion c in NetworkRole.criteria)
                        {
                            if (c.isEnabled)
                            {
                                if (sb != "")
                                {
                                    sb += ", ";
                                }
                                NetworkRoleCriteria networkRoleCriterion = (NetworkRoleCriteria)c.criterionID;
                                sb += string.Format("'{0}'", networkRoleCriterion);
                                if (networkRoleCriterion == NetworkRoleCriteria.All)
                                {
                                    break;
                                }
                            }
                        }

                        if (sb == "")
                        {
                            sb = "NOTHING";
                        }
                        retValue += sb + ").";
                    }
                    if (IsAdvancedFilteringEnabled)
                    {
                        // The query is written exactly as stored, with no quoting or escaping, and
                        // unlike the other parts it has no closing period. A null query prints as
                        // ''.
                        retValue += string.Format(" AdvancedFiltering is ON (with query: '{0}')", this.AdvancedFileringSQL);
                    }
                }
                else
                {
                    retValue = "Filtering is Disabled";
                }
                return retValue;
            }
        }
    }
}
