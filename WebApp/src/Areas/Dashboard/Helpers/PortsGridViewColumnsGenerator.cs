/*
 * Builds the two grid columns for the ports dashboard grid: the port name, styled as the row
 * title, and the owning process name.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Ports;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class PortsGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate()
        {
            var columns = new List<MVCxGridViewColumn>();

            var portsColumn = new MVCxGridViewColumn("PortName", PortsResources.IDS_Port)
            {
                ExportWidth = 100,
                Width = 150
            };
            portsColumn.CellStyle.CssClass = "dashboard-item-title";
            columns.Add(portsColumn);
            // This export width is the paper width minus both margins minus the port column's
            // export width of 100, so the two columns together span the printable width.
            columns.Add(new MVCxGridViewColumn("ProcessName", PortsResources.IDS_Process)
            {
                ExportWidth = ExportGridViewConstants.PaperWidth - ExportGridViewConstants.PaperMarginLeft - ExportGridViewConstants.PaperMarginRight - 100
            });

            return columns;
        }
    }
}
