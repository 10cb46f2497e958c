/*
 * Starts an MHT export through ExportExtensionsWorker. It gives the worker a file chooser that
 * shows the HTML options form and then a save dialog, and an export step that calls ExportToMht on
 * the chosen path.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.Common;
using ExportOptionsDialogs.HtmlExportOptionsExtensions.Design;

namespace ExportOptionsDialogs.MhtExportOptionsExtensions.Native {
    public static class MhtExportExtensions {
        /// <summary>
        /// As the HTML export, on the MHT options: options dialog, save dialog, then the export
        /// behind a progress window.
        /// </summary>
        public static void ExportToMhtAsync(this PrintingSystemBase printingSys, bool showProgress, Control parent, bool modal) {
            new ExportExtensionsWorker(printingSys, printingSystemBase => {
                using (HtmlExportOptionsForm dialog = new HtmlExportOptionsForm()) {
                    dialog.Init(printingSystemBase.ExportOptions.Mht);
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return string.Empty;
                    // The edited options are written back before the save dialog, so they stay
                    // changed even when the save dialog is then cancelled.
                    printingSystemBase.ExportOptions.Mht.Assign(dialog.Options);
                }
                // The suggested name is the document name plus ".mht", for example Report.mht for
                // a document named Report.
                using (SaveFileDialog saveDialog = new SaveFileDialog { FileName = string.Format("{0}.mht", printingSystemBase.Document.Name), Filter = "MHT Document(*.mht)|*.mht" })
                    return saveDialog.ShowDialog() == DialogResult.OK ? saveDialog.FileName : string.Empty;
            },
            (printingSystemBase, fileName) => printingSystemBase.ExportToMht(fileName)).RunExport();
        }
    }
}
