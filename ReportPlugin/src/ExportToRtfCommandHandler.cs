/*
 * Replaces the preview's RTF export command. Only ExportRtf is accepted, and the current RTF
 * options are left unchanged before the extension's asynchronous export starts with the active
 * form as owner.
 */
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using ExportOptionsDialogs.RtfExportOptionsExtensions.Native;

namespace ReportPlugin
{
    public class ExportToRtfCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if (!CanHandleCommand(command, control))
                return;

            RtfExportExtensions.ExportToRtfAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            // Marks the command consumed so the printing system does not also run its own RTF
            // export.
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            bool enable = command == PrintingSystemCommand.ExportRtf;

            return enable;
        }
    }
}
