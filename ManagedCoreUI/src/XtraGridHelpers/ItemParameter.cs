/*
 * Bundles the link, the export command, the grid view and the header and footer margin handlers
 * that ItemsToFileHelper.Export needs into one argument.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal class ItemParameter
	{
		#region Properties
		internal PrintableComponentLink PrintableComponentLink { get; set; }
		internal PrintingSystemCommand ExportType { get; set; }
		internal GridView ExportedView { get; set; }
		internal CreateAreaEventHandler HeaderMarginDelegate { get; set; }
		internal CreateAreaEventHandler FooterMarginDelegate { get; set; }
		#endregion
	}
}
