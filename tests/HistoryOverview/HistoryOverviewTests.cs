/*
 * Drives HistoryOverviewPanel end to end against a report catalogue written by the constructor.
 * xUnit builds a new instance for each test, so each test starts from the same catalogue entry,
 * whose period value is "1#", and Dispose restores the shipped catalogue and the registry Path
 * value. WaitFor pumps the message loop because loading and updating finish later; after about
 * five seconds (200 × 25 ms) it stops without failing and leaves the next asserts to catch a
 * timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HistoryOverview;
using Microsoft.Win32;
using ReporterOP;
using Xunit;

namespace Tests.HistoryOverview
{
    /// <summary>
    /// 082's history page: the history report's settings (period, grouping, categories) read
    /// from the report catalogue (written here to the data folder), described above the report
    /// shown by the display plug-in, and saved back when they are updated.
    /// </summary>
    public class HistoryOverviewTests : IDisposable
    {
        /// <summary>
        /// The data directory is the folder of the branding assembly, with a trailing separator so
        /// file names can be appended directly.
        /// </summary>
        static readonly string DataDir = Path.GetDirectoryName(typeof(global::Branding.BrandingFactory).Assembly.Location) + Path.DirectorySeparatorChar;
        static readonly string Catalogue = DataDir + global::ReporterOP.Consts.ReportsDataXML;
        /// <summary>
        /// The Path value the constructor replaces, or null if there was none, so Dispose can
        /// delete the value instead of leaving the test's path behind.
        /// </summary>
        readonly object savedPath;
        // The catalogue shipped in the data folder is put back afterwards.
        readonly byte[] shipped = File.Exists(Catalogue) ? File.ReadAllBytes(Catalogue) : null;

        public HistoryOverviewTests()
        {
            // Path is pointed at the data directory without its trailing separator; writing under
            // HKEY_LOCAL_MACHINE needs administrator rights.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security")) { savedPath = key.GetValue("Path"); key.SetValue("Path", DataDir.TrimEnd(Path.DirectorySeparatorChar)); }
            new Data
            {
                ReportsList =
                {
                    new ReportData
                    {
                        ID = "HID_AnalyzeHistory", Name = "History",
                        Filters = new List<ReportFilter> { new ReportFilter { DBField = "Date", Type = 8, PossibleValues = "IDS_LastDay;IDS_LastWeek;IDS_LastMonth;IDS_Custom", Value = "1#" } },
                        ReportItems = new List<ReportItem> { new ReportItem { ID = "IDS_CMP02_Users", Checked = true }, new ReportItem { ID = "IDS_CMP07_Shares" } },
                        Groupers = new List<ReportGrouper> { new ReportGrouper { ID = "Computer", Checked = true }, new ReportGrouper { ID = "Category" } }
                    }
                }
            }.SaveToXML(Catalogue);
        }

        public void Dispose()
        {
            // Put the shipped file back, or remove the test catalogue if there was none.
            if (shipped != null) File.WriteAllBytes(Catalogue, shipped); else File.Delete(Catalogue);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security")) { if (savedPath == null) key.DeleteValue("Path", false); else key.SetValue("Path", savedPath); }
        }

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        static void WaitFor(Func<bool> done)
        {
            // The condition is checked before each round, so one that is already true returns at
            // once.
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(25); }
        }

        /// <summary>The page, loaded: its settings panel filled and the history report asked for.</summary>
        static HistoryOverviewPanel Loaded()
        {
            var page = new HistoryOverviewPanel { Framework = new Tests.Operations.RecordingFramework() };
            // CreateControl makes the handles without showing a form, which is enough to start the
            // page's loading.
            page.CreateControl();
            // Loaded when the report display is shown.
            WaitFor(() => Find<Panel>(page, "pnlData").Controls.OfType<global::ReportPlugin.ReportDisplayControl>().Any(d => d.Visible));
            return page;
        }

        [Fact]
        public void TheHistoryOfTheSavedPeriodIsShownAndAnUpdatedPeriodIsSavedAndShown()
        {
            using TestThreadContext context = TestThreadContext.Install();
            HistoryOverviewPanel page = Loaded();
            Label description = Find<Label>(page, "lblDescription");

            Assert.Equal("History overview for the last week", description.Text);
            // Three period entries with index 1 selected, matching "1#", although the filter lists
            // four values; the custom date is chosen through rdCustomType instead.
            Assert.Equal((3, 1), (Find<ComboBox>(page, "cmbPeriod").Items.Count, Find<ComboBox>(page, "cmbPeriod").SelectedIndex));
            Assert.Single(page.Controls.Find("pnlData", true).Single().Controls.OfType<global::ReportPlugin.ReportDisplayControl>());

            Find<RadioButton>(page, "rdCustomType").Checked = true;
            Find<DateTimePicker>(page, "datePicker").Value = new DateTime(2026, 1, 2);
            Find<Button>(page, "btnUpdate").PerformClick();
            // The description changes only once the update has finished, so the test waits for its
            // new wording.
            WaitFor(() => description.Text.Contains("since"));


            Assert.Equal("History overview since " + new DateTime(2026, 1, 2).ToLongDateString(), description.Text);
            ReportFilter saved = Data.LoadFromXML(Catalogue).ReportsList.Single().Filters[0];
            // The saved value keeps the "index#date" form of "1#", now with index 3 and the chosen
            // date after the '#'.
            Assert.Equal(new DateTime(2026, 1, 2), DateTime.Parse(saved.Value.Split('#')[1]));
            Assert.Equal("3", saved.Value.Split('#')[0]);
        }

        [Fact]
        public void SettingsWithNoCategoryCheckedAreRefusedAndNotSaved()
        {
            using TestThreadContext context = TestThreadContext.Install();
            HistoryOverviewPanel page = Loaded();
            var categories = Find<global::DevExpress.XtraEditors.CheckedListBoxControl>(page, "chklbCategories");
            // Unchecking the one checked category leaves none; the period change gives the save
            // something new to write if it were accepted.
            categories.Items[0].CheckState = CheckState.Unchecked;
            Find<ComboBox>(page, "cmbPeriod").SelectedIndex = 2;

            var warnings = new List<string>();
            // Closes each modal form and records its title, since the warning would otherwise
            // block PerformClick.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { warnings.Add(box.Text); box.DialogResult = DialogResult.OK; } };
            timer.Start();
            Find<Button>(page, "btnUpdate").PerformClick();
            // Disposed once the click returns; any warning was shown and answered inside the
            // click.
            timer.Dispose();

            Assert.Single(warnings);
            // The catalogue still holds the constructor's "1#", so the period change to index 2
            // was not saved.
            Assert.Equal("1#", Data.LoadFromXML(Catalogue).ReportsList.Single().Filters[0].Value);
        }
    }
}
