using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
using WebApp.Areas.Dashboard.Models.SystemInfo;
using GridViewColumn = DevExpress.Web.GridViewColumn;


namespace WebApp.Areas.Dashboard.Helpers
{
    /// <summary>
    /// Builds the columns of a system information grid; services get an extra display name column
    /// placed before the name column.
    /// </summary>
    public class SystemInformationGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate(object typeID)
        {
            var columns = new List<MVCxGridViewColumn>();

            // The unboxing cast throws when typeID is null or a boxed value of another type, so
            // callers must pass the enum itself.
            if ((SystemInfoEnum.SystemInformationType)typeID == SystemInfoEnum.SystemInformationType.Services)
            {
                //Adding the display name column for services is because he service name in the system is the internal identifies 
                //and will be ok in the details modal but for the grid a better idea is to have the service display name (as in the services console windows)
                MVCxGridViewColumn displayNameColumn = new MVCxGridViewColumn("DisplayName", SystemInfoResources.IDS_ColumnDisplayName)
                {
                    CellStyle = { HorizontalAlign = HorizontalAlign.Justify }
                };

                columns.Add(displayNameColumn);
                // The last element is the column just added, so the CSS class lands on the display
                // name column only.
                columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";            
            }

            MVCxGridViewColumn col = new MVCxGridViewColumn("Name", SystemInfoResources.IDS_Name)
            {
                CellStyle = { HorizontalAlign = HorizontalAlign.Justify }                
            };

            // Name is always added, so every type gets at least this one column.
            columns.Add(col);            

            return columns;
        }
    }
}
