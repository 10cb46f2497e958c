/*
 * Checks the texts, colours and enabled states the quick-start dialog derives from engine settings
 * files, and what it stores on closing. Open points the configuration store at a new temporary
 * folder before it builds the dialog. Engine then writes one XML file per store into that folder,
 * after construction and before Show, so the dialog must read them when it loads. StartupOption
 * reads back the option behind the dialog's check box after Close. The last test invokes the link
 * handlers by reflection and compares the requests a recording framework collected.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRMIMODULELib;
using QuickStartDialog;
using Tests.Operations;
using Xunit;

namespace Tests.QuickStartDialog
{
    public class DQuickStartTests
    {
        // The engine's settings the dialog reads, in the engine stand-in's storage format.
        static void Engine(string store, params string[] keyValues)
        {
            // Open only sets the path, so the folder is created by the first settings file written
            // into it.
            Directory.CreateDirectory(ConfigStore.DataFolder);
            // Arguments are key/value pairs, and a key's '/' parts become nested k elements:
            // "package/MSPATCHES_EN/Update", "1" gives
            // <item><k>package</k><k>MSPATCHES_EN</k><k>Update</k><v>1</v></item>. An odd last
            // argument is dropped by the integer division, and values are written unescaped.
            File.WriteAllText(Path.Combine(ConfigStore.DataFolder, store + ".xml"), "<engineconfig>" + string.Concat(Enumerable.Range(0, keyValues.Length / 2).Select(i =>
                "<item>" + string.Concat(keyValues[2 * i].Split('/').Select(k => "<k>" + k + "</k>")) + "<v>" + keyValues[2 * i + 1] + "</v></item>")) + "</engineconfig>");
        }

        static DQuickStart Open()
        {
            // A random folder per dialog keeps one test's settings from being read by another.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "qsd-tests-" + Path.GetRandomFileName());
            return new DQuickStart();
        }

        static T Find<T>(Control dialog, string name) where T : Control
        {
            // Searches every descendant control, and Single throws if the name is missing or used
            // twice.
            return (T)dialog.Controls.Find(name, true).Single();
        }

        static string StartupOption()
        {
            string value = null;
            // A new config object reads the value the dialog saved, from whatever data folder the
            // last Open set.
            new ScannerConfigClass().GetOption("NewScanAtStartup", ref value);
            return value;
        }

        [Fact]
        public void Load_ShowsEachStepAsConfigured_AndClosingSavesTheStartupChoice()
        {
            DQuickStart dialog = Open();
            Engine("database", "DataBaseType", "1", "SqlServer", "db1");
            Engine("schedulescan", "MailTo", "a@b.c", "MailFrom", "s@b.c", "MailServer", "smtp.b.c", "MailPort", "25");
            Engine("updates", "CheckForNewBuildsAtStartup", "0", "UseAlternativeUrl", "0", "RecurrenceType", "0", "RecurrenceTime", "3:00:00 pm",
                "package/MSPATCHES_EN/Update", "1", "package/MSPATCHES_EN/ManualUpdate", "1");
            Engine("scanner", "NewScanAtStartup", "0");

            dialog.Show();
            LinkLabel database = Find<LinkLabel>(dialog, "linklblConfigureDatabase");
            Assert.Equal("Microsoft SQL Server database", database.Text);
            Assert.Equal(Color.RoyalBlue, database.LinkColor);
            Assert.Equal("Mail server settings configured", Find<LinkLabel>(dialog, "linklblConfigureAlertOpt").Text);
            Assert.Equal("Program updates configured", Find<LinkLabel>(dialog, "linklblConfigurePatchOptions").Text);
            Assert.Equal("Patch updates download daily at 3:00 PM, as by default.", Find<Label>(dialog, "lblStepThreeDescription").Text);
            Assert.True(Find<Button>(dialog, "btnStart").Enabled);
            CheckBox showAtStartup = Find<CheckBox>(dialog, "chkShowDialog");
            // Unticked because the scanner store holds "0"; ticking it and closing must store "1".
            Assert.False(showAtStartup.Checked);

            showAtStartup.Checked = true;
            dialog.Close();
            Assert.Equal("1", StartupOption());
        }

        [Fact]
        public void WithoutDatabase_LinksAskForConfiguration_AndTheDialogStaysForTheNextStart()
        {
            DQuickStart dialog = Open();
            // Another language's patches count as configured, but not as the default settings.
            Engine("updates", "package/MSPATCHES_DE/Update", "1", "package/MSPATCHES_DE/ManualUpdate", "1");

            dialog.Show();
            LinkLabel database = Find<LinkLabel>(dialog, "linklblConfigureDatabase");
            Assert.Equal("Click to configure", database.Text);
            Assert.Equal(Color.Red, database.LinkColor);
            Assert.Equal("Click to configure", Find<LinkLabel>(dialog, "linklblConfigureAlertOpt").Text);
            Assert.Equal("Patch updates download on a schedule of your own.", Find<Label>(dialog, "lblStepThreeDescription").Text);
            Assert.False(Find<Button>(dialog, "btnStart").Enabled);

            // Even unticked, closing stores "1": without a database the dialog is kept for the
            // next start.
            Find<CheckBox>(dialog, "chkShowDialog").Checked = false;
            dialog.Close();
            Assert.Equal("1", StartupOption());
        }

        [Fact]
        public void ConfigureLinks_AskTheMatchingModule()
        {
            DQuickStart dialog = Open();
            RecordingFramework framework = new RecordingFramework();
            dialog.Framework = framework;
            // Handlers are called with null sender and arguments, so they must not use either.
            foreach (string handler in new[] { "linklblConfigureDatabase_LinkClicked", "linklblConfigurePatchOptions_LinkClicked", "linklblConfigureAlertOptions_LinkClicked" })
                typeof(DQuickStart).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });

            // Each request is recorded as "caller>module:method", in the order the handlers ran.
            Assert.Equal(new[] { "quickstartdialog>MaintenanceUI:request", "quickstartdialog>ProgramUpdatesUI:request", "quickstartdialog>AlerterOptionsUI:request" }, framework.Requests);
            // The dialog was never shown, so it is disposed rather than closed.
            dialog.Dispose();
        }
    }
}
