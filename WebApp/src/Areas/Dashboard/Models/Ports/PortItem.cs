/*
 * Holds one port row for the dashboard grid. Its icon paths and CSS class are looked up from
 * PortType through DashboardPortsHelper, and GridViewKey packs the row's fields into a single
 * "@#$"-joined string.
 */
using System.Web;
using System.Web.Routing;
using WebApp.Areas.Dashboard.DashboardResources.Ports;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Ports
{
    public class PortItem
    {
        public string PortName { get; set; }

        public string ProcessName { get; set; }

        public DashboardPortsEnums.PortsType PortType { get; set; }

        public int? IsTrojan { get; set; }

        /// <summary>
        /// These three getters store nothing and read PortType on every call, so changing PortType
        /// changes the icon and CSS class that are shown.
        /// </summary>
        public string ImageUrl
        {
            get { return DashboardPortsHelper.GetPortsTypeImagePath(PortType); }
        }

        public string CssClass
        {
            get { return DashboardPortsHelper.GetPortsTypeCssClass(PortType); }
        }

        public string Image32Url
        {
            get { return DashboardPortsHelper.GetPortsTypeImage32Path(PortType); }
        }

        public int DatabaseID { get; set; }

        public int CompCount { get; set; }

        public string GridViewKey
        {
            // The key joins ID, port, type number, process and trojan flag with "@#$". A null
            // trojan flag is written as 0, for example "5@#$80@#$0@#$svc@#$0".
            get { return string.Format("{0}@#${1}@#${2}@#${3}@#${4}", DatabaseID, PortName, (int)PortType, ProcessName, IsTrojan.HasValue ? IsTrojan : 0); }
        }
    }
}
