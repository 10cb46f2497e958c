/*
 * Builds the column list for the dashboard items grid in display order. Two leading UI columns are
 * added when not exporting, followed by module-specific columns from a per-module generator, and
 * then a computer-count column for multi-item selections. Both moduleType and typeID arrive as
 * object and are cast to enums here or in the per-module generators.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Common;
using WebApp.Areas.Dashboard.Models.SystemInfo;
using static WebApp.Models.GlobalEnums;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class DashboardItemsGridViewColumnsGenerator
    {
        /// <summary>
        /// For example, Software with isSingleSelection false and export false gives: actions
        /// column, image column, the software generator's columns, then CompCount. With export
        /// true, the first two are dropped.
        /// </summary>
        public List<MVCxGridViewColumn> Generate(object moduleType, object typeID, bool isSingleSelection, bool export = false)
        {
            var columns = new List<MVCxGridViewColumn>();

            // The actions and image columns are screen-only, so an export starts directly with the
            // data columns.
            if (!export)
            {
                // The actions column is unbound, so its string content comes from the grid rather
                // than from a data field.
                var actionsColumn = GridViewColumnGenerator.Generate("colIDashboardItemActions", "ActionsColumn", " ");
                actionsColumn.UnboundType = UnboundColumnType.String;
                columns.Add(actionsColumn);

                columns.Add(GridViewColumnGenerator.Generate("colApplicationsListImage", "CssClass", " "));
            }

            // moduleType must hold a boxed DashboardModule value; typeID is passed on uncast for
            // each generator to interpret.
            var module = (DashboardModule)moduleType;
            columns.AddRange(GenerateSpecificColumns(module, typeID));
            if (!isSingleSelection)
            {
                columns.AddRange(GenerateColumnsForMultiselection(module, typeID));
            }
            
            return columns;
        }

        /// <summary>
        /// Returns either no columns or one right-aligned, 75-pixel CompCount column.
        /// </summary>
        private static IEnumerable<MVCxGridViewColumn> GenerateColumnsForMultiselection(DashboardModule module, object typeID)
        {
            var columns = new List<MVCxGridViewColumn>();

            // This amounts to "not SystemInformation of the OtherTypes kind". Short-circuiting
            // means typeID is cast to SystemInformationType only when the module is
            // SystemInformation.
            if (module != DashboardModule.SystemInformation ||
                (module == DashboardModule.SystemInformation && (SystemInfoEnum.SystemInformationType)typeID != SystemInfoEnum.SystemInformationType.OtherTypes))
            {
                columns.Add(new MVCxGridViewColumn("CompCount", CommonResources.IDS_ColumnComputerCount)
                {
                    Width = Unit.Pixel(75),
                    CellStyle =
                    {
                            HorizontalAlign = HorizontalAlign.Right
                    }
                });
            }

            return columns;
        }

        /// <summary>
        /// Hardware, SystemInformation and Vulnerabilities columns vary with typeID, while
        /// Software, Ports and Patches ignore it. A module without a case contributes no specific
        /// columns.
        /// </summary>
        private static IEnumerable<MVCxGridViewColumn> GenerateSpecificColumns(DashboardModule module, object typeID)
        {
            var columns = new List<MVCxGridViewColumn>();
            switch (module)
            {
                case DashboardModule.Software:
                    columns.AddRange(new SoftwareGridViewColumnsGenerator().Generate());
                    break;
                case DashboardModule.Ports:
                    columns.AddRange(new PortsGridViewColumnsGenerator().Generate());
                    break;
                case DashboardModule.Hardware:
                    columns.AddRange(new HardwareGridViewColumnsGenerator().Generate(typeID));
                    break;
                case DashboardModule.SystemInformation:
                    columns.AddRange(new SystemInformationGridViewColumnsGenerator().Generate(typeID));
                    break;
                case DashboardModule.Patches:
                    columns.AddRange(new PatchesGridViewColumnsGenerator().Generate());
                    break;
                case DashboardModule.Vulnerabilities:
                    columns.AddRange(new VulnerabilitiesGridViewColumnsGenerator().Generate(typeID));
                    break;
            }

            return columns;
        }
    }
}
