/*
 * Maps a mouse position on a grid view to an export command. A hit inside the group panel is
 * tested against three caller-supplied image rectangles. The tests run in the order PDF, XLSX,
 * HTML, and the first match wins, so overlapping rectangles resolve to the earlier format. With no
 * match, or outside the group panel, the method returns the value built by new
 * PrintingSystemCommand(), and callers must treat that as "no command".
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Windows.Forms;

namespace ManagedCoreUI.XtraGridHelpers
{
    internal static class PrintHelper
    {
        internal static PrintingSystemCommand GetSelectedPrintingCommand(object sender,
                                                                         MouseEventArgs mouseEvent,
                                                                         Rectangle pdfImage,
                                                                         Rectangle xlsImage,
                                                                         Rectangle htmlImage)
        {
            var command = new PrintingSystemCommand();
            // If the sender is not a GridView, `as` gives null, and this call throws a
            // NullReferenceException that is not caught here.
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(mouseEvent.Location);

            if (hitInfo.InGroupPanel)
            {
                // pdf image
                if (hitInfo.HitPoint.X >= pdfImage.Left &&
                    hitInfo.HitPoint.X <= pdfImage.Left + pdfImage.Width &&
                    hitInfo.HitPoint.Y >= pdfImage.Top &&
                    hitInfo.HitPoint.Y <= pdfImage.Top + pdfImage.Height)
                {
                    command = PrintingSystemCommand.ExportPdf;
                    return command;
                }
                // xls image
                if (hitInfo.HitPoint.X >= xlsImage.Left &&
                    hitInfo.HitPoint.X <= xlsImage.Left + xlsImage.Width &&
                    hitInfo.HitPoint.Y >= xlsImage.Top &&
                    hitInfo.HitPoint.Y <= xlsImage.Top + xlsImage.Height)
                {
                    command = PrintingSystemCommand.ExportXlsx;
                    return command;
                }
                // html image
                if (hitInfo.HitPoint.X >= htmlImage.Left &&
                    hitInfo.HitPoint.X <= htmlImage.Left + htmlImage.Width &&
                    hitInfo.HitPoint.Y >= htmlImage.Top &&
                    hitInfo.HitPoint.Y <= htmlImage.Top + htmlImage.Height)
                {
                    command = PrintingSystemCommand.ExportHtm;
                }
            }
            return command;
        }
    }
}
