/*
 * Replaces the preview's XLSX export command. Only ExportXlsx is accepted, and HandleCommand sets
 * the text export mode before starting the extension's asynchronous export with the active form as
 * owner.
 */
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using ExportOptionsDialogs.XlsxExportOptionsExtensions.Native;

namespace ReportPlugin
{
    public class ExportToXlsxCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if (!CanHandleCommand(command, control))
                return;

            // Text mode writes cells as formatted text. SendEmailHelper later sets Value mode on
            // this same options object when mailing XLSX, so the two paths overwrite each other's
            // choice.
            control.PrintingSystem.ExportOptions.Xlsx.TextExportMode = TextExportMode.Text;
            XlsxExportExtension.ExportToXlsxAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            bool enabled = command == PrintingSystemCommand.ExportXlsx;

            return enabled;
        }
    }
}
