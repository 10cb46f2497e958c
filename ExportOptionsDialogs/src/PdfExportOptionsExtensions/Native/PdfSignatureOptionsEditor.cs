/*
 * Edits PDF signature options through a presenter and form that work on a copy, and applies the
 * copy to the original only when the dialog returns OK.
 */
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Design;
using System.Windows.Forms;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Native {
    public static class PdfSignatureOptionsEditor {
        public static object EditValue(object value) {
            PdfSignatureOptions options = value as PdfSignatureOptions;
            if (options != null) {
                // The copy takes all edits, so cancelling leaves the caller's options untouched.
                PdfSignatureOptions tempOptions = new PdfSignatureOptions();
                tempOptions.Assign(options);
                PdfSignatureEditorForm editorForm = new PdfSignatureEditorForm();
                // The presenter is only constructed here with the copy and the form; no reference
                // to it is kept.
                new PdfSignatureEditorPresenter(tempOptions, editorForm);
                if (editorForm.ShowDialog() == DialogResult.OK && !tempOptions.Equals(options))
                    options.Assign(tempOptions);
                editorForm.Dispose();
            }
            // The original reference is returned whether or not it changed.
            return value;
        }
    }
}
