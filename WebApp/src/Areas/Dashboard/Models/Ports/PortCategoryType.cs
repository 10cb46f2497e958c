/*
 * Represents one port protocol category and its item count in dashboard category lists. The
 * display name comes from the port resources through a switch on Type. The image path and CSS
 * class come from DashboardPortsHelper, and DatabaseID is the enum number as text. The
 * parameterless constructor defaults to Tcp with a count of zero.
 */
using System;
using System.Web;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.Models.Ports;
using WebApp.Areas.Dashboard.DashboardResources.Ports;

namespace WebApp.Areas.Dashboard.Models.Ports
{
    public class PortCategoryType : IDashboardType
    {
        public PortCategoryType()
            : this(DashboardPortsEnums.PortsType.Tcp, 0)
        {
        }

        public PortCategoryType(DashboardPortsEnums.PortsType type, int count)
        {
            Type = type;
            ItemCount = count;
        }

        public string DisplayName
        {
            get { return GetPortTypeDisplayName(); }
        }

        public DashboardPortsEnums.PortsType Type { get; set; }

        public int ItemCount { get; set; }

        public string ImageUrl
        {
            get { return DashboardPortsHelper.GetPortsTypeImagePath(Type); }
        }

        public string CssClass
        {
            get { return DashboardPortsHelper.GetPortsTypeCssClass(Type); }
        }

        /// <summary>
        /// Tcp gives "0" and Udp gives "1".
        /// </summary>
        public string DatabaseID
        {
            get { return string.Format("{0}", (int)Type); }
        }

        /// <summary>
        /// A number cast into PortsType other than Tcp or Udp returns an empty string.
        /// </summary>
        private string GetPortTypeDisplayName()
        {
            string displayName = string.Empty;
            switch (Type)
            {
                case DashboardPortsEnums.PortsType.Tcp:
                    displayName = PortsResources.IDS_TCP_Cat;
                    break;
                case DashboardPortsEnums.PortsType.Udp:
                    displayName = PortsResources.IDS_UPD_Cat;
                    break;
            }
            return displayName;
        }
    }
}
