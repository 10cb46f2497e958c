/*
 * Replaces the preview's MHT export command. CanHandleCommand accepts only ExportMht.
 * HandleCommand then sets the MHT export mode and starts the extension's asynchronous export, with
 * the active form as owner, and marks the command handled.
 */
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.MhtExportOptionsExtensions.Native;
using System.Windows.Forms;

namespace ReportPlugin
{
    public class ExportToMhtCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if (!CanHandleCommand(command, control))
                return;

            // Forces a single MHT file laid out page by page. The setting stays on the shared
            // printing system for later MHT exports.
            control.PrintingSystem.ExportOptions.Mht.ExportMode = HtmlExportMode.SingleFilePageByPage;
            MhtExportExtensions.ExportToMhtAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            bool enable = command == PrintingSystemCommand.ExportMht;

            return enable;
        }
    }
}
