/*
 * Runs an interactive PDF export for a printing system. An options form is loaded from the
 * system's PDF export options, and on OK its result is assigned back. A save dialog then picks the
 * target path. If that path can be opened exclusively, a BackgroundWorker writes the PDF while a
 * modal progress form blocks the caller; otherwise a localized file-in-use message is shown. The
 * static fields carry the printing system and the progress form from the starting method into the
 * worker handlers. When the worker finishes, the completed handler closes the progress form,
 * reports an error or offers to open the file, and disposes the worker.
 */
using DevExpress.Printing.ExportHelpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using ExportOptionsDialogs.Common;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Design;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Native {
    public static class PdfExportExtensions {
        const string ExportDialogsInternalizationModuleId = "exportpropertiesdialogs";
        const string OpenFileQuestionResourceKey = "IDS_OpenFile_Question";
        /// <summary>
        /// Set by ExportToPdfAsync and read by the static worker handlers, so every export started
        /// through this class shares these two fields.
        /// </summary>
        public static ProgressForm progressFrm;
        public static PrintingSystemBase _printingSys;

        public static void ExportToPdfAsync(this PrintingSystemBase printingSys, bool showProgress, Control parent, bool modal) {
            PdfExportOptionsForm options = new PdfExportOptionsForm();
            options.Init(printingSys.ExportOptions.Pdf);
            if (options.ShowDialog() == DialogResult.OK) {
                printingSys.ExportOptions.Pdf.Assign(options.ExportOptions);
                _printingSys = printingSys;
                BackgroundWorker worker = new BackgroundWorker();
                using (SaveFileDialog saveDialog = new SaveFileDialog()) {
                    // The suggested name comes from the document name, e.g. a document named
                    // Report1 gives Report1.pdf.
                    saveDialog.FileName = string.Format("{0}.pdf", printingSys.Document.Name);
                    saveDialog.Filter = "Pdf Document(*.pdf)|*.pdf";
                    if (saveDialog.ShowDialog() == DialogResult.OK) {
                        // Probes the chosen path before starting, so a file held open elsewhere
                        // gives a message instead of a worker error.
                        if (!IsFileLocked(saveDialog.FileName)) {
                            worker.DoWork += bw_DoWork;
                            worker.RunWorkerCompleted += bw_RunWorkerCompleted;
                            // The chosen path is the worker argument; bw_DoWork exports to it and
                            // hands it back as the result.
                            worker.RunWorkerAsync(saveDialog.FileName);
                            progressFrm = new ProgressForm();
                            // ShowDialog blocks here until bw_RunWorkerCompleted, raised back on
                            // the UI context, closes this form.
                            progressFrm.ShowDialog();
                        } else {
                            Internationalization.IInternationalization iInternationalization = Internationalization.InternationalizationFactory.Make();
                            iInternationalization.Initialize(ExportDialogsInternalizationModuleId);
                            MessageBox.Show(iInternationalization.GetString("IDS_FileInUse"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread; an exception thrown by ExportToPdf reaches the completed
        /// handler as e.Error.
        /// </summary>
        public static void bw_DoWork(object sender, DoWorkEventArgs e) {
            _printingSys.ExportToPdf(e.Argument as string);
            e.Result = e.Argument as string;
        }

        public static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // Dispose sits in finally so the progress form is released even if Close throws.
                progressFrm.Close();
            }
            finally {
                progressFrm.Dispose();
            }
            try {
                // On failure only the exception message is shown and the open-file prompt is
                // skipped; the finally block still disposes the worker.
                if (e.Error != null) {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                Internationalization.IInternationalization iInternationalization = Internationalization.InternationalizationFactory.Make();
                iInternationalization.Initialize(ExportDialogsInternalizationModuleId);
                // The branded product name is used as the message box caption, not as its text.
                string question = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.ProductName);
                if (MessageBox.Show(iInternationalization.GetString(OpenFileQuestionResourceKey),
                    question,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // e.Result holds the path that bw_DoWork copied from its argument.
                    Process.Start(e.Result as string);
                }
            }
            finally {
                // The sender is the worker created in ExportToPdfAsync, which runs once, so it is
                // disposed after its single run.
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker != null) {
                    worker.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true when the path cannot be opened for exclusive read-write access, e.g. when
        /// another process holds it open. Only IOException counts as locked, and other exception
        /// types propagate to the caller. Because of OpenOrCreate, a missing file is created empty
        /// by this probe.
        /// </summary>
        public static bool IsFileLocked(string filename) {
            bool lockedFlag = false;
            try {
                File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None).Close();
            } catch (IOException) {
                lockedFlag = true;
            }
            return lockedFlag;
        }
    }
}
