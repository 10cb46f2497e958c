/*
 * One chart slice as a name and an integer value; a missing name reads back as the not-available
 * resource text.
 */
using System;
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class GenericChartModelItem
    {
        private String chartName;

        /// <summary>
        /// Chains with an empty name and zero, so Name reads as that fallback until it is set.
        /// </summary>
        public GenericChartModelItem()
            : this(String.Empty, 0)
        {
        }

        public GenericChartModelItem(String name, int value)
        {
            Name = name;
            Value = value;
        }


        public String Name
        {
            get
            {
                return (String.IsNullOrEmpty(chartName) ? OverviewResources.IDS_NA : chartName);
            }
            set
            {
                chartName = value;
            }
        }

        public int Value { get; set; }

    }
}
