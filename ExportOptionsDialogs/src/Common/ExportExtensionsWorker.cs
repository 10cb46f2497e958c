using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Branding;
using DevExpress.XtraPrinting;
using Internationalization;

namespace ExportOptionsDialogs.Common {
    /// <summary>
    /// Runs one export: asks for the target file, exports on a BackgroundWorker behind a modal
    /// ProgressForm, then offers to open the file.
    /// </summary>
    public class ExportExtensionsWorker {
        const string ExportDialogsInternalizationModuleId = "exportpropertiesdialogs";
        const string OpenFileQuestionResourceKey = "IDS_OpenFile_Question";
        readonly PrintingSystemBase printingSystem;
        readonly Func<PrintingSystemBase, string> chooseFile;
        readonly Action<PrintingSystemBase, string> export;

        /// <param name="chooseFile">Shows the option and save dialogs; an empty name cancels the export.</param>
        /// <param name="export">Writes the document to the chosen file; runs on the worker thread.</param>
        public ExportExtensionsWorker(PrintingSystemBase printingSystem, Func<PrintingSystemBase, string> chooseFile, Action<PrintingSystemBase, string> export) {
            this.printingSystem = printingSystem;
            this.chooseFile = chooseFile;
            this.export = export;
        }

        public void RunExport() {
            string fileName = chooseFile(printingSystem);
            if (string.IsNullOrEmpty(fileName))
                return;
            using (ProgressForm progressForm = new ProgressForm())
            using (BackgroundWorker worker = new BackgroundWorker()) {
                worker.DoWork += (sender, e) => export(printingSystem, fileName);
                worker.RunWorkerCompleted += (sender, e) => progressForm.Close();
                // The form exists before the worker starts, so the completion handler is posted
                // to this thread and closes the dialog once ShowDialog pumps messages.
                worker.RunWorkerAsync();
                progressForm.ShowDialog();
            }
            // A failed export leaves no file, so there is nothing to offer.
            if (!File.Exists(fileName))
                return;
            IInternationalization internationalization = InternationalizationFactory.Make();
            internationalization.Initialize(ExportDialogsInternalizationModuleId);
            if (MessageBox.Show(internationalization.GetString(OpenFileQuestionResourceKey), BrandingFactory.Make().GetString(BrandingID.ProductName),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Process.Start(fileName);
        }
    }
}
