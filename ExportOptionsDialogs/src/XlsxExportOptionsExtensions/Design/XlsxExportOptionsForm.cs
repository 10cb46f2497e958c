/*
 * Init must run before the form is shown: it copies the options into Options and adds the mode
 * combo and two check boxes that ApplyValues later reads back into that copy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.ExportOptions.Native;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Native;
using ExportOptionsDialogs.XlsxExportOptionsExtensions.Native;

namespace ExportOptionsDialogs.XlsxExportOptionsExtensions.Design {
    /// <summary>
    /// Edits a copy of the XLSX export options; the caller assigns Options back after OK.
    /// </summary>
    public class XlsxExportOptionsForm : OptionsFormBase {
        ComboBox exportMode;
        CheckBox showGridLines, exportHyperlinks;

        public XlsxExportOptionsForm() : base("XLSX Export Options") { }

        public XlsxExportOptions Options { get; } = new XlsxExportOptions();

        public void Init(XlsxExportOptions options) {
            Options.Assign(options);
            // Every XlsxExportMode value is offered, whereas the XLS form limits itself to two
            // modes; the predicate picks the item that matches the current mode.
            exportMode = AddCombo("Export mode:", Enum.GetValues(typeof(XlsxExportMode)).ConvertAll(m => new XlsxExportModeComboItem((XlsxExportMode)m)),
                item => item.ExportMode == options.ExportMode);
            // The check boxes start from the caller's values, which equal the copy's values right
            // after Assign.
            showGridLines = AddRow("Show grid lines:", new CheckBox { Checked = options.ShowGridLines });
            exportHyperlinks = AddRow("Export hyperlinks:", new CheckBox { Checked = options.ExportHyperlinks });
        }

        protected override void ApplyValues() {
            Options.ExportMode = ((XlsxExportModeComboItem)exportMode.SelectedItem).ExportMode;
            Options.ShowGridLines = showGridLines.Checked;
            Options.ExportHyperlinks = exportHyperlinks.Checked;
        }
    }
}
