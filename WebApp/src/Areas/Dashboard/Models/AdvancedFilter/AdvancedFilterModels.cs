using System.Collections.Generic;
using Configuration;
using WebApp.Areas.Dashboard.DashboardResources.Common;

namespace WebApp.Areas.Dashboard.Models.AdvancedFilter
{
    public static class AdvancedFilterUtils
    {
        public enum LogicalOperator { AND, OR }

        /// <summary>The category numbers of the advanced filter queries' XML.</summary>
        public enum AdvancedFilterCategory { General = 0, VulnerabilityAssesment = 1, PatchManagement = 2, NetworkAndSoftwareAudit = 3 }
    }

    /// <summary>An AND/OR choice of the advanced filter dialog.</summary>
    public class LogicalOperatorLookup
    {
        public LogicalOperatorLookup(AdvancedFilterUtils.LogicalOperator logicalOperator)
        {
            Value = logicalOperator;
        }

        public AdvancedFilterUtils.LogicalOperator Value { get; set; }

        public string Text
        {
            get { return Value == AdvancedFilterUtils.LogicalOperator.AND ? CommonResources.IDS_LogicalOperatorAND : CommonResources.IDS_LogicalOperatorOR; }
        }
    }

    /// <summary>The operators a filter field offers, for the condition row with the given guid.</summary>
    public class ConditionOperators
    {
        public ConditionOperators()
        {
            Operators = new List<Choice>();
        }

        public ConditionOperators(string guid, List<Choice> operators)
        {
            Guid = guid;
            Operators = operators;
        }

        public string Guid { get; set; }

        public List<Choice> Operators { get; set; }
    }

    /// <summary>The value of the condition row with the given guid.</summary>
    public class ConditionValue
    {
        public ConditionValue(string guid, string value)
        {
            Guid = guid;
            Value = value;
        }

        public string Guid { get; set; }

        public string Value { get; set; }
    }
}
