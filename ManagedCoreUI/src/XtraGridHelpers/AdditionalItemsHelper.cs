/*
 * Hit-tests the mouse position against three caller-supplied rectangles that mark the PDF, XLS and
 * HTML export icons in a grid's group panel. One method uses the result to set a tooltip for the
 * icon under the cursor. The other switches the grid control's cursor to a hand over an icon and
 * back to the default elsewhere. Nothing is stored here: the rectangles arrive with every event,
 * so they must match where the icons were last painted. Exceptions raised inside either try block
 * are logged, not rethrown.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Logging;
using ManagedCoreUI.Properties;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal static class AdditionalItemsHelper
	{
		#region Fields
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Method(s)
		internal static void ExportButtonsToolTip(object sender, ToolTipControllerGetActiveObjectInfoEventArgs eventArgs,
			Rectangle pdfImage, Rectangle xlsImage, Rectangle htmlImage)
		{
			try
			{
				// Leaves the tooltip untouched when the pointer is over some other control served
				// by the same tooltip controller.
				if ((eventArgs != null) &&
				    !(eventArgs.SelectedControl is DevExpress.XtraGrid.GridControl))
				{
					return;
				}

				var gridControl = eventArgs.SelectedControl as DevExpress.XtraGrid.GridControl;
				if (gridControl == null)
				{
					throw new InvalidOperationException("GridView should not be null");
				}

				// If there is no view at the point, or the view is not a GridView, this throws and
				// the exception is logged, so no tooltip is shown.
				var gridView = gridControl.GetViewAt(eventArgs.ControlMousePosition) as GridView;
				if (gridView == null)
				{
					throw new InvalidOperationException("View should not be null");
				}

				var hitInfo = gridView.CalcHitInfo(eventArgs.ControlMousePosition);

				// Bounds are tested inclusively on both edges, so a 16-pixel icon at Left 100
				// answers for X from 100 to 116. PDF is tested first, then XLS, then HTML, so
				// overlapping rectangles resolve in that order. If none matches, Info keeps
				// whatever it already held.
				if ((hitInfo != null) && (hitInfo.InGroupPanel))
				{
					if (eventArgs.ControlMousePosition.X >= pdfImage.Left &&
					    (eventArgs.ControlMousePosition.X <= pdfImage.Left + pdfImage.Width) &&
					    (eventArgs.ControlMousePosition.Y >= pdfImage.Top) &&
					    (eventArgs.ControlMousePosition.Y <= pdfImage.Top + pdfImage.Height))
					{
						// The icon's rectangle is the tooltip's identifying object, and the text
						// comes from the resource strings.
						eventArgs.Info = new ToolTipControlInfo(pdfImage, Resources.IDS_ExportToPDF);
					}
					else if (eventArgs.ControlMousePosition.X >= xlsImage.Left &&
					         (eventArgs.ControlMousePosition.X <= xlsImage.Left + xlsImage.Width) &&
					         (eventArgs.ControlMousePosition.Y >= xlsImage.Top) &&
					         (eventArgs.ControlMousePosition.Y <= xlsImage.Top + xlsImage.Height))
					{
						eventArgs.Info = new ToolTipControlInfo(xlsImage, Resources.IDS_ExportToXLS);
					}
					else if (eventArgs.ControlMousePosition.X >= htmlImage.Left &&
					         (eventArgs.ControlMousePosition.X <= htmlImage.Left + htmlImage.Width) &&
					         (eventArgs.ControlMousePosition.Y >= htmlImage.Top) &&
					         (eventArgs.ControlMousePosition.Y <= htmlImage.Top + htmlImage.Height))
					{
						eventArgs.Info = new ToolTipControlInfo(htmlImage, Resources.IDS_ExportToHTML);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		internal static void XtraGridExportMouseMove(object sender, MouseEventArgs mouseEventArgs, Rectangle pdfImage,
			Rectangle xlsImage,
			Rectangle htmlImage)
		{
			// The cast sits outside the try, so a sender that is not a GridView throws to the
			// caller instead of being logged.
			var gridView = (GridView) sender;
			try
			{
				if (mouseEventArgs == null)
				{
					throw new ArgumentNullException("mouseEventArgs");
				}

				var hitInfo = gridView.CalcHitInfo(mouseEventArgs.Location);
				if (hitInfo == null)
				{
					throw new InvalidOperationException("GridHi should not be null");
				}

				if (hitInfo.InGroupPanel)
				{
					// HitPoint is the point passed to CalcHitInfo, so this test uses the same
					// coordinates as the two mouseEventArgs tests below.
					if (hitInfo.HitPoint.X >= pdfImage.Left &&
					    (hitInfo.HitPoint.X <= pdfImage.Left + pdfImage.Width) &&
					    (hitInfo.HitPoint.Y >= pdfImage.Top) &&
					    (hitInfo.HitPoint.Y <= pdfImage.Top + pdfImage.Height))
					{
						gridView.GridControl.Cursor = Cursors.Hand;
					}
					else if ((mouseEventArgs.X >= xlsImage.Left) &&
					         (mouseEventArgs.X <= xlsImage.Left + xlsImage.Width) &&
					         (mouseEventArgs.Y >= xlsImage.Top) &&
					         (mouseEventArgs.Y <= xlsImage.Top + xlsImage.Height))
					{
						gridView.GridControl.Cursor = Cursors.Hand;
					}
					else if ((mouseEventArgs.X >= htmlImage.Left) &&
					         (mouseEventArgs.X <= htmlImage.Left + htmlImage.Width) &&
					         (mouseEventArgs.Y >= htmlImage.Top) &&
					         (mouseEventArgs.Y <= htmlImage.Top + htmlImage.Height))
					{
						gridView.GridControl.Cursor = Cursors.Hand;
					}
					else
					{
						// Resetting on every miss keeps the hand cursor from sticking after the
						// pointer leaves an icon.
						gridView.GridControl.Cursor = Cursors.Default;
					}
				}
				else
				{
					gridView.GridControl.Cursor = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				// Falls back to the default cursor so an error does not leave the hand showing.
				if (gridView.GridControl != null)
				{
					gridView.GridControl.Cursor = Cursors.Default;
				}

				Log.Error(ex);
			}
		}
		#endregion
	}
}
