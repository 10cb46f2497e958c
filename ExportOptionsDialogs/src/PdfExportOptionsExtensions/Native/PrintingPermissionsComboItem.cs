/*
 * Wraps a PrintingPermissions value as a combo box item whose display text is the localized name
 * that PreviewLocalizer gives for it.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Localization;
using System;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Native {
    class PrintingPermissionsComboItem {
        public PrintingPermissionsComboItem(PrintingPermissions printingPermissions) {
            PrintingPermissions = printingPermissions;
        }

        /// <summary>
        /// Maps each of the three handled values to its localized preview string. Any other value,
        /// e.g. one cast from an out-of-range integer, throws ArgumentException.
        /// </summary>
        public override string ToString() {
            switch(PrintingPermissions) {
                case PrintingPermissions.None:
                    return PreviewLocalizer.GetString(PreviewStringId.ExportOption_PdfPrintingPermissions_None);
                case PrintingPermissions.LowResolution:
                    return PreviewLocalizer.GetString(PreviewStringId.ExportOption_PdfPrintingPermissions_LowResolution);
                case PrintingPermissions.HighResolution:
                    return PreviewLocalizer.GetString(PreviewStringId.ExportOption_PdfPrintingPermissions_HighResolution);
            }
            throw new ArgumentException("printingPermissions");
        }

        /// <summary>
        /// Only the constructor sets this, so an item's permission value never changes.
        /// </summary>
        public PrintingPermissions PrintingPermissions { get; private set; }

        /// <summary>
        /// Returns the same text as ToString, so it throws for the same unhandled values.
        /// </summary>
        public string Text {
            get { return ToString(); }
        }
    }
}
