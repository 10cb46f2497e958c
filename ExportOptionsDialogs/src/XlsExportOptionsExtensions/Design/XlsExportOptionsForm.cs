using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.ExportOptions.Native;
using ExportOptionsDialogs.XlsExportOptionsExtensions.Native;

namespace ExportOptionsDialogs.XlsExportOptionsExtensions.Design {
    /// <summary>
    /// Edits a copy of the XLS export options; the caller assigns Options back after OK. Only the
    /// two single-file modes are offered, the ones XlsExportModeComboItem names.
    /// </summary>
    public class XlsExportOptionsForm : OptionsFormBase {
        ComboBox exportMode;
        CheckBox showGridLines, exportHyperlinks;

        public XlsExportOptionsForm() : base("XLS Export Options") { }

        public XlsExportOptions Options { get; } = new XlsExportOptions();

        public void Init(XlsExportOptions options) {
            Options.Assign(options);
            exportMode = AddCombo("Export mode:", new[] { new XlsExportModeComboItem(XlsExportMode.SingleFile), new XlsExportModeComboItem(XlsExportMode.SingleFilePageByPage) },
                item => item.ExportMode == options.ExportMode);
            showGridLines = AddRow("Show grid lines:", new CheckBox { Checked = options.ShowGridLines });
            exportHyperlinks = AddRow("Export hyperlinks:", new CheckBox { Checked = options.ExportHyperlinks });
        }

        protected override void ApplyValues() {
            // A mode not offered (DifferentFiles) stays as it was when nothing is picked.
            if (exportMode.SelectedItem != null)
                Options.ExportMode = ((XlsExportModeComboItem)exportMode.SelectedItem).ExportMode;
            Options.ShowGridLines = showGridLines.Checked;
            Options.ExportHyperlinks = exportHyperlinks.Checked;
        }
    }
}
