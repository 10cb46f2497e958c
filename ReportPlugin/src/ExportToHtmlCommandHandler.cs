/*
 * Replaces the preview's HTML export command. CanHandleCommand accepts only ExportHtm.
 * HandleCommand then sets the HTML export mode and starts the extension's asynchronous export,
 * with the active form as owner, and marks the command handled.
 */
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.HtmlExportOptionsExtensions.Native;
using System.Windows.Forms;

namespace ReportPlugin
{
    public class ExportToHtmlCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if (!CanHandleCommand(command, control))
                return;

            // Forces a single HTML file laid out page by page. The setting stays on the shared
            // printing system for later HTML exports.
            control.PrintingSystem.ExportOptions.Html.ExportMode = HtmlExportMode.SingleFilePageByPage;
            HtmlExportExtensions.ExportToHtmlAsync(control.PrintingSystem, true, Form.ActiveForm, true);
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            bool enabled = command == PrintingSystemCommand.ExportHtm;

            return enabled;
        }
    }
}
