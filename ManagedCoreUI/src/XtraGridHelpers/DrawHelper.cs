/*
 * Paints a grid group panel with a vertical gradient between the appearance's two back colours. It
 * then draws the PDF, XLS and HTML export icons right-aligned and vertically centred in the panel.
 * Each icon's rectangle is written back through a ref parameter so the mouse and tooltip handlers
 * can hit-test the same spots. Setting Handled stops the grid from painting its own panel over the
 * result.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using Logging;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal static class DrawHelper
	{
		#region Fields
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Method(s)
		internal static void XtraGridCustomDrawGroupPanel(DrawGroupParameter drawGroupParameter, ref Rectangle pdfImage,
			ref Rectangle xlsImage, ref Rectangle htmlImage)
		{
			try
			{
				var drawEvent = drawGroupParameter.DrawEvent;
				var brush = drawEvent.Cache.GetGradientBrush(drawEvent.Bounds, drawEvent.Appearance.BackColor,
					drawEvent.Appearance.BackColor2, LinearGradientMode.Vertical);

				if (brush == null)
				{
					throw new InvalidOperationException("brush should not be null");
				}

				drawEvent.Graphics.FillRectangle(brush, drawEvent.Bounds);

				var exportPdfImage = drawGroupParameter.ExportPdfImage;
				// With Bounds X 0, width 400, height 30 and 16x16 icons, PDF lands at X 400-48-15
				// = 337, XLS at 400-32-10 = 358 and HTML at 400-16-5 = 379, all at Y (30-16)/2 =
				// 7. That leaves 5-pixel gaps and a 5-pixel right margin, and the offsets assume
				// the three icons share one width.
				pdfImage = new Rectangle(drawEvent.Bounds.X + drawEvent.Bounds.Width - (exportPdfImage.Size.Width*3) - 15,
					drawEvent.Bounds.Y + (drawEvent.Bounds.Height - exportPdfImage.Size.Height)/2, exportPdfImage.Width,
					exportPdfImage.Height);
				drawEvent.Graphics.DrawImage(exportPdfImage, pdfImage);

				var exportXlsImage = drawGroupParameter.ExportXlsImage;
				xlsImage = new Rectangle(drawEvent.Bounds.X + drawEvent.Bounds.Width - (exportXlsImage.Size.Width*2) - 10,
					drawEvent.Bounds.Y + (drawEvent.Bounds.Height - exportXlsImage.Size.Height)/2, exportXlsImage.Width,
					exportXlsImage.Height);
				drawEvent.Graphics.DrawImage(exportXlsImage, xlsImage);

				var exportHtmlImage = drawGroupParameter.ExportHtmlImage;
				htmlImage = new Rectangle(drawEvent.Bounds.X + drawEvent.Bounds.Width - exportHtmlImage.Size.Width - 5,
					drawEvent.Bounds.Y + (drawEvent.Bounds.Height - exportHtmlImage.Size.Height)/2, exportHtmlImage.Width,
					exportHtmlImage.Height);
				drawEvent.Graphics.DrawImage(exportHtmlImage, htmlImage);

				drawEvent.Handled = true;
			}
			catch (Exception ex)
			{
				// If anything throws, Handled stays false and any ref rectangle not yet assigned
				// keeps its previous value.
				Log.Error(ex);
			}
		}
		#endregion
	}
}
