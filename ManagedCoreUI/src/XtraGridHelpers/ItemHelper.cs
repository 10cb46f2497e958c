/*
 * Exports a grid through a save-file dialog. Export asks for a file name with the filter
 * preselected from the requested type, builds a print font from the preferred family at the grid's
 * row print size, and calls ModifyPrintableComponentLink. That method adds the header and footer
 * logos, hooks the margin handlers and builds the document. SaveFile then writes the format of
 * whichever filter the user finally chose and opens the file. Exceptions on this path are logged
 * by Export.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using HubBetweenProducts;
using Logging;
using ManagedCoreUI.Properties;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal static class ItemHelper
	{
		#region Fields
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Method(s)
		/// <summary>
		/// Each header and footer area takes three strings for left, centre and right, so the
		/// header logo sits on the right and the footer logo in the centre. "[Image 0]" and "[Image
		/// 1]" address Images by position, so the header logo must be added first.
		/// </summary>
		private static void ModifyPrintableComponentLink(PrintableComponentLink printableComponentLink, Font newFont,
			CreateAreaEventHandler headerMarginDelegate, CreateAreaEventHandler footerMarginDelegate)
		{
			var logoFilePath = Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath();
			var footerLogoPath = Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath();

			if (logoFilePath == null)
			{
				throw new InvalidOperationException("logoFilePath should not be null");
			}

			if (footerLogoPath == null)
			{
				throw new InvalidOperationException("footerLogoPath should not be null");
			}

			// FromFile throws when a logo file is missing or unreadable, which ends the export in
			// Export's log.
			printableComponentLink.Images.Add(Image.FromFile(logoFilePath));
			printableComponentLink.Images.Add(Image.FromFile(footerLogoPath));

			printableComponentLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new[]
				{
					string.Empty,
					string.Empty,
					"[Image 0]"
				}, newFont, BrickAlignment.Near),
				new PageFooterArea(new[]
				{
					string.Empty,
					"[Image 1]",
					string.Empty
				}, newFont, BrickAlignment.Near));

			// Removing before adding keeps each handler subscribed exactly once, however many
			// times the grid is exported.
			printableComponentLink.CreateMarginalHeaderArea -= headerMarginDelegate;
			printableComponentLink.CreateMarginalHeaderArea += headerMarginDelegate;

			printableComponentLink.CreateMarginalFooterArea -= footerMarginDelegate;
			printableComponentLink.CreateMarginalFooterArea += footerMarginDelegate;

			// The document is built here; SaveFile rebuilds it for PDF after changing the row font.
			printableComponentLink.CreateDocument();
		}

		private static void SaveFile(xtraGridExportMethods.ExportTypes exportTypes,
			DevExpress.XtraGrid.Views.Grid.GridView exportedView, PrintableComponentLink printableComponentLink, Font newFont,
			string fileName)
		{
			switch (exportTypes)
			{
				case xtraGridExportMethods.ExportTypes.PDF:
					// The three print settings are saved so the finally block restores them even
					// when the PDF export throws.
					var oldUseFont = exportedView.AppearancePrint.Row.Options.UseFont;
					var oldUsePrintStyles = exportedView.OptionsPrint.UsePrintStyles;
					var oldRowFont = exportedView.AppearancePrint.Row.Font;
					try
					{
						// Both flags are switched on so the print appearance, including the new
						// row font, is what the printed rows use.
						exportedView.AppearancePrint.Row.Options.UseFont = true;
						exportedView.OptionsPrint.UsePrintStyles = true;
						exportedView.AppearancePrint.Row.Font = newFont;
						printableComponentLink.CreateDocument();
						printableComponentLink.PrintingSystem.ExportToPdf(fileName);
					}
					finally
					{
						exportedView.AppearancePrint.Row.Font = oldRowFont;
						exportedView.AppearancePrint.Row.Options.UseFont = oldUseFont;
						exportedView.OptionsPrint.UsePrintStyles = oldUsePrintStyles;
					}
					break;
				case xtraGridExportMethods.ExportTypes.HTML:
					// HTML and MHT both go to a single file with a UTF-8 character set and a fixed
					// page title.
					var htmlOptions = new HtmlExportOptions
					{
						CharacterSet = Utf8String,
						ExportMode = HtmlExportMode.SingleFile,
						Title = SoftwareListString
					};

					printableComponentLink.PrintingSystem.ExportToHtml(fileName, htmlOptions);
					break;
				case xtraGridExportMethods.ExportTypes.MHT:
					var mhtOptions = new MhtExportOptions
					{
						CharacterSet = Utf8String,
						ExportMode = HtmlExportMode.SingleFile,
						Title = SoftwareListString
					};

					printableComponentLink.PrintingSystem.ExportToMht(fileName, mhtOptions);
					break;
				case xtraGridExportMethods.ExportTypes.XLS:
					printableComponentLink.PrintingSystem.ExportToXls(fileName);
					break;
				case xtraGridExportMethods.ExportTypes.XLSX:
					printableComponentLink.PrintingSystem.ExportToXlsx(fileName);
					break;
				// XPS (6) and any other index only trace a message, so this switch writes no file
				// for them.
				default:
					Trace.WriteLine(ExceptionString);
					break;
			}

			// Opens the file in the application the shell associates with its extension; a failure
			// here lands in Export's log.
			Process.Start(fileName);
		}
		#endregion

		#region Export(printableComponentLink, exportType, exportedView, headerMarginDelegate, footerMarginDelegate)
		internal static void Export(PrintableComponentLink printableComponentLink,
			xtraGridExportMethods.ExportTypes exportType, DevExpress.XtraGrid.Views.Grid.GridView exportedView,
			CreateAreaEventHandler headerMarginDelegate, CreateAreaEventHandler footerMarginDelegate)
		{
			try
			{
				using (var fileChoice = new SaveFileDialog())
				{
					fileChoice.Filter = Resources.IDS_ExportFilter;
					// FilterIndex is 1-based like ExportTypes, so PDF (1) preselects the first
					// filter. The filters in IDS_ExportFilter must follow the enum's order.
					fileChoice.FilterIndex = (int) exportType;

					if (fileChoice.ShowDialog() == DialogResult.OK)
					{
						var fontFamily = Utils.PrintingUtils.GetAppropriateFontFamily();

						if (fontFamily == null)
						{
							throw new InvalidOperationException("fontFamily should not be null");
						}

						// Only the font family changes; the size is taken from the current row
						// print font.
						var newFont = new Font(fontFamily, exportedView.AppearancePrint.Row.Font.Size);

						// Modified Printable Component Link
						ModifyPrintableComponentLink(printableComponentLink, newFont, headerMarginDelegate, footerMarginDelegate);

						// Modified Printing System on the basis of type of file to be exported and save file
						SaveFile((xtraGridExportMethods.ExportTypes) fileChoice.FilterIndex, exportedView,
							printableComponentLink, newFont, fileChoice.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
		#endregion

		#region Constants
		private const string Utf8String = "Unicode (UTF-8)";
		private const string SoftwareListString = "Software list";
		private const string ExceptionString = "ArgumentOutOfRangeException : saveFileDialog.FilterIndex";
		#endregion
	}
}
