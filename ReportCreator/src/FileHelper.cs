/*
 * Maps a print-preview export command to a target file format, then writes the report held by a
 * print control's printing system to a file in that format, logging the target path first.
 * GetTargetFormat chooses the format. ProcessFileBasedOnFormat sets the matching export options on
 * the control's shared printing system and then exports. The XLS and XLSX branches first call
 * CheckLandscape, so a report with any wide page is exported per page instead of as one continuous
 * sheet.
 */
using Logging;
using DevExpress.XtraPrinting;
using HubBetweenProducts.Interfaces;
using System.IO;
using System.Drawing.Imaging;

namespace ReportCreator
{
    static class FileHelper
    {
        /// <summary>
        /// Translates the export command into a FileFormat. Any command not listed here falls back
        /// to PDF, so the caller gets a format for every input.
        /// </summary>
        internal static FileFormat GetTargetFormat(PrintingSystemCommand printingSystemCommand)
        {
            FileFormat targetFormat;
            switch (printingSystemCommand)
            {
                case PrintingSystemCommand.ExportPdf:
                    targetFormat = FileFormat.PDF;
                    break;
                case PrintingSystemCommand.ExportMht:
                    targetFormat = FileFormat.Mht;
                    break;
                case PrintingSystemCommand.ExportRtf:
                    targetFormat = FileFormat.RTF;
                    break;
                case PrintingSystemCommand.ExportXls:
                    targetFormat = FileFormat.XLS;
                    break;
                case PrintingSystemCommand.ExportXlsx:
                    targetFormat = FileFormat.XLSX;
                    break;
                // The generic graphic export command is narrowed to PNG, matching the PNG branch
                // of ProcessFileBasedOnFormat, which fixes the image format to Png.
                case PrintingSystemCommand.ExportGraphic:
                    targetFormat = FileFormat.PNG;
                    break;
                default:
                    targetFormat = FileFormat.PDF;
                    break;
            }

            return targetFormat;
        }

        /// <summary>
        /// Stops at the first page that is wider than it is tall. For example, one 1169 by 827 page
        /// makes the result true even if every other page is portrait. With no pages the loop does
        /// not run and the result is false.
        /// </summary>
        internal static bool CheckLandscape(IPrintControl control)
        {
            for (int i = 0; i < control.PrintingSystem.Pages.Count; i++)
            {
                if (control.PrintingSystem.Pages[i].PageSize.Width > control.PrintingSystem.Pages[i].PageSize.Height)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Options are set on the control's printing system right before each export call because
        /// the export reads them at that moment. A FileFormat value with no case here produces no
        /// file and no log entry.
        /// </summary>
        internal static void ProcessFileBasedOnFormat(FileFormat targetFormat, IPrintControl control, string targetFile, ILog log)
        {
            switch (targetFormat)
            {
                case FileFormat.Html:
                    log.InfoFormat("Exporting resulted report as HTML file: '{0}'", targetFile);
                    // Page-by-page single-file mode keeps the report's page breaks inside one HTML
                    // file.
                    control.PrintingSystem.ExportOptions.Html.ExportMode = HtmlExportMode.SingleFilePageByPage;
                    control.PrintingSystem.ExportToHtml(targetFile);
                    break;
                case FileFormat.PNG:
                    log.InfoFormat("Exporting resulted report as PNG file: '{0}'", targetFile);
                    // Single-file image mode renders all pages into one PNG image instead of one
                    // image per page.
                    control.PrintingSystem.ExportOptions.Image.ExportMode = ImageExportMode.SingleFile;
                    control.PrintingSystem.ExportOptions.Image.Format = ImageFormat.Png;
                    control.PrintingSystem.ExportToImage(targetFile);
                    break;
                case FileFormat.Mht:
                    log.InfoFormat("Exporting resulted report as MHT file: '{0}'", targetFile);
                    control.PrintingSystem.ExportOptions.Mht.ExportMode = HtmlExportMode.SingleFilePageByPage;
                    control.PrintingSystem.ExportToMht(targetFile);
                    break;
                case FileFormat.PDF:
                    log.InfoFormat("Exporting resulted report as PDF file: '{0}'", targetFile);
                    // PDF gets no extra options, so whatever PDF settings the printing system
                    // already holds are used.
                    control.PrintingSystem.ExportToPdf(targetFile);
                    break;
                case FileFormat.RTF:
                    log.InfoFormat("Exporting resulted report as RTF file: '{0}'", targetFile);
                    control.PrintingSystem.ExportOptions.Rtf.ExportMode = RtfExportMode.SingleFilePageByPage;
                    control.PrintingSystem.ExportToRtf(targetFile);
                    break;
                case FileFormat.XLS:
                    log.InfoFormat("Exporting resulted report as XLS file: '{0}'", targetFile);
                    // Wide pages are exported as one spreadsheet per page to the target
                    // location. Each file is named after the target file.
                    if (CheckLandscape(control))
                    {
                        control.PrintingSystem.ExportOptions.Xls.ExportMode = XlsExportMode.DifferentFiles;
                        control.PrintingSystem.ExportToXls(targetFile);
                    }
                    else
                    {
                        control.PrintingSystem.ExportOptions.Xls.ExportMode = XlsExportMode.SingleFile;
                        control.PrintingSystem.ExportToXls(targetFile);
                    }
                    break;
                case FileFormat.XLSX:
                    log.InfoFormat("Exporting resulted report as XLSX file: '{0}'", targetFile);
                    // Decides the workbook layout: a landscape report keeps its pages separated
                    // within the workbook, and a portrait report becomes one continuous sheet.
                    bool Landscape = CheckLandscape(control);
                    control.PrintingSystem.ExportOptions.Xlsx.ExportMode = Landscape ? XlsxExportMode.SingleFilePageByPage : XlsxExportMode.SingleFile;
                    // Value mode writes cell contents as values instead of as formatted text
                    // strings.
                    control.PrintingSystem.ExportOptions.Xlsx.TextExportMode = TextExportMode.Value;
                    control.PrintingSystem.ExportOptions.Xlsx.ShowGridLines = false; // for remove borders around the cells
                    // Hyperlinks in the report stay clickable in the exported workbook.
                    control.PrintingSystem.ExportOptions.Xlsx.ExportHyperlinks = true;

                    control.PrintingSystem.ExportToXls(targetFile);
                    control.PrintingSystem.ExportToXlsx(targetFile);
                    break;
            }
        }
    }
}
