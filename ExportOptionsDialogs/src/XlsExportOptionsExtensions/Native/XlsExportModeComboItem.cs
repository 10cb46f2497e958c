/*
 * Wraps an XlsExportMode so a list control can show its localized name. ToString and Text return
 * the same string, looked up on each call. Only SingleFile and SingleFilePageByPage have a name,
 * and any other mode throws ArgumentException when displayed.
 */
using System;
using System.Text;
using DevExpress.XtraPrinting.Localization;

namespace ExportOptionsDialogs.XlsExportOptionsExtensions.Native
{
    using DevExpress.XtraPrinting;

    internal class XlsExportModeComboItem
    {
        public XlsExportModeComboItem(XlsExportMode exportMode)
        {
            ExportMode = exportMode;
        }

        public override string ToString()
        {
            switch (this.ExportMode)
            {
                case XlsExportMode.SingleFile:
                    return PreviewLocalizer.GetString(PreviewStringId.XlsOptions_ltExportMode_SingleFile);

                case XlsExportMode.SingleFilePageByPage:
                    return PreviewLocalizer.GetString(PreviewStringId.XlsOptions_ltExportMode_SingleFilePageByPage);

                default:
                    throw new ArgumentException("exportMode");
            }
        }

        /// <summary>
        /// The setter is private, so the mode is fixed at construction.
        /// </summary>
        public XlsExportMode ExportMode { get; private set; }

        public string Text
        {
            get
            {
                return ToString();
            }
        }
    }
}
