/*
 * Holds a labelled computer count for a chart, where the label joins the group name, or the
 * not-available text, with the count formatted through a resource, and the palette follows
 * ColourType.
 */
using System.Web;
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class GroupComputerByOSNetworkModel
    {
        private string groupName;

        public string Name
        {
            get
            {
                // The setter stores the raw name but the getter returns the composed label, so
                // reading Name back does not give the assigned text.
                return (string.IsNullOrEmpty(this.groupName) ? OverviewResources.IDS_NA : this.groupName) + string.Format(GroupOverviewResources.IDS_Computers, this.Value);
            }
            set
            {
                this.groupName = value;
            }
        }

        public int Value { get; set; }
        public int ColourType { get; set; }
        public string[] Colors
        {
            get
            {
                switch (this.ColourType)
                {
                    case 1:
                        return new[] {"#009900", "#FF9900", "#FF6633", "#909090", "#F80000"};
                    case 2:
                        return new[] {"#009900", "#FF9900", "#FF6633", "#F80000"};
                    default:
                        return new[] { "#009900", "#FF9900", "#FF6633", "#909090", "#F80000" };
                }
            }
        }
    }
}
