/*
 * Builds the DevExpress MVC grid columns for a vulnerabilities list, chosen by the category passed
 * as typeID. Missing patches and missing service packs get date, title and product columns, and
 * only missing patches also get a leading severity column. Every other category gets a wide name
 * column and a product column. The title and name columns keep the default customization form
 * setting, while the others are hidden from that form.
 */
using System.Collections.Generic;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities;
using WebApp.Areas.Dashboard.Models.Vulnerabilities;


namespace WebApp.Areas.Dashboard.Helpers
{
    public class VulnerabilitiesGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate(object typeID)
        {
            var columns = new List<MVCxGridViewColumn>();
            if ((VulnerabilitiesEnum.VulnCategoryType)typeID == VulnerabilitiesEnum.VulnCategoryType.MissingPatches
                || (VulnerabilitiesEnum.VulnCategoryType)typeID == VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks)
            {
                // For MissingPatches the order is Severity, Date, Title, AppliesToCategory.
                // MissingServicePacks gets the same columns without Severity.
                if ((VulnerabilitiesEnum.VulnCategoryType)typeID == VulnerabilitiesEnum.VulnCategoryType.MissingPatches)
                {
                    columns.Add(new MVCxGridViewColumn("Severity", VulnerabilitiesResources.Severity) { ShowInCustomizationForm = false, MinWidth = 100, ExportWidth = 90});
                }

                columns.Add(new MVCxGridViewColumn("Date", VulnerabilitiesResources.Date) { ShowInCustomizationForm = false, MinWidth = 100, ExportWidth = 100 });

                MVCxGridViewColumn nameColumn = new MVCxGridViewColumn("Title", VulnerabilitiesResources.IDS_Vulname)
                {
                    MinWidth = 200
                };
                nameColumn.CellStyle.CssClass = "dashboard-item-title";
                nameColumn.ExportWidth = 250;
                columns.Add(nameColumn);
                // The export widths total 90+100+250+150 = 590 for missing patches and 500 for
                // missing service packs.
                columns.Add(new MVCxGridViewColumn("AppliesToCategory", VulnerabilitiesResources.Product) { ShowInCustomizationForm = false, MinWidth = 120, ExportWidth = 150 });
            }
            else
            {
                // columns[columns.Count - 1] is the column just added, so the name column gets 350
                // pixels both on screen and in export.
                columns.Add(new MVCxGridViewColumn("Name", VulnerabilitiesResources.IDS_Vulname)); columns[columns.Count - 1].MinWidth = 350; columns[columns.Count - 1].ExportWidth = 350;
                columns.Add(new MVCxGridViewColumn("Product", VulnerabilitiesResources.Product) { ShowInCustomizationForm = false, MinWidth = 150, ExportWidth = 150 });
            }

            return columns;
        }
    }
}
