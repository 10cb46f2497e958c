/*
 * Builds its rows in Init from the options passed in and keeps a separate copy of the same runtime
 * type as Options. ApplyValues writes the mode, title and character set back into that copy, so
 * the caller's object changes only when the caller assigns Options back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.ExportOptions.Native;
using ExportOptionsDialogs.HtmlExportOptionsExtensions.Native;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Native;

namespace ExportOptionsDialogs.HtmlExportOptionsExtensions.Design {
    /// <summary>
    /// Edits a copy of HTML or MHT export options; the caller assigns Options back after OK.
    /// </summary>
    public class HtmlExportOptionsForm : OptionsFormBase {
        ComboBox exportMode;
        TextBox title, characterSet;

        public HtmlExportOptionsForm() : base("HTML Export Options") { }

        public HtmlExportOptionsBase Options { get; private set; }

        public void Init(HtmlExportOptionsBase options) {
            // Creating the copy from the runtime type keeps MHT options as MHT options when the
            // caller passes ExportOptions.Mht; the type needs a public parameterless constructor.
            Options = (HtmlExportOptionsBase)Activator.CreateInstance(options.GetType());
            Options.Assign(options);
            exportMode = AddCombo("Export mode:", Enum.GetValues(typeof(HtmlExportMode)).ConvertAll(m => new HtmlExportModeComboItem((HtmlExportMode)m)),
                item => item.ExportMode == options.ExportMode);
            title = AddRow("Title:", new TextBox { Text = options.Title });
            characterSet = AddRow("Character set:", new TextBox { Text = options.CharacterSet });
        }

        protected override void ApplyValues() {
            Options.ExportMode = ((HtmlExportModeComboItem)exportMode.SelectedItem).ExportMode;
            Options.Title = title.Text;
            Options.CharacterSet = characterSet.Text;
        }
    }
}
