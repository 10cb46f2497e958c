/*
 * Public entry points that a form wires to its grid's events and print handlers, each forwarding
 * to a helper. The group-panel paint handler draws three export icons and returns their rectangles
 * through ref parameters. The caller must keep those rectangles and pass them to the mouse-move,
 * tooltip and mouse-up handlers, which hit-test against them. A left mouse-up is turned into a
 * printing command by PrintHelper and exported through ItemsToFileHelper. ExportItems takes the
 * save-dialog route through ItemHelper instead. Both routes hook the same header and footer margin
 * handlers.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using Logging;
using ManagedCoreUI.XtraGridHelpers;

namespace ManagedCoreUI
{
	public static class xtraGridExportMethods
	{
		#region Fields
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Method(s)
		/// <summary>
		/// Values start at 1 to match SaveFileDialog.FilterIndex, which ItemHelper casts directly
		/// to and from this enum.
		/// </summary>
		public enum ExportTypes
		{
			PDF = 1,
			HTML = 2,
			MHT = 3,
			XLS = 4,
			XLSX = 5,
			XPS = 6
		}

		/// <summary>
		/// Handed to both export routes as the header margin handler.
		/// </summary>
		public static void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs eventArgs)
		{
			MarginHelper.CreateMarginalHeaderArea(sender, eventArgs);
		}

		public static void CreateMarginalFooterArea(object sender, CreateAreaEventArgs eventArgs)
		{
			MarginHelper.CreateMarginalFooterArea(sender, eventArgs);
		}

		/// <summary>
		/// printControl is passed by ref so ItemsToFileHelper can create it on first use and hand
		/// it back.
		/// </summary>
		public static void ExportItemsToFile(ref PrintControl printControl, PrintableComponentLink printableComponentLink1,
			PrintingSystemCommand exportType, GridView exportedView)
		{
			var itemParameter = new ItemParameter
			{
				PrintableComponentLink = printableComponentLink1,
				ExportType = exportType,
				ExportedView = exportedView,
				FooterMarginDelegate = CreateMarginalFooterArea,
				HeaderMarginDelegate = CreateMarginalHeaderArea
			};

			ItemsToFileHelper.Export(ref printControl, itemParameter);
		}

		public static void ExportItems(PrintableComponentLink printableComponentLink1, ExportTypes exportType,
			GridView exportedView)
		{
			ItemHelper.Export(printableComponentLink1, exportType, exportedView, CreateMarginalHeaderArea,
				CreateMarginalFooterArea);
		}

		public static void ExportButtonsToolTip(object sender, ToolTipControllerGetActiveObjectInfoEventArgs eventArgs,
			Rectangle pdfImage, Rectangle xlsImage, Rectangle htmlImage)
		{
			AdditionalItemsHelper.ExportButtonsToolTip(sender, eventArgs, pdfImage, xlsImage, htmlImage);
		}

		/// <summary>
		/// On return, the three ref rectangles hold where the icons were painted. Passing them to
		/// the mouse handlers keeps clicks and tooltips aligned with the drawing.
		/// </summary>
		public static void xtraGridCustomDrawGroupPanel(object sender, CustomDrawEventArgs eventArgs, Bitmap exportHtmlImage,
			Bitmap exportPdfImage, Bitmap exportXlsImage, ref Rectangle pdfImage, ref Rectangle xlsImage,
			ref Rectangle htmlImage)
		{
			var drawGroupParameter = new DrawGroupParameter
			{
				Sender = sender,
				DrawEvent = eventArgs,
				ExportHtmlImage = exportHtmlImage,
				ExportPdfImage = exportPdfImage,
				ExportXlsImage = exportXlsImage
			};

			DrawHelper.XtraGridCustomDrawGroupPanel(drawGroupParameter, ref pdfImage, ref xlsImage, ref htmlImage);
		}

		public static void xtraGridExportMouseMove(object sender, MouseEventArgs eventArgs, Rectangle pdfImage,
			Rectangle xlsImage, Rectangle htmlImage)
		{
			AdditionalItemsHelper.XtraGridExportMouseMove(sender, eventArgs, pdfImage, xlsImage, htmlImage);
		}

		public static void xtraGridExportMouseUp(object sender, MouseEventArgs eventArgs, Rectangle pdfImage,
			Rectangle xlsImage, Rectangle htmlImage, PrintableComponentLink printableComponentLink1,
			ref PrintControl printControl)
		{
			// This overload exports in portrait.
			xtraGridExportMouseUp(sender, eventArgs, pdfImage, xlsImage, htmlImage, printableComponentLink1, ref printControl,
				false);
		}

		public static void xtraGridExportMouseUp(object sender, MouseEventArgs eventArgs, Rectangle pdfImage,
			Rectangle xlsImage, Rectangle htmlImage, PrintableComponentLink printableComponentLink1,
			ref PrintControl printControl, bool landscape)
		{
			try
			{
				// Only the left button triggers an export; other buttons leave everything
				// unchanged.
				if (eventArgs.Button != MouseButtons.Left)
				{
					return;
				}

				var selectedPrintingCommand = GetSelectedPrintingCommand(sender, eventArgs, pdfImage, xlsImage, htmlImage);
				// Landscape is set before the switch, so the link's orientation changes even when
				// the click hits no export icon.
				printableComponentLink1.Landscape = landscape;

				// Only ExportPdf, ExportXls and ExportXlsx export; any other command falls through
				// with no action.
				switch (selectedPrintingCommand)
				{
					case PrintingSystemCommand.ExportPdf:
						ExportItemsToFile(ref printControl, printableComponentLink1, PrintingSystemCommand.ExportPdf,
							sender as GridView);
						break;
					case PrintingSystemCommand.ExportXls:
						ExportItemsToFile(ref printControl, printableComponentLink1, PrintingSystemCommand.ExportXls,
							sender as GridView);
						break;
					case PrintingSystemCommand.ExportXlsx:
						// For XLSX, AutoWidth is turned off during the export so columns keep
						// their own widths. It is then set back to true, whatever it was before.
						var gridView = sender as GridView;

						if (gridView != null)
						{
							gridView.OptionsPrint.AutoWidth = false;
						}

						ExportItemsToFile(ref printControl, printableComponentLink1, PrintingSystemCommand.ExportXlsx,
							sender as GridView);
						var gridView1 = sender as GridView;

						if (gridView1 != null)
						{
							gridView1.OptionsPrint.AutoWidth = true;
						}

						break;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// The returned command is what xtraGridExportMouseUp switches on.
		/// </summary>
		public static PrintingSystemCommand GetSelectedPrintingCommand(object sender, MouseEventArgs eventArgs,
			Rectangle pdfImage, Rectangle xlsImage, Rectangle htmlImage)
		{
			return PrintHelper.GetSelectedPrintingCommand(sender, eventArgs, pdfImage, xlsImage, htmlImage);
		}
		#endregion
	}
}
