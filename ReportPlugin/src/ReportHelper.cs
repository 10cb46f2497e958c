/*
 * Helpers that prepare a printing system for the preview. One registers the supplied command
 * handlers; the other hides the text, CSV and graphic export and send commands, plus one command
 * given by its raw enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;

namespace ReportPlugin
{
    public static class ReportHelper
    {
        public static void AddCommandHandlersToPrintingSystem(List<ICommandHandler> commandHandlers, PrintingSystemBase printingSystem)
        {
            // A null list is rejected, but an empty list is accepted.
            if (commandHandlers == null)
                throw new ArgumentNullException("commandHandlers cannot be null");

            // A null printing system is allowed only with an empty list, where the ForEach below
            // never touches it.
            if (commandHandlers.Any() && printingSystem == null)
                throw new ArgumentNullException("printingSystem cannot be null");

            // Handlers are added in list order.
            commandHandlers.ForEach(commandHandler => printingSystem.AddCommandHandler(commandHandler));
        }

        public static void SetCommandVisibilitiesToPrintingSystem(PrintingSystemBase printingSystem)
        {
            // Hides each command from the preview UI entirely; the printing system must not be
            // null, since it is not checked.
            printingSystem.SetCommandVisibility(PrintingSystemCommand.ExportTxt, CommandVisibility.None);
            printingSystem.SetCommandVisibility(PrintingSystemCommand.SendTxt, CommandVisibility.None);
            printingSystem.SetCommandVisibility(PrintingSystemCommand.ExportCsv, CommandVisibility.None);
            printingSystem.SetCommandVisibility(PrintingSystemCommand.SendCsv, CommandVisibility.None);
            printingSystem.SetCommandVisibility(PrintingSystemCommand.ExportGraphic, CommandVisibility.None);
            printingSystem.SetCommandVisibility(PrintingSystemCommand.SendGraphic, CommandVisibility.None);
            // One further command is hidden by its numeric enum value rather than by name.
            printingSystem.SetCommandVisibility((PrintingSystemCommand)2, CommandVisibility.None);
        }
    }
}
