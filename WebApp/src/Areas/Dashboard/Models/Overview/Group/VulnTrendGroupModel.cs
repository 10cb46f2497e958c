/*
 * Holds vulnerability counts by level and a total for one point in a trend, plus a short date
 * label and series captions.
 */
using System;
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class VulnTrendGroupModel
    {
        public int HighVulns { get; set; }

        public int MediumVulns { get; set; }

        public int LowVulns { get; set; }

        public int NAVulns { get; set; }

        public DateTime Dates { get; set; }

        public string DatesAsString
        {
            // Day, abbreviated month and two-digit year joined by hyphens, with the month name
            // taken from the current culture.
            get { return this.Dates.ToString("dd-MMM-yy"); }
        }

        public int TotalCount { get; set; }

        private readonly string[] vulnTypes = new[] {GroupOverviewResources.IDS_Total, GroupOverviewResources.IDS_VulnLevel_High, GroupOverviewResources.IDS_VulnLevel_Medium, GroupOverviewResources.IDS_VulnLevel_Low, GroupOverviewResources.IDS_NA, GroupOverviewResources.IDS_Total};

        public string[] VulnTypes
        {
            get { return this.vulnTypes; }
        }
    }
}
