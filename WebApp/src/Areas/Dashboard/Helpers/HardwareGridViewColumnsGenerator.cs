/*
 * Builds the DevExpress MVC grid columns for one hardware category on the dashboard. The caller
 * passes the category, and a switch chooses which columns to create and how to style them. Every
 * branch first adds a "Name"-bound column styled with the "dashboard-item-title" CSS class. Some
 * branches then add a "Custom1" column, whose header changes with the category, and a fixed-width
 * "Manufacturer" column. The list is new on each call and is handed back to the caller.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Hardware;
using WebApp.Areas.Dashboard.Models.Hardware;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class HardwareGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate(object typeID)
        {
            var columns = new List<MVCxGridViewColumn>();

            // The argument must be the boxed enum value or a boxed value of its underlying
            // integral type, or this unboxing cast throws; null also throws here.
            var type = (DashboardHardwareEnums.HardwareCategoryType) typeID;
            switch (type)
            {
                case DashboardHardwareEnums.HardwareCategoryType.LocalDrives:
                    var dColumn = new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnHardwareName);
                    dColumn.CellStyle.CssClass = "dashboard-item-title";
                    columns.Add(dColumn);
                    break;
                // For memory, the "Name" field is shown under the size header instead of the
                // hardware-name header.
                case DashboardHardwareEnums.HardwareCategoryType.Memory:
                    columns.Add(new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnSize));
                    // columns[columns.Count - 1] is the column just added, so this line must stay
                    // right after its Add or it would restyle a different column.
                    columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.OtherDevices:
                    columns.Add(new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnHardwareName));
                    columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";
                    // "Custom1" is shared by several categories, and each one gives it its own
                    // header: device class here, size for storage, type for network devices.
                    columns.Add(new MVCxGridViewColumn("Custom1", HardwareResources.IDS_DeviceClassField) {Width = 250});
                    columns.Add(new MVCxGridViewColumn("Manufacturer", HardwareResources.IDS_ColumnManufacturer) {Width = 150});
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.StorageDevices:
                    columns.Add(new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnHardwareName));
                    columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";
                    var column = new MVCxGridViewColumn("Custom1", HardwareResources.IDS_ColumnSize) {Width = 100 };
                    // Size values are right-aligned in both the display and the edit cell styles.
                    column.CellStyle.HorizontalAlign = HorizontalAlign.Right;
                    column.EditCellStyle.HorizontalAlign = HorizontalAlign.Right;
                    columns.Add(column);
                    columns.Add(new MVCxGridViewColumn("Manufacturer", HardwareResources.IDS_ColumnManufacturer) {Width = 150});
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices:
                    columns.Add(new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnHardwareName));
                    columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";
                    columns.Add(new MVCxGridViewColumn("Custom1", HardwareResources.IDS_ColumnType) { Width = 150 });
                    columns.Add(new MVCxGridViewColumn("Manufacturer", HardwareResources.IDS_ColumnManufacturer) {Width = 150});
                    break;
                // Any other value, including one not defined in the enum, gets only the name and
                // manufacturer columns.
                default:
                    columns.Add(new MVCxGridViewColumn("Name", HardwareResources.IDS_ColumnHardwareName));
                    columns[columns.Count - 1].CellStyle.CssClass = "dashboard-item-title";
                    columns.Add(new MVCxGridViewColumn("Manufacturer", HardwareResources.IDS_ColumnManufacturer) {Width = 150});
                    break;
            }
                        
            return columns;
        }
    }
}
