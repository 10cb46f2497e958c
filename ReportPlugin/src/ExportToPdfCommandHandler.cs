/*
 * Replaces the preview's PDF export command. Only ExportPdf is accepted, and no PDF options are
 * changed before the extension's asynchronous export starts with the active form as owner.
 */
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Native;
using System.Windows.Forms;

namespace ReportPlugin
{
	public class ExportToPdfCommandHandler : ICommandHandler
	{
		public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
		{
			if(!CanHandleCommand(command, control))
				return;

            PdfExportExtensions.ExportToPdfAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            // Set only after the export has started, so the printing system's default PDF export
            // does not run as well.
            handled = true;            
		}

		public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
		{
			bool enable = command == PrintingSystemCommand.ExportPdf;

			return enable;
		}
	}
}
