/*
 * Wraps an HtmlExportMode so a combo box can show its localized name, which is taken from the
 * preview localizer for each of the three listed modes.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Localization;

namespace ExportOptionsDialogs.HtmlExportOptionsExtensions.Native {
    class HtmlExportModeComboItem {
        public HtmlExportMode ExportMode { get; private set; }

        public HtmlExportModeComboItem(HtmlExportMode exportMode) {
            ExportMode = exportMode;
        }

        public override string ToString() {
            // Any other mode value throws ArgumentException, so only these three modes can be
            // shown as items.
            switch (ExportMode) {
                case HtmlExportMode.SingleFilePageByPage:
                    return PreviewLocalizer.GetString(PreviewStringId.HtmlMode_SingleFilePageByPage);
                case HtmlExportMode.SingleFile:
                    return PreviewLocalizer.GetString(PreviewStringId.HtmlMode_SingleFile);
                case HtmlExportMode.DifferentFiles:
                    return PreviewLocalizer.GetString(PreviewStringId.HtmlMode_DifferentFiles);
                default:
                    throw new System.ArgumentException("exportMode");
            }
        }
        /// <summary>
        /// Text returns the same string as ToString, so code that reads a property gets the
        /// localized name too.
        /// </summary>
        public string Text { get { return this.ToString();  } }
    }
}
