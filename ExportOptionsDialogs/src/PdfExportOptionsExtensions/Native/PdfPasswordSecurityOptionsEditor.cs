/*
 * Edits PDF password security options in a modal form and writes any change back into the same
 * object that was passed in.
 */
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Design;
using System.Windows.Forms;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Native {
    public static class PdfPasswordSecurityOptionsEditor {
        public static object EditValue(object value) {
            PdfPasswordSecurityOptions pdfPasswordSecurityOptions = value as PdfPasswordSecurityOptions;
            if (pdfPasswordSecurityOptions != null) {
                using (PdfPasswordSecurityEditorForm form = new PdfPasswordSecurityEditorForm()) {
                    form.Init(pdfPasswordSecurityOptions);
                    // Values are assigned back only on OK and only when the form's result differs,
                    // so a cancelled dialog leaves the passed object unchanged.
                    if (form.ShowDialog() == DialogResult.OK && !form.PdfPasswordSecurityOptions.Equals(pdfPasswordSecurityOptions)) {
                        pdfPasswordSecurityOptions.Assign(form.PdfPasswordSecurityOptions);
                    }
                }
            }
            // The same reference is returned on every path: changed in place, untouched, or passed
            // through when it is not password security options.
            return value;
        }
    }
}
