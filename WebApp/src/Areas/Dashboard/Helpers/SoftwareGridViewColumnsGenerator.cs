/*
 * Builds the three grid columns for the software dashboard grid: application name, version and
 * publisher. The screen widths and the export widths are set separately for each column. The name
 * column's export width is whatever the page has left after the others.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Software;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class SoftwareGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate()
        {
            var columns = new List<MVCxGridViewColumn>();

            // Printable width minus 100, 90 and 150. The 90 and 150 match the export widths of the
            // Version and VendorName columns set below.
            var nameColumn = new MVCxGridViewColumn("Name", SoftwareResources.IDS_ColumnApplicationName)
            {
                ExportWidth = ExportGridViewConstants.PaperWidth - ExportGridViewConstants.PaperMarginLeft - ExportGridViewConstants.PaperMarginRight - 100 - 90 - 150
            };
            nameColumn.CellStyle.CssClass = "dashboard-item-title";
            columns.Add(nameColumn);
            var column = new MVCxGridViewColumn("Version", SoftwareResources.IDS_ColumnVersion) {
                Width = 100,
                ExportWidth = 90
            };
            // Version values are right-aligned in both the display and the edit cell styles.
            column.CellStyle.HorizontalAlign = HorizontalAlign.Right;
            column.EditCellStyle.HorizontalAlign = HorizontalAlign.Right;
            columns.Add(column);
            var vendorNameColumn = new MVCxGridViewColumn("VendorName", SoftwareResources.IDS_ColumnPublisher) {
                Width = 250,
                ExportWidth = 150
            };
            columns.Add(vendorNameColumn);

            return columns;
        }
    }
}
