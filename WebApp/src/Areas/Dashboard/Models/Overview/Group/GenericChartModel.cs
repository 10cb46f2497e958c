/*
 * Carries a chart's type and its list of name/value items, and picks the slice palette from the
 * chart type; Items starts as an empty list so callers can add to it directly.
 */
using System.Collections.Generic;
using System.Web;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class GenericChartModel : IGenericChartModel
    {
        public GenericChartModel()
        {
            Items = new List<GenericChartModelItem>();
        }

        public GenericChartModelType ChartType { get; set; }

        public List<GenericChartModelItem> Items { get; set; }

        private string[] colors = new[] {"#FF6633", "#FF9900", "#6B916B", "#909090"};

        #region ////////// IGenericChartModel

        public string[] Colors
        {
            get
            {
                // Only VulnerabilityDistribution returns the settable colors field, so assigning
                // Colors changes nothing for the other chart types; those get a fresh array on
                // each read, and OS, network role, agent status and unlisted types all share one
                // five-entry palette.
                switch (this.ChartType)
                {
                    case GenericChartModelType.AgentStatus:
                        return new [] { "#0F487F", "#346DA4", "#5891C8", "#7CB5EC", "#A0D9FF" };
                    case GenericChartModelType.AuditStatus:
                        return new[] { "#6B916B", "#FF9900", "#FF6633", "#F80000" };
                    case GenericChartModelType.VulnerabilityDistribution:
                        return colors;
                    case GenericChartModelType.OperatingSystemDistribution:
                    case GenericChartModelType.NetworkRoleDistribution:
                        return new[] { "#0F487F", "#346DA4", "#5891C8", "#7CB5EC", "#A0D9FF" };
                    default:
                        return new[] { "#0F487F", "#346DA4", "#5891C8", "#7CB5EC", "#A0D9FF" };
                }
            }
            set
            {
                colors = value;
            }
        }
        #endregion IGenericChartModel
    }
}
