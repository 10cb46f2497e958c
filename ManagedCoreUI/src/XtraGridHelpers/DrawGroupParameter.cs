/*
 * Bundles the group-panel custom-draw event, its sender and the three export icon bitmaps so they
 * reach DrawHelper as one argument.
 */
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace ManagedCoreUI.XtraGridHelpers
{
	internal class DrawGroupParameter
	{
		#region Properties
		internal object Sender { get; set; }
		internal CustomDrawEventArgs DrawEvent { get; set; }
		internal Bitmap ExportHtmlImage { get; set; }
		internal Bitmap ExportPdfImage { get; set; }
		internal Bitmap ExportXlsImage { get; set; }
		#endregion
	}
}
