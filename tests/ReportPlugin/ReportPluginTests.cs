/*
 * Tests the report plug-in's preview command handlers and its report display. Document loads a
 * small tab-separated temporary file into a PrintingSystem. CancelDialogs runs a command while a
 * timer closes each modal form with Cancel and records its type name. The tests attach export
 * handlers through ReportHelper, check its argument rules, register a mail settings accessor in
 * IocContainer to capture a sent report's attachment path, check SendEmailHelper's format and
 * localhost choices, and run a generation that ends with no rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using ReportObject = ReporterOP.ReportObject;
using ReportPlugin;
using Xunit;

namespace Tests.ReportPlugin
{
    /// <summary>
    /// 050's report display and the preview commands it hands to its handlers: exports open 029's
    /// export options dialogs, a send exports to a temporary file, mails it through the mail
    /// sender and deletes it.
    /// </summary>
    public class ReportPluginTests
    {
        /// <summary>
        /// Minimal print control: the send handler is given only a printing system through it.
        /// </summary>
        class PrintControlOf : IPrintControl
        {
            public PrintingSystemBase PrintingSystem { get; set; }
        }

        static PrintingSystemBase Document()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "Computer\tVulnerabilities\nPC1\t3\n");
            var printingSystem = new PrintingSystem();
            printingSystem.LoadDocument(file);
            // The temporary file only feeds LoadDocument and is removed before the system is
            // returned.
            File.Delete(file);
            return printingSystem;
        }

        /// <summary>Closes each dialog the command opens with Cancel, recording its type.</summary>
        static List<string> CancelDialogs(Action command)
        {
            var shown = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, which a modal dialog
            // keeps running while command() waits in ShowDialog, so the tick reaches the open
            // dialog every 50 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The modal forms are copied to a list first, because setting DialogResult closes
                // a form and changes OpenForms while it is being read.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(form.GetType().Name);
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            command();
            // Dialogs opened after the command returns are no longer closed.
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void AnExportCommandOfThePreviewOpensTheProductsExportOptionsInSinglePageByPageMode()
        {
            PrintingSystemBase printingSystem = Document();
            ReportHelper.AddCommandHandlersToPrintingSystem(new List<ICommandHandler> { new ExportToPdfCommandHandler(), new ExportToHtmlCommandHandler() }, printingSystem);
            new global::DevExpress.XtraPrinting.Control.PrintControl().PrintingSystem = printingSystem;

            List<string> dialogs = CancelDialogs(() => printingSystem.ExecCommand(PrintingSystemCommand.ExportHtm));

            Assert.Equal(new[] { "HtmlExportOptionsForm" }, dialogs);
            // This mode is expected even though the dialog was closed with Cancel.
            Assert.Equal(HtmlExportMode.SingleFilePageByPage, printingSystem.ExportOptions.Html.ExportMode);
        }

        [Fact]
        public void HandlersAreRequiredAndAPrintingSystemOnlyWhenThereAreSome()
        {
            Assert.Throws<ArgumentNullException>(() => ReportHelper.AddCommandHandlersToPrintingSystem(null, new PrintingSystem()));
            Assert.Throws<ArgumentNullException>(() => ReportHelper.AddCommandHandlersToPrintingSystem(new List<ICommandHandler> { new ExportToPdfCommandHandler() }, null));
            // An empty handler list with no printing system returns without throwing; a null
            // system throws only when there are handlers to add.
            ReportHelper.AddCommandHandlersToPrintingSystem(new List<ICommandHandler>(), null);
        }

        public class MailSettingsOfTest : IMailSettingsAccessor
        {
            /// <summary>
            /// Each load stores the settings it returned, so the test can read the attachments the
            /// handler put on them.
            /// </summary>
            public static MailSettings Loaded;
            public MailSettings LoadMailSettings() => Loaded = new MailSettings("mail.example.test", 25, "it@example.test", "", "reports@example.test");
        }

        [Fact]
        public void ASentReportIsExportedToATemporaryFileAttachedToTheMailAndDeletedAfter()
        {
            // Registered first so the handler obtains its mail settings from this class.
            IocContainer.Register<IMailSettingsAccessor, MailSettingsOfTest>();
            var handler = new SendEmailCustomCommandHandler { ReportName = "Network Summary" };
            bool handled = false;

            // The mail sender stand-in sends nothing, so the error message box (Cancel: no options dialog) follows.
            List<string> dialogs = CancelDialogs(() => handler.HandleCommand(PrintingSystemCommand.SendXls, new object[0], new PrintControlOf { PrintingSystem = Document() }, ref handled));

            string attached = MailSettingsOfTest.Loaded.Attachments.Single();
            Assert.True(handled);
            Assert.Equal(new[] { "MessageBoxForm" }, dialogs);
            // The attachment name ends with the report name, its space turned into an underscore,
            // and the extension of the SendXls format.
            Assert.EndsWith("_Network_Summary.xls", attached);
            // Backslashes become slashes so GetDirectoryName splits the path here; a trailing
            // separator is added before comparing, since GetTempPath ends with one.
            Assert.Equal(Path.GetFullPath(Path.GetTempPath()), Path.GetFullPath(Path.GetDirectoryName(attached.Replace('\\', '/'))) + Path.DirectorySeparatorChar);
            // The file is gone once the send ends, even on the error path.
            Assert.False(File.Exists(attached));
        }

        [Fact]
        public void SendCommandsChooseTheirFormatAndTheDefaultMailSettingsAskForTheAlertingOptions()
        {
            Assert.Equal(FileFormat.PDF, SendEmailHelper.SetTargetFormat(PrintingSystemCommand.SendFile));
            Assert.Equal(FileFormat.IMG, SendEmailHelper.SetTargetFormat(PrintingSystemCommand.SendGraphic));
            // Host casing is ignored here: "LOCALHOST" with the Administrator sender counts, while
            // localhost with another sender does not.
            Assert.True(SendEmailHelper.CheckAdminLocalHost(new MailSettings("LOCALHOST", 25, "Administrator@localhost", "", ""), true));
            Assert.False(SendEmailHelper.CheckAdminLocalHost(new MailSettings("localhost", 25, "it@example.test", "", ""), true));
        }

        [Fact]
        public void AReportWhoseRowsCannotBeReadIsShownEmptyAndEndsItsGeneration()
        {
            using TestThreadContext context = TestThreadContext.Install();
            var display = new ReportDisplayControl();
            string completed = null;
            display.Completed += (id, shown, found) => completed = id + ":" + shown + "/" + found;
            var request = new ReportObject { ReportID = "R03_FullReport", ReportQuery = "SELECT 1" };

            display.OnGenerate(request);

            // The generation ends on this thread's message loop.
            for (int i = 0; i < 200 && completed == null; i++) { Application.DoEvents(); Thread.Sleep(50); }
            // Recorded as id:shown/found: no rows either way, and no report is kept.
            Assert.Equal("R03_FullReport:0/0", completed);
            Assert.Null(display.Report);
            Assert.False(request.InProgress);
        }
    }
}
