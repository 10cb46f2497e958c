using DevExpress.XtraPrinting;

namespace ManagedCoreUI
{
	/// <summary>
	/// The export commands a grid's export buttons hand to xtraGridExportMethods.ExportItemsToFile.
	/// </summary>
	public static class GridVerb
	{
		public const PrintingSystemCommand ExportPDFFile = PrintingSystemCommand.ExportPdf;
		public const PrintingSystemCommand ExportXLSFile = PrintingSystemCommand.ExportXls;
		public const PrintingSystemCommand ExportHTMLFile = PrintingSystemCommand.ExportHtm;
	}
}
