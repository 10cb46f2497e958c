using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.ExportOptions.Native;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Native;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Design {
    /// <summary>
    /// Edits a copy of the PDF export options: its password security and signature settings, each
    /// through its own editor. The caller assigns ExportOptions back after OK.
    /// </summary>
    public class PdfExportOptionsForm : OptionsFormBase {
        public PdfExportOptionsForm() : base("PDF Export Options") { }

        public PdfExportOptions ExportOptions { get; } = new PdfExportOptions();

        public void Init(PdfExportOptions options) {
            ExportOptions.Assign(options);
            AddEditorButton("Password security:", () => PdfPasswordSecurityOptionsEditor.EditValue(ExportOptions.PasswordSecurityOptions));
            AddEditorButton("Signature:", () => PdfSignatureOptionsEditor.EditValue(ExportOptions.SignatureOptions));
        }

        void AddEditorButton(string label, Action edit) {
            AddRow(label, new Button { Text = "Edit..." }).Click += (sender, e) => edit();
        }

        // The editors change the copy in place, so OK has nothing left to copy.
        protected override void ApplyValues() { }
    }

    /// <summary>
    /// Edits a copy of the password security options, read back through PdfPasswordSecurityOptions.
    /// </summary>
    public class PdfPasswordSecurityEditorForm : OptionsFormBase {
        TextBox openPassword, permissionsPassword;
        ComboBox printingPermissions;

        public PdfPasswordSecurityEditorForm() : base("PDF Password Security") { }

        public PdfPasswordSecurityOptions PdfPasswordSecurityOptions { get; } = new PdfPasswordSecurityOptions();

        public void Init(PdfPasswordSecurityOptions options) {
            PdfPasswordSecurityOptions.Assign(options);
            openPassword = AddRow("Document open password:", new TextBox { UseSystemPasswordChar = true, Text = options.OpenPassword });
            permissionsPassword = AddRow("Permissions password:", new TextBox { UseSystemPasswordChar = true, Text = options.PermissionsPassword });
            printingPermissions = AddCombo("Printing allowed:", Enum.GetValues(typeof(PrintingPermissions)).ConvertAll(p => new PrintingPermissionsComboItem((PrintingPermissions)p)),
                item => item.PrintingPermissions == options.PermissionsOptions.PrintingPermissions);
        }

        protected override void ApplyValues() {
            PdfPasswordSecurityOptions.OpenPassword = openPassword.Text;
            PdfPasswordSecurityOptions.PermissionsPassword = permissionsPassword.Text;
            PdfPasswordSecurityOptions.PermissionsOptions.PrintingPermissions = ((PrintingPermissionsComboItem)printingPermissions.SelectedItem).PrintingPermissions;
        }
    }

    /// <summary>
    /// The signature fields; PdfSignatureEditorPresenter fills them and takes them back on OK.
    /// </summary>
    public class PdfSignatureEditorForm : OptionsFormBase {
        public PdfSignatureEditorForm() : base("PDF Signature") {
            ReasonEdit = AddRow("Reason:", new TextBox());
            LocationEdit = AddRow("Location:", new TextBox());
            ContactInfoEdit = AddRow("Contact information:", new TextBox());
        }

        public TextBox ReasonEdit { get; }
        public TextBox LocationEdit { get; }
        public TextBox ContactInfoEdit { get; }

        public event EventHandler Accepted;

        protected override void ApplyValues() {
            Accepted?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Shows the given signature options in the form and writes the form's values into them when
    /// the form is closed with OK.
    /// </summary>
    public class PdfSignatureEditorPresenter {
        public PdfSignatureEditorPresenter(PdfSignatureOptions options, PdfSignatureEditorForm view) {
            view.ReasonEdit.Text = options.Reason;
            view.LocationEdit.Text = options.Location;
            view.ContactInfoEdit.Text = options.ContactInfo;
            view.Accepted += (sender, e) => {
                options.Reason = view.ReasonEdit.Text;
                options.Location = view.LocationEdit.Text;
                options.ContactInfo = view.ContactInfoEdit.Text;
            };
        }
    }
}
