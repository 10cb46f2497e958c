/*
 * Holds the per-site data for one auditing status bar: a node total plus four age buckets, where
 * the constructor makes the last bucket's percentage fill what the first three leave.
 */
namespace WebApp.Areas.Home.Models
{
    public class AuditingStatusBarModel
    {
        public AuditingStatusBarModel(string siteName, int allNodes,
            BarValuesModel last24HoursValues, BarValuesModel lastWeekValues,
            BarValuesModel last30DaysValues, BarValuesModel olderValues)
        {
            SiteName = siteName;
            AllNodes = allNodes;
            Last24HoursValues = last24HoursValues;
            LastWeekValues = lastWeekValues;
            Last30DaysValues = last30DaysValues;
            OlderValues = olderValues;
            // Older gets whatever remains of 100, so the four bar segments always add to 100. For
            // example, 50, 20 and 10 give Older 20. If the first three add past 100, the result is
            // negative.
            OlderValues.Percentage = 100 - last24HoursValues.Percentage -
                lastWeekValues.Percentage - last30DaysValues.Percentage;
        }

        public string SiteName { get; set; }

        public int AllNodes { get; set; }

        public BarValuesModel Last24HoursValues { get; set; }

        public BarValuesModel LastWeekValues { get; set; }

        public BarValuesModel Last30DaysValues { get; set; }

        public BarValuesModel OlderValues { get; set; }
    }
}
