/*
 * Returns a fresh list of four grid columns for the patches dashboard grid, bound to patch title,
 * posting date, severity and applies-to category.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Patches;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class PatchesGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate()
        {
            var columns = new List<MVCxGridViewColumn>();

            // Only the title column gets the title CSS class and no fixed width; the other three
            // get widths of 150, 100 and 150.
            var nameColumn = new MVCxGridViewColumn("TitleName", PatchesResources.IDS_ColumnPatchName);
            nameColumn.CellStyle.CssClass = "dashboard-item-title";
            columns.Add(nameColumn);
            columns.Add(new MVCxGridViewColumn("Date", PatchesResources.IDS_ColumnDatePosted) {Width = 150});
            columns.Add(new MVCxGridViewColumn("Severity", PatchesResources.IDS_ColumnSeverity) {Width = 100});
            columns.Add(new MVCxGridViewColumn("AppliesToCategory", PatchesResources.IDS_ColumnAppliesTo) {Width = 150});

            return columns;
        }
    }
}
