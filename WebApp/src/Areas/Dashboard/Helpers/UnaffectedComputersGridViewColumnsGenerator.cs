/*
 * Builds the DevExpress MVC grid column list for a grid of computers, showing display name,
 * operating system and last scan date. Generate casts moduleType to DashboardModule and adds the
 * shared columns only for the five listed modules. For any other module it returns just the image
 * column, or an empty list when exporting.
 */
using System.Collections.Generic;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Software;
using static WebApp.Models.GlobalEnums;


namespace WebApp.Areas.Dashboard.Helpers
{
    public class UnaffectedComputersGridViewColumnsGenerator
    {
        public List<MVCxGridViewColumn> Generate(object moduleType, object entryType, bool export = false)
        {
            var columns = new List<MVCxGridViewColumn>();

            // The image column is bound to CssClass with a blank caption and is left out of
            // exports. It is fixed at 30 pixels and cannot be grouped, header-filtered or sorted.
            if (!export)
            {
                MVCxGridViewColumn typeImageColumn = new MVCxGridViewColumn("CssClass", " ", MVCxGridViewColumnType.TextBox)
                {
                    Width = 30,
                    MinWidth = 30,
                    Settings = { AllowGroup = DevExpress.Utils.DefaultBoolean.False, AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.False, AllowSort = DevExpress.Utils.DefaultBoolean.False },
                    Name = "colUnAffectedComputerListImage"
                };

                columns.Add(typeImageColumn);
            }
            // Unboxing needs moduleType to hold a DashboardModule or a value of its underlying
            // type; null or any other type throws.
            switch ((DashboardModule)moduleType)
            {
                case DashboardModule.Vulnerabilities:
                case DashboardModule.Patches:
                case DashboardModule.Software:
                case DashboardModule.Hardware:
                case DashboardModule.SystemInformation:
                    columns.AddRange(GenerateCommonColumns());
                    break;
            }
            return columns;
        }

        private static IEnumerable<MVCxGridViewColumn> GenerateCommonColumns()
        {
            // The last column gets the page width left after the two 250-wide columns, so the
            // three export widths add up to ExportGridViewConstants.PaperWidth. LastScanned is
            // shown in the long date format "D".
            return new List<MVCxGridViewColumn> {new MVCxGridViewColumn("DisplayName", SoftwareResources.IDS_ColumnComputer) {ExportWidth = 250}, 
                new MVCxGridViewColumn("OS", SoftwareResources.IDS_ColumnOperatingSystem) { ExportWidth = 250 }, 
                new MVCxGridViewColumn("LastScanned", SoftwareResources.IDS_ColumnLastScanned, MVCxGridViewColumnType.DateEdit) 
                { PropertiesEdit = {DisplayFormatString = "D"}, ExportWidth = ExportGridViewConstants.PaperWidth - 250 - 250}};
        }
    }
}
