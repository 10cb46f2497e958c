using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.Common;

namespace ExportOptionsDialogs.RtfExportOptionsExtensions.Native {
    public static class RtfExportExtensions {
        /// <summary>
        /// RTF has no options dialog: save dialog, then the export behind a progress window with the
        /// options the printing system holds.
        /// </summary>
        public static void ExportToRtfAsync(this PrintingSystemBase printingSys, bool showProgress, Control parent, bool modal) {
            new ExportExtensionsWorker(printingSys, printingSystemBase => {
                using (SaveFileDialog saveDialog = new SaveFileDialog { FileName = string.Format("{0}.rtf", printingSystemBase.Document.Name), Filter = "RTF Document(*.rtf)|*.rtf" })
                    return saveDialog.ShowDialog() == DialogResult.OK ? saveDialog.FileName : string.Empty;
            },
            (printingSystemBase, fileName) => printingSystemBase.ExportToRtf(fileName)).RunExport();
        }
    }
}
