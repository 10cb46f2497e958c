/*
 * Replaces the preview's XLS export command. Only ExportXls is accepted, and HandleCommand sets
 * the text export mode before starting the extension's asynchronous export with the active form as
 * owner.
 */
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using ExportOptionsDialogs.XlsExportOptionsExtensions.Native;

namespace ReportPlugin
{
    public class ExportToXlsCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if (!CanHandleCommand(command, control))
                return;

            // Text mode writes cells as their formatted text. It is stored on the shared printing
            // system, so it also applies to later XLS exports from this preview.
            control.PrintingSystem.ExportOptions.Xls.TextExportMode = TextExportMode.Text;
            XlsExportExtension.ExportToXlsAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            bool enable = command == PrintingSystemCommand.ExportXls;

            return enable;
        }
    }
}
