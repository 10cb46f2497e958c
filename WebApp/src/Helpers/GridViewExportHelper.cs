/*
 * Supports DevExpress grid views. GridViewExportSettingsGenerator builds export settings for an A4
 * page with equal fixed margins and an RTF report header. GridViewExportHelper keeps a lookup of
 * export formats, each pointing to a method that calls the matching GridViewExtension export.
 * GridViewItemGenerationHelper creates columns with shared header styling. ExportType holds one
 * format's tooltip, icon and export delegate.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web.Mvc;
using DevExpress.Web.Mvc;
using DevExpress.XtraPrinting;

namespace WebApp.Helpers
{
    public class GridViewExportSettingsGenerator
    {
        /// <summary>
        /// RTF header template whose TAG_TITLE and TAG_SUBTITLE placeholders are filled by plain
        /// string replacement in Execute.
        /// </summary>
        private const string RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}{\\f1\\fnil\\fcharset0 Calibri;}}\r\n{\\*\\generator Riched20 10.0.10240}\\viewkind4\\uc1 \r\n\\pard\\sa200\\sl276\\slmult1\\qc\\b\\fs36\\lang9 TAG_TITLE\\par\r\n\r\n\\pard\\sa200\\sl276\\slmult1\\b0\\fs28 TAG_SUBTITLE\\f1\\fs22\\par\r\n}";
        private static readonly int PaperMarginLeft = 50;
        private static readonly int PaperMarginRight = 50;
        private static readonly int PaperMarginTop = 50;
        private static readonly int PaperMarginBottom = 50;
        private string reportTitle;
        private string reportSubtitle;

        public GridViewExportSettingsGenerator(string reportTitle, string reportSubtitle)
        {
            this.reportTitle = reportTitle;
            this.reportSubtitle = reportSubtitle;
        }

        /// <summary>
        /// Builds a new settings object on each call from the fixed margins, paper size and the
        /// header with title and subtitle substituted.
        /// </summary>
        public GridViewSettings Execute()
        {
            GridViewSettings settings = new GridViewSettings();

            settings.Name = "ExportGridViewSettings";
            settings.SettingsExport.TopMargin = PaperMarginTop;
            settings.SettingsExport.BottomMargin = PaperMarginBottom;
            settings.SettingsExport.LeftMargin = PaperMarginLeft;
            settings.SettingsExport.RightMargin = PaperMarginRight;
            settings.SettingsExport.PaperKind = PaperKind.A4;
            settings.SettingsExport.ReportHeader = RTF.Replace("TAG_TITLE", reportTitle)
                                                      .Replace("TAG_SUBTITLE", reportSubtitle);
            return settings;
        }
    }

    public class GridViewExportHelper
    {
        /// <summary>
        /// Created on the first read of ExportTypes and reused after that.
        /// </summary>
        private static Dictionary<string, ExportType> exportTypes;

        public static Dictionary<string, ExportType> ExportTypes
        {
            get
            {
                if (exportTypes == null) { exportTypes = CreateExportTypes(); }
                return exportTypes;
            }
        }

        private static ActionResult ExportToPdf(GridViewSettings settings, object dataObject, string fileName, ExportOptionsBase exportOptions)
        {
            // When options are supplied they are copied onto a new PdfExportOptions with Assign;
            // otherwise the library's default PDF options apply.
            if (exportOptions != null)
            {
                PdfExportOptions options = new PdfExportOptions();
                options.Assign(exportOptions);
                return GridViewExtension.ExportToPdf(settings, dataObject, fileName, options);
            }
            else
            {
                return GridViewExtension.ExportToPdf(settings, dataObject, fileName);
            }
        }

        /// <summary>
        /// Same pattern as the PDF export, using XlsExportOptionsEx; the XLSX variant below uses
        /// XlsxExportOptionsEx.
        /// </summary>
        private static ActionResult ExportToXls(GridViewSettings settings, object dataObject, string fileName, ExportOptionsBase exportOptions)
        {
            if (exportOptions != null) {
                XlsExportOptionsEx options = new XlsExportOptionsEx();
                options.Assign(exportOptions);
                return GridViewExtension.ExportToXls(settings, dataObject, fileName, options);
            } else {
                return GridViewExtension.ExportToXls(settings, dataObject, fileName);
            }
        }

        private static ActionResult ExportToXlsx(GridViewSettings settings, object dataObject, string fileName, ExportOptionsBase exportOptions)
        {
            if (exportOptions != null)
            {
                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                options.Assign(exportOptions);
                return GridViewExtension.ExportToXlsx(settings, dataObject, fileName, options);
            }
            else
            {
                return GridViewExtension.ExportToXlsx(settings, dataObject, fileName);
            }
        }

        /// <summary>
        /// Keys are upper-case format names and the dictionary compares them case-sensitively, so
        /// lookups must use "PDF", not "pdf". Name and Title are left unset, and XLS and XLSX share
        /// one icon.
        /// </summary>
        private static Dictionary<string, ExportType> CreateExportTypes()
        {
            return new Dictionary<string, ExportType>() {
                { "PDF", new ExportType() { ToolTip = "Export to PDF", ImageUrl = "~/Content/Images/ExportButtons/exportpdf16x16.png", Method = ExportToPdf } },
                { "XLS", new ExportType() { ToolTip = "Export to XLS", ImageUrl = "~/Content/Images/ExportButtons/exportxls16x16.png", Method = ExportToXls } },
                { "XLSX", new ExportType() { ToolTip = "Export to XLSX", ImageUrl = "~/Content/Images/ExportButtons/exportxls16x16.png", Method = ExportToXlsx } }
            };
        }
    }

    public class GridViewItemGenerationHelper
    {
        /// <summary>
        /// Headers are always centered and wrapped, while cells get the given alignment and wrap
        /// setting. A width of zero or less leaves the width unset: width 0 keeps the grid's
        /// default, while 120 sets it. The default column type is the enum's zero value. Column
        /// filters compare display text.
        /// </summary>
        public static MVCxGridViewColumn CreateGridColumn(string fieldName, string caption, int width, System.Web.UI.WebControls.HorizontalAlign cellAlign = System.Web.UI.WebControls.HorizontalAlign.Left, MVCxGridViewColumnType type = default(MVCxGridViewColumnType), bool visible = true, DevExpress.Utils.DefaultBoolean wrap = DevExpress.Utils.DefaultBoolean.True)
        {
            MVCxGridViewColumn column = new MVCxGridViewColumn(fieldName, caption);
            column.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            column.CellStyle.HorizontalAlign = cellAlign;
            column.HeaderStyle.Wrap = DevExpress.Utils.DefaultBoolean.True;
            if (width > 0) { column.Width = width; }
            column.CellStyle.Wrap = wrap;
            column.ColumnType = type;
            column.Settings.FilterMode = DevExpress.Web.ColumnFilterMode.DisplayText;
            column.Visible = visible;
            return column;
        }
    }

    /// <summary>
    /// Describes one export format for ExportTypes. Method receives the grid settings, the data,
    /// the file name and optional export options.
    /// </summary>
    public class ExportType
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string ToolTip { get; set; }
        public string ImageUrl { get; set; }
        public ExportMethod Method { get; set; }
    }
}
