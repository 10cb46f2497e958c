/*
 * Adds an extension method that exports a printing system's document to HTML after the user edits
 * the HTML export options and picks a target file. It hands two delegates to
 * ExportExtensionsWorker and then calls RunExport: the first shows the options dialog and then a
 * save dialog and returns the chosen path, and the second writes the HTML to that path.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.Common;
using ExportOptionsDialogs.HtmlExportOptionsExtensions.Design;

namespace ExportOptionsDialogs.HtmlExportOptionsExtensions.Native {
    public static class HtmlExportExtensions
    {
        public static void ExportToHtmlAsync(this PrintingSystemBase printingSys, bool showProgress, Control parent, bool modal)
        {
            ExportExtensionsWorker worker = new ExportExtensionsWorker(printingSys, printingSystemBase =>
            {
                HtmlExportOptionsForm dialog = new HtmlExportOptionsForm();
                dialog.Init(printingSystemBase.ExportOptions.Html);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Options are copied back only after OK, so cancelling the options dialog
                    // leaves the printing system's HTML settings as they were.
                    printingSystemBase.ExportOptions.Html.Assign(dialog.Options);

                    var exportSaveDialog = new SaveFileDialog
                    {
                        FileName = string.Format("{0}.html",printingSystemBase.Document.Name),
                        Filter = "HTML Document(*.html)|*.html"
                    };

                    if (exportSaveDialog.ShowDialog() == DialogResult.OK)
                    {
                        return exportSaveDialog.FileName;
                    }
                }

                // An empty path is returned when either dialog is cancelled.
                return string.Empty;
            },
            (printingSystemBase, filename) =>
            {
                printingSystemBase.ExportToHtml(filename);
            });
            worker.RunExport();
        }
    }
}
