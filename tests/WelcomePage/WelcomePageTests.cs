/*
 * Drives the welcome page as a WinForms control without showing it. Requests the page sends to
 * other modules go to a RecordingFramework, and the test then reads them back. The page's private
 * fields, controls and methods are reached through reflection. Initialized points ConfigStore at a
 * fresh temp folder, sends the page its Initialize request, and pumps the message loop until the
 * background load is done and news is shown. The tests then check the risk level, the news list
 * built from the update history, the modules that the option tiles open, and the text file
 * SaveCustomScanTarget writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using computergroupproperties;
using CrmiModuleLib;
using Tests.Operations;
using WelcomePage;
using Xunit;

namespace Tests.WelcomePage
{
    public class WelcomePageTests
    {
        /// <summary>
        /// Reads a private instance field by name; GetField returns null for a wrong name, so a
        /// typo fails here with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// Runs Application.DoEvents every 10 ms so that handlers posted to this thread, such as a
        /// BackgroundWorker's completion, can run.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            // The final check fails the test when the 20-second limit passes before the condition
            // holds, instead of waiting forever.
            Assert.True(done());
        }

        // The page after its Initialize request: the engine stand-in offers the MSDE back-end switch
        // (so a page past the licence gate would ask MaintenanceUI for it).
        static MainPage Initialized(RecordingFramework framework)
        {
            using TestThreadContext context = TestThreadContext.Install();
            // A random folder name per call keeps each test's configuration apart from the others.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "welcomepage-tests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(ConfigStore.DataFolder);
            File.WriteAllText(Path.Combine(ConfigStore.DataFolder, "database.xml"), "<engineconfig><item><k>DataBaseType</k><v>2</v></item></engineconfig>");
            MainPage page = new MainPage { Framework = framework };
            page.OnLoad();
            // The first two arguments name the node and its path; the third is the command the
            // page handles.
            page.OnRequest("idHome", "idHome\\idWelcomePage", "Initialize");
            // Both conditions are awaited, so the asserts that follow see the finished load and a
            // filled news list.
            Pump(() => !Field<System.ComponentModel.BackgroundWorker>(page, "backgroundLoad").IsBusy && News(page).Any());
            return page;
        }

        // Top to bottom: each item is docked above the ones added before it.
        static List<string> News(MainPage page) =>
            Field<Panel>(Field<Control>(page, "latestNews1"), "pnlNews").Controls.Cast<NewsControl>().Reverse().Select(n => n.Description).ToList();

        /// <summary>
        /// The Update folder next to the assembly that holds BrandingFactory.
        /// </summary>
        static string UpdateDir => Path.Combine(Path.GetDirectoryName(typeof(global::Branding.BrandingFactory).Assembly.Location), "Update");

        [Fact]
        public void Initialize_ShowsLevelAndNews_AndTheRefusedLicenceStartsNoFirstScan()
        {
            RecordingFramework framework = new RecordingFramework();
            // The bulletins file sits next to that assembly, in the parent folder of UpdateDir.
            string bulletins = Path.Combine(Path.GetDirectoryName(UpdateDir), "toolcfg_bulletinignore.xml");
            File.WriteAllText(bulletins, "<hosts/>");
            MainPage page = Initialized(framework);
            // The ignored-bulletins import runs after the licence check, whatever the licence: an
            // empty list is imported at once and its file removed.
            Pump(() => !File.Exists(bulletins));

            Control level = Field<Control>(page, "vulnerabilityLevel1");
            // RiskLevelText is read through reflection because the control's type is not
            // referenced here.
            Assert.Equal("Risk Level: Not Available", level.GetType().GetProperty("RiskLevelText").GetValue(level));
            Assert.Equal(3, News(page).Count);

            // After the page has been initialized, the test expects RefreshLicenseData to send no
            // request and to leave the imported-settings option empty.
            page.OnRequest("idHome", "idHome\\idWelcomePage", "RefreshLicenseData");
            Assert.Empty(framework.Requests);
            string imported = null;
            new ScannerConfigClass().GetOption("ImportedSettingsFromOldVersion", ref imported);
            Assert.Equal("", imported);
        }

        [Fact]
        public void Refresh_ShowsTheNewsOfSuccessfulUpdatesSinceInstall_ToppedUpWithStandardNews()
        {
            MainPage page = Initialized(new RecordingFramework());
            // Literal slashes in the format keep the culture's date separator out of the text;
            // tomorrow's date keeps this session later than the install, as the test name
            // requires.
            string tomorrow = DateTime.Today.AddDays(1).ToString("dd'/'MM'/'yyyy") + " 10:00";
            string history = Path.Combine(UpdateDir, "updatehistory.xml");
            Directory.CreateDirectory(UpdateDir);
            // The recent session holds one successful update with a duplicate headline and a blank
            // one, plus a failed update; a second session with an early date holds older news.
            File.WriteAllText(history,
                "<UpdatesHistoryLog>" +
                "<Session performed=\"" + tomorrow + "\" status=\"1\">" +
                "<Update name=\"vuln\" status=\"1\"><UpdateNews><News><Description>New checks</Description><Url>http://127.0.0.1/a</Url></News>" +
                "<News><Description>New checks</Description><Url>http://127.0.0.1/a</Url></News>" +
                "<News><Description> </Description><Url /></News></UpdateNews></Update>" +
                "<Update name=\"patch\" status=\"2\"><UpdateNews><News><Description>Failed download</Description><Url /></News></UpdateNews></Update>" +
                "</Session>" +
                "<Session performed=\"01/01/2000 10:00\" status=\"1\"><Update name=\"old\" status=\"1\"><UpdateNews><News><Description>Old news</Description><Url /></News></UpdateNews></Update></Session>" +
                "</UpdatesHistoryLog>");
            try
            {
                page.OnRequest("idHome", "idHome\\idWelcomePage", "Refresh");
                List<string> news = News(page);
                // Three entries are expected, with the successful update's headline first, and
                // neither the failed update's news nor the earlier session's news among them.
                Assert.Equal(3, news.Count);
                Assert.Equal("New checks", news[0]);
                Assert.DoesNotContain("Failed download", news);
                Assert.DoesNotContain("Old news", news);
            }
            finally
            {
                // The history file is deleted even when an assert fails, so other tests do not
                // read it.
                File.Delete(history);
            }
        }

        [Fact]
        public void OptionTiles_OpenTheDashboardAgentsScanAndRemediationModules()
        {
            RecordingFramework framework = new RecordingFramework();
            MainPage page = new MainPage { Framework = framework };
            // OnClick is protected, so each tile is clicked by invoking it through reflection.
            foreach (string tile in new[] { "pbOption1", "pbOption2", "pbOption3", "pbOption4" })
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(page, tile), new object[] { EventArgs.Empty });

            // Each recorded request reads "source>target:command"; the third and fourth tiles are
            // expected to send the same scan request.
            Assert.Equal(new[]
            {
                "WelcomePage>" + global::ManagedCoreOP.Utils.Mod_Dashboard_OverviewFramework.Path + ":SelectNodes",
                "WelcomePage>" + global::ManagedCoreOP.Utils.Mod_Config_ManageAgents.Path + ":",
                "WelcomePage>StartScanUI:LaunchNewAuditNow",
                "WelcomePage>StartScanUI:LaunchNewAuditNow",
                "WelcomePage>" + global::ManagedCoreOP.Utils.Mod_Action_Remediate.Path + ":",
            }, framework.Requests);
        }

        [Fact]
        public void CustomScanTarget_IsSavedOneRuleALine_WithPrefixesAndExceptions()
        {
            MainPage page = new MainPage();
            string file = Path.Combine(Path.GetTempPath(), "welcomepage-target-" + Path.GetRandomFileName() + ".txt");
            Func<int, string, DeployAgentRule> rule = (type, value) => new DeployAgentRule { RuleTypeIndex = type, RuleValue = value };
            // The rule lists are private, so they are set through reflection rather than through
            // the dialogs that normally fill them.
            typeof(MainPage).GetField("listUsedRules", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, new List<DeployAgentRule>
            {
                rule(RuleTypeIndexes.IDC_ComputerRule, "pc1"), rule(RuleTypeIndexes.IDC_DomainRule, "corp"),
                rule(RuleTypeIndexes.IDC_OURule, "OU=Labs"), rule(RuleTypeIndexes.IDC_FileBased, "c:\\list.txt"),
            });
            typeof(MainPage).GetField("listExceptRules", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, new List<DeployAgentRule>
            {
                rule(RuleTypeIndexes.IDC_IPAddressRule, "10.0.0.5"), rule(RuleTypeIndexes.IDC_DomainRule, "guests"),
            });
            // The file starts with other text, to show that saving replaces its contents.
            File.WriteAllText(file, "stale");

            typeof(MainPage).GetMethod("SaveCustomScanTarget", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { file });

            // Computer and IP values are written bare, other rules get a type prefix, and every
            // exception is prefixed with "-", each rule on a line of its own.
            Assert.Equal(new[] { "pc1", "domain:corp", "ou:OU=Labs", "file:c:\\list.txt", "-10.0.0.5", "-domain:guests" }, File.ReadAllLines(file));
            File.Delete(file);
        }
    }
}
