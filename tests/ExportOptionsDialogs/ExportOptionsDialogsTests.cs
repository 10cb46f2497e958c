/*
 * Tests the export helpers: joining per-page XLS files into one workbook, a landscape XLS export
 * run through its background-worker handler, and the PDF password editor driven through its modal
 * dialog. The workbook and export tests work in new folders with random names under the temp path,
 * so they share no files. The password test arms a Windows Forms timer before each editor call,
 * because the editor's dialog blocks the call until a timer tick sets its DialogResult.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ExportOptionsDialogs.Common.Native;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Design;
using ExportOptionsDialogs.PdfExportOptionsExtensions.Native;
using ExportOptionsDialogs.XlsExportOptionsExtensions.Native;
using Xunit;

namespace Tests.ExportOptionsDialogs
{
    public class ExportOptionsDialogsTests
    {
        /// <summary>
        /// Each call makes a new, empty folder with a random name, so page files from one test
        /// never mix with another's.
        /// </summary>
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void CombineWorkBooks_JoinsPagesInOrderAndRemovesThem()
        {
            string folder = NewFolder();
            // Pages are written out of order, and the expected text shows the join is by numeric
            // suffix with the bare name first: r, r1, r2, r10, not the string order r, r1, r10,
            // r2.
            foreach (string page in new[] { "r10", "r", "r2", "r1" })
                File.WriteAllText(Path.Combine(folder, page + ".xls"), page + "\n");
            // The target is in a second folder, so the check that the page folder ends empty is
            // not upset by the joined file.
            string target = Path.Combine(NewFolder(), "r.xls");

            ExcelEngine.CombineWorkBooks(target, "", folder, true);

            Assert.Equal("r\nr1\nr2\nr10\n", File.ReadAllText(target));
            Assert.Empty(Directory.GetFiles(folder));
        }

        // A single-file XLS export of a report with landscape pages goes page by page through the
        // temp folder and is joined into the chosen file.
        [Fact]
        public void XlsExport_LandscapeReportGoesPageByPage()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "doc.txt"), "Name\tValue\nPC1\t1\n");
            var printingSystem = new PrintingSystem();
            printingSystem.PageSettings.Landscape = true;
            printingSystem.LoadDocument(Path.Combine(folder, "doc.txt"));
            // Set before the handler is called, because the event arguments carry only the target
            // path.
            XlsExportExtension._printingSys = printingSystem;
            string target = Path.Combine(folder, "report.xls");

            var e = new DoWorkEventArgs(target);
            // The handler is called directly with a null sender, so no BackgroundWorker is
            // involved; the test expects the target path back in e.Result.
            XlsExportExtension.bw_DoWork(null, e);

            Assert.Equal(XlsExportMode.SingleFilePageByPage, printingSystem.ExportOptions.Xls.ExportMode);
            Assert.Equal(target, e.Result);
            Assert.Contains("PC1\t1", File.ReadAllText(target));
        }

        // The password editor edits a copy: Cancel keeps the options, OK writes the dialog's values.
        [Fact]
        public void PasswordEditor_ChangesOptionsOnlyOnOk()
        {
            var options = new PdfPasswordSecurityOptions { OpenPassword = "old" };

            // Armed before EditValue, because the editor shows its form modally and the call
            // returns only after the tick sets DialogResult.
            CloseNextDialog(DialogResult.Cancel);
            PdfPasswordSecurityOptionsEditor.EditValue(options);
            Assert.Equal("old", options.OpenPassword);

            CloseNextDialog(DialogResult.OK);
            Assert.Same(options, PdfPasswordSecurityOptionsEditor.EditValue(options));
            Assert.Equal("new", options.OpenPassword);
            Assert.Equal(PrintingPermissions.None, options.PermissionsOptions.PrintingPermissions);
        }

        // Types "new" into the first text box of the next editor dialog and closes it.
        static void CloseNextDialog(DialogResult result)
        {
            // Polls every 50 ms until the editor form is open; the timer is disposed on the first
            // tick that finds it, so each call answers only one dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<PdfPasswordSecurityEditorForm>().FirstOrDefault();
                if (form == null) return;
                timer.Dispose();
                // GetAll walks the whole control tree, so the first TextBox is found however
                // deeply panels nest it.
                GetAll(form).OfType<TextBox>().First().Text = "new";
                form.DialogResult = result;
            };
            timer.Start();
        }

        /// <summary>
        /// Depth-first: each control comes before its own children, and the recursion ends at
        /// controls with no children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> GetAll(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(GetAll(x)));
    }
}
