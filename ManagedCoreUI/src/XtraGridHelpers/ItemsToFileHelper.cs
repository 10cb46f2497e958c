/*
 * Exports a grid through a PrintControl instead of a save dialog. Export builds a print font from
 * the preferred family at the row print size, and for PDF only applies it to rows, the header
 * panel and the footer panel. ModifyPrintableComponentLink binds the link to the grid control,
 * adds logos, header, footer and margin handlers, and builds the document. ModifyPrintControl
 * creates the control when none exists and copies the grid's look and feel. The export command
 * then runs on the control's printing system. Errors are logged, not rethrown.
 */
using System;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Control;
using Utils;
using Logging;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal static class ItemsToFileHelper
	{
		#region Fields
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Method(s)
		/// <summary>
		/// printControl is passed by ref so a control created on the first export is handed back
		/// for the caller to reuse.
		/// </summary>
		internal static void Export(ref PrintControl printControl, ItemParameter itemParameter)
		{
			try
			{
				if (itemParameter == null)
				{
					throw new ArgumentNullException("itemParameter");
				}

				var fontFamily = PrintingUtils.GetAppropriateFontFamily();
				if (fontFamily == null)
				{
					throw new InvalidOperationException("fontFamily should not be null");
				}

				var exportedView = itemParameter.ExportedView;
				var newFont = new System.Drawing.Font(fontFamily, exportedView.AppearancePrint.Row.Font.Size);

				if (itemParameter.ExportType == DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf)
				{
					// These print-appearance changes stay on the view after the export; nothing
					// here restores them.
					exportedView.OptionsPrint.UsePrintStyles = true;
					exportedView.AppearancePrint.Row.Options.UseFont = true;
					exportedView.AppearancePrint.Row.Font = newFont;

					exportedView.AppearancePrint.HeaderPanel.Options.UseFont = true;
					exportedView.AppearancePrint.HeaderPanel.Font = newFont;

					exportedView.AppearancePrint.FooterPanel.Options.UseFont = true;
					exportedView.AppearancePrint.FooterPanel.Font = newFont;
				}

				ModifyPrintableComponentLink(itemParameter.PrintableComponentLink, exportedView, newFont,
					itemParameter.HeaderMarginDelegate, itemParameter.FooterMarginDelegate);

				ModifyPrintControl(ref printControl, itemParameter.PrintableComponentLink, exportedView);
				// The command runs on the control's printing system, which for a newly created
				// control is the link's.
				printControl.PrintingSystem.ExecCommand(itemParameter.ExportType);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		private static void ModifyPrintableComponentLink(DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink,
			GridView exportedView, System.Drawing.Font newFont, DevExpress.XtraPrinting.CreateAreaEventHandler headerMarginDelegate,
			DevExpress.XtraPrinting.CreateAreaEventHandler footerMarginDelegate)
		{
			// Binding Component to the grid control makes the document render that grid.
			printableComponentLink.Component = exportedView.GridControl;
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

			printableComponentLink.Images.Add(System.Drawing.Image.FromFile(logoFilePath));
			printableComponentLink.Images.Add(System.Drawing.Image.FromFile(footerLogoPath));

			printableComponentLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
				new DevExpress.XtraPrinting.PageHeaderArea(new[]
				{
					string.Empty,
					string.Empty,
					"[Image 0]"
				}, newFont, DevExpress.XtraPrinting.BrickAlignment.Near),
				new DevExpress.XtraPrinting.PageFooterArea(new[]
				{
					string.Empty,
					"[Image 1]",
					string.Empty
				}, newFont, DevExpress.XtraPrinting.BrickAlignment.Near));

			// Remove-then-add keeps each handler subscribed once across repeated exports.
			printableComponentLink.CreateMarginalHeaderArea -= headerMarginDelegate;
			printableComponentLink.CreateMarginalHeaderArea += headerMarginDelegate;

			printableComponentLink.CreateMarginalFooterArea -= footerMarginDelegate;
			printableComponentLink.CreateMarginalFooterArea += footerMarginDelegate;

			printableComponentLink.CreateDocument();
		}

		private static void ModifyPrintControl(ref PrintControl printControl, DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink,
			GridView exportedView)
		{
			// A control that already exists keeps whatever PrintingSystem it had.
			printControl = printControl ?? new PrintControl
			{
				PrintingSystem = printableComponentLink.PrintingSystem
			};
			printControl.LookAndFeel.Style = exportedView.GridControl.LookAndFeel.Style;
			printControl.LookAndFeel.SkinName = exportedView.GridControl.LookAndFeel.SkinName;
			printControl.LookAndFeel.UseDefaultLookAndFeel = exportedView.GridControl.LookAndFeel.UseDefaultLookAndFeel;
			// The copied UseDefaultLookAndFeel is overwritten with true, so the control ends up
			// following the default look and feel.
			printControl.LookAndFeel.UseDefaultLookAndFeel = true;
			printControl.LookAndFeel.UseWindowsXPTheme = true;
		}
		#endregion
	}
}
