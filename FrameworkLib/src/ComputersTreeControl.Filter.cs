using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using HubBetweenProducts;
using NorveRio;
using SearchFilterGroupOP.Filters;
using AgentStatus = FrameworkLib.Utils.Enums.AgentStatus;
using EntityType = FrameworkLib.Utils.Enums.EntityType;
using NetworkRole = FrameworkLib.Utils.Enums.NetworkRole;

namespace FrameworkLib
{
    /// <summary>
    /// The filter panel's values turned into tree filter conditions, and the tree's grouping.
    /// </summary>
    public partial class ComputersTreeControl
    {
        /// <summary>
        /// The tree groups computers by their database groups and domains only.
        /// </summary>
        public bool IsDefaultGrouping
        {
            get { return true; }
        }

        public bool IsRelayGrouping
        {
            get { return false; }
        }

        /// <summary>
        /// The attribute computers are grouped by; empty, as the tree groups by groups.
        /// </summary>
        public string GroupingAttribute
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Computer attributes changed: the tree is read again.
        /// </summary>
        public void ReloadAttributes()
        {
            ReloadFromDB();
        }

        /// <summary>
        /// The filters defined outside the panel (the advanced filter) may have changed: a filter in
        /// use is applied again.
        /// </summary>
        public void ReloadSavedFilters()
        {
            if (filterControl != null && filterControl.GetFilterToggleState())
                filters_OnFilterChanged();
        }

        /// <summary>
        /// The computer node of a database computer id (not the local host duplicate when the
        /// computer has its own node), or null.
        /// </summary>
        public TargetEntity GetTargetEntityForComputerID(long computerID)
        {
            return Nodes.Where(x => x.Type == EntityType.Computer && x.ComputerID == computerID)
                        .OrderBy(x => x.IsLocalHost).FirstOrDefault();
        }

        /// <summary>
        /// Groups are never hidden by the filter conditions: only computers are filtered.
        /// </summary>
        private void treeList_FilterNode(object sender, FilterNodeEventArgs e)
        {
            if (Nodes[e.Node.Id].Type != EntityType.Computer)
            {
                e.NodeVisible = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on the worker. For each category switched on, every option left unchecked hides the
        /// computers it covers. The advanced filter marks the computers its query returns
        /// (AffectedByAdvancedFilter) and hides the others. Null when filtering is off.
        /// </summary>
        private List<FilterCondition> ApplyFilter(DashFiltersValue filters)
        {
            LANDETROLog.LogInfo("Applying filters: {0}", filters.LogData);
            if (!filters.FilteringIsEnabled)
                return null;

            List<FilterCondition> result = new List<FilterCondition>();
            foreach (Criterion c in Unchecked(filters.VulnLevel))
            {
                switch ((VulnLevelCriteria)c.criterionID)
                {
                    case VulnLevelCriteria.High: result.Add(Hide(tlColVulnLevel, 8, 10)); break;
                    case VulnLevelCriteria.Medium: result.Add(Hide(tlColVulnLevel, 5, 7)); break;
                    case VulnLevelCriteria.Low: result.Add(Hide(tlColVulnLevel, 1, 4)); break;
                    case VulnLevelCriteria.NA: result.Add(Hide(tlColVulnLevel, 0, null)); break;
                }
            }
            foreach (Criterion c in Unchecked(filters.OS))
            {
                // Each operating system found in the database is an option of its own.
                result.Add(Hide(tlColOS, (OSCriteria)c.criterionID == OSCriteria.Custom ? (c.customValue ?? "") : "", null));
            }
            DateTime now = DateTime.Now;
            foreach (Criterion c in Unchecked(filters.LastScanTime))
            {
                switch ((LastScanCriteria)c.criterionID)
                {
                    case LastScanCriteria.Last24Hours: result.Add(Hide(tlColLastScanTime, now.AddDays(-1), DateTime.MaxValue)); break;
                    case LastScanCriteria.LastWeek: result.Add(Hide(tlColLastScanTime, now.AddDays(-7), now.AddDays(-1))); break;
                    case LastScanCriteria.LastMonth: result.Add(Hide(tlColLastScanTime, now.AddMonths(-1), now.AddDays(-7))); break;
                    case LastScanCriteria.Older: result.Add(Hide(tlColLastScanTime, DateTime.MinValue, now.AddMonths(-1))); break;
                }
            }
            foreach (Criterion c in Unchecked(filters.AgentStatus))
            {
                switch ((AgentStatusCriteria)c.criterionID)
                {
                    case AgentStatusCriteria.NotInstalled: result.Add(Hide(tlColAgentStatus, AgentStatus.NotInstalled, null)); break;
                    case AgentStatusCriteria.PendingInstallation: result.Add(Hide(tlColAgentStatus, AgentStatus.PendingInstallation, null)); break;
                    case AgentStatusCriteria.Installed: result.Add(Hide(tlColAgentStatus, AgentStatus.Installed, null)); break;
                    case AgentStatusCriteria.PendingRemoval: result.Add(Hide(tlColAgentStatus, AgentStatus.PendingRemoval, null)); break;
                }
            }
            foreach (Criterion c in Unchecked(filters.NetworkRole))
            {
                if (Enum.IsDefined(typeof(NetworkRole), c.criterionID))
                    result.Add(Hide(tlColNetworkRole, (NetworkRole)c.criterionID, null));
            }
            if (filters.IsAdvancedFilteringEnabled && !string.IsNullOrEmpty(filters.AdvancedFileringSQL))
            {
                DataSet ds = ScanResultsConnection.GetDataSet(filters.AdvancedFileringSQL);
                HashSet<int> matching = new HashSet<int>();
                if (ds != null && ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        matching.Add(Convert.ToInt32(dr["ComputerID"]));
                foreach (TargetEntity te in Nodes.Where(x => x.Type == EntityType.Computer))
                    te.AffectedByAdvancedFilter = matching.Contains(te.ComputerID) ? 1 : 0;
                result.Add(Hide(tlColAdvanceFilter, 0, null));
            }
            return result;
        }

        private static IEnumerable<Criterion> Unchecked(FilterCategory category)
        {
            return category != null && category.toggleState && category.criteria != null
                ? category.criteria.Where(c => !c.isEnabled)
                : Enumerable.Empty<Criterion>();
        }

        /// <summary>
        /// A condition hiding the nodes whose value equals from (to null) or lies between from and
        /// to.
        /// </summary>
        private static FilterCondition Hide(TreeListColumn column, object from, object to)
        {
            return to == null
                ? new FilterCondition(FilterConditionEnum.Equal, column, from, null, false)
                : new FilterCondition(FilterConditionEnum.Between, column, from, to, false);
        }
    }
}
