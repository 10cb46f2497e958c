/*
 * Tests the patch approval page, its options and view dialogs, the scheduled-scan list and the
 * automatic approval tree. xUnit builds a new instance for each test, so every test gets its own
 * temporary configuration folder. The constructor points both configuration stores at it and notes
 * whether the database folder already existed. Dispose deletes any database file a test created,
 * removes that folder only when it was absent before, and restores both store paths. Options and
 * Scan write settings through the configuration objects before a page or dialog reads them.
 * Reflection helpers reach private controls and handlers, and a shared recording framework
 * captures the page's requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CRMIMODULELib;
using RemediationDeployment;
using Tests.Operations;
using Utils.RemediationDeployment;
using Xunit;
using Engine = CrmiModuleLib;

namespace Tests.RemediationDeployment
{
    /// <summary>
    /// 108's patch auto-deployment page and its dialogs (under Xvfb). Approvals, auto-approval
    /// options and scheduled scans are kept by the engine's configuration objects (the stand-in's
    /// store, in a folder of this test's own). The patch list comes from the patch management
    /// Access database, which is not here: the page is handed the rows its loader would queue.
    /// </summary>
    public class RemediationDeploymentTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Both paths are kept before the constructor changes them, so Dispose can put them back.
        /// </summary>
        readonly string savedOld = ConfigStore.DataFolder, savedNew = Engine.ConfigStore.DataFolder;
        /// <summary>
        /// The location whose existence decides whether the page sees a patch database; it lies in
        /// the real data directory, not the temporary one.
        /// </summary>
        readonly string mdb = Path.Combine(Utils.ProductDirectories.GetDataDir(), "PatchManagement",
            LsapiDotnet.BrandingLsapi.LoadBrandingString(6) + "_" + LsapiDotnet.BrandingLsapi.LoadBrandingString(8) + "_patchmngmt.mdb");
        readonly RecordingFramework framework = new RecordingFramework();
        readonly bool hadFolder;

        public RemediationDeploymentTests()
        {
            hadFolder = Directory.Exists(Path.GetDirectoryName(mdb));
            // The chained assignment gives both configuration stores the same folder.
            ConfigStore.DataFolder = Engine.ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "remediationdeployment-tests-" + Path.GetRandomFileName());
        }

        public void Dispose()
        {
            if (File.Exists(mdb)) File.Delete(mdb);
            // Deletes the folder only when this run created it, so a folder that was already there
            // is kept.
            if (!hadFolder && Directory.Exists(Path.GetDirectoryName(mdb))) Directory.Delete(Path.GetDirectoryName(mdb));
            ConfigStore.DataFolder = savedOld;
            Engine.ConfigStore.DataFolder = savedNew;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        /// <summary>
        /// Looks a method up by name alone, so an overloaded name would raise
        /// AmbiguousMatchException.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        static void Options(string msPatches, string msSPs, string nonMs)
        {
            var config = new AutoremediationConfigClass();
            config.SetProperty("AutoApprovePatches", msPatches);
            config.SetProperty("AutoApproveServicePacks", msSPs);
            config.SetProperty("AutoApproveNonMsPatches", nonMs);
            // Saves so that the page's own configuration object reads these values.
            config.SaveConfig();
        }

        /// <summary>
        /// Each page is new, but all of them report to the same framework.
        /// </summary>
        CPatchApproval Page() => new CPatchApproval { Framework = framework };

        [Fact]
        public void Refresh_WithoutThePatchDatabase_DisablesTheListAndReportsNothingToApprove()
        {
            CPatchApproval page = Page();
            framework.Requests.Clear();
            page.OnRequest("ScheduleScanUI", "Refresh");

            Assert.Equal("The patch management database is not installed.", Field<Label>(page, "lblAutoApproveInfo").Text);
            Assert.False(Field<Control>(page, "dgvItems").Enabled);
            // Without the database the page still reports the all-approved state to the scan page.
            Assert.Equal(new[] { "idOperationsDeploy>ScheduleScanUI:PatchApprovalState_AllApproved" }, framework.Requests.ToArray());
        }

        [Fact]
        public void Refresh_WhenEverythingIsApprovedAutomatically_LoadsNoPatches()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(mdb));
            // An empty file is enough for the existence check, since everything being
            // auto-approved means it is never opened.
            File.WriteAllText(mdb, "");
            Options("1", "1", "1");
            CPatchApproval page = Page();
            framework.Requests.Clear();
            page.OnRequest("ScheduleScanUI", "Refresh");

            Assert.Equal("All patches and service packs are approved automatically.", Field<Label>(page, "lblAutoApproveInfo").Text);
            // No load was started, so the loader is idle at once.
            Assert.False(Field<BackgroundWorker>(page, "backgroundWorkerLoadPatches").IsBusy);
            Assert.Equal(new[] { "idOperationsDeploy>ScheduleScanUI:PatchApprovalState_AllApproved" }, framework.Requests.ToArray());
            Assert.Equal(false, page.OnRequest("ScheduleScanUI", "CheckUnapprovedPatches"));
        }

        [Theory]
        // Microsoft patches and service packs approved automatically: only non-Microsoft patches
        // (names not starting with a digit) are listed.
        [InlineData("1", "1", "0", "5", "123456", true)]
        [InlineData("1", "1", "0", "5", "ABC-1", false)]
        // only Microsoft patches approved automatically: service packs (type 9) and non-Microsoft
        // patches are listed
        [InlineData("1", "0", "0", "9", "123456", false)]
        [InlineData("1", "0", "0", "5", "123456", true)]
        [InlineData("0", "0", "0", "9", "123456", false)]
        public void LoadedRows_SkipTheKindsApprovedAutomatically(string msPatches, string msSPs, string nonMs, string type, string qNumber, bool skipped)
        {
            Options(msPatches, msSPs, nonMs);
            CPatchApproval page = Page();
            // Second row: "ABC-1" starts with a letter, so it is a non-Microsoft patch, and the
            // third option is "0", so it is not auto-approved and stays listed (false).
            Assert.Equal(skipped, Call(page, "IsAutoApproved", type, qNumber));
        }

        /// <summary>
        /// patchUID joins title and index, "KB1_0", which is the key the approvals are stored
        /// under.
        /// </summary>
        static TPatchItem Patch(string title, string index) =>
            new TPatchItem { title = title, superSedIndex = index, patchUID = title + "_" + index, bid = "", qNumber = "", datePosted = "2010-03-09", severity = Commons.QSEVERITY_LOW, approvedString = "Not approved" };

        [Fact]
        public void ApproveSelected_StoresTheApprovals_AndRemoveTakesThemBack()
        {
            CPatchApproval page = Page();
            var queue = Field<Queue<TPatchItem>>(page, "queuePatches");
            foreach (TPatchItem patch in new[] { Patch("KB1", "0"), Patch("KB2", "1"), Patch("KB3", "0") }) queue.Enqueue(patch);
            // Clears the list so that the grid ends up holding only the three queued rows.
            Field<System.Collections.IList>(page, "listPatches").Clear();
            // A progress report of 100 makes the page move the queued rows into its list and grid.
            Call(page, "backgroundWorkerLoadPatches_ProgressChanged", null, new ProgressChangedEventArgs(100, null));
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewItemList");
            var patches = Field<List<TPatchItem>>(page, "listPatches");
            Assert.Equal(3, grid.RowCount);
            // Moving the rows sets the severity text, here "Low" for the low severity constant.
            Assert.Equal("Low", patches[0].severityString);

            grid.ClearSelection();
            // Locates the row by its title, searching from row 0.
            grid.SelectRow(grid.LocateByValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(page, "colItemTitle"), "KB1"));
            grid.SelectRow(grid.LocateByValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(page, "colItemTitle"), "KB2"));
            Call(page, "actionApprove_LinkClicked", null, null);

            // Only the two selected rows are stored as approved; KB3 stays 0.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { "KB1_0", "KB2_1", "KB3_0" }.Select(p => new AutoremediationConfigClass().PatchApproved(p)));
            Assert.Equal("Approved", patches.Single(p => p.title == "KB2").approvedString);
            Call(page, "SetApproveState");
            // KB3 is still unapproved, so the page reports that patches wait for approval.
            Assert.Equal(true, page.OnRequest("ScheduleScanUI", "CheckUnapprovedPatches"));

            grid.ClearSelection();
            grid.SelectRow(grid.LocateByValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(page, "colItemTitle"), "KB2"));
            Call(page, "actionRemoveApproval_LinkClicked", null, null);
            // Only the selected KB2 loses its approval.
            Assert.Equal(0, new AutoremediationConfigClass().PatchApproved("KB2_1"));
        }

        [Fact]
        public void OptionsDialog_ShowsAndStoresTheAutoApprovalOptions()
        {
            Options("1", "0", "0");
            using (var dialog = new DPatchApprovalOptions())
            {
                dialog.Show();
                Assert.True(Field<CheckBox>(dialog, "chkAutoApproveMsPatches").Checked);
                Assert.False(Field<CheckBox>(dialog, "chkAutoApproveNonMsPatches").Checked);
                // Loading the stored options does not count as a change.
                Assert.False(dialog.IsDirty);
                Field<CheckBox>(dialog, "chkAutoApproveNonMsPatches").Checked = true;
                Field<CheckBox>(dialog, "chkSendMail").Checked = true;
                // The result is set to OK before Close, as a user's OK would be.
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
            }
            var config = new AutoremediationConfigClass();
            // The two ticked boxes are stored as "1", while the service pack option keeps its "0".
            Assert.Equal(new[] { "1", "0", "1", "1" }, new[] { "AutoApprovePatches", "AutoApproveServicePacks", "AutoApproveNonMsPatches", "EmailOnNewPatches" }
                .Select(name => { config.GetProperty(name, out string value); return value; }));
        }

        [Fact]
        public void ViewDialog_StoresTheViewMode_AndApplyRefreshesThePageOnlyAfterAChange()
        {
            // This type comes from the second configuration library, whose store shares the folder
            // set in the constructor.
            var config = new Engine.AutoremediationConfigClass();
            config.SetProperty("ViewMode", "Scans");
            config.SaveConfig();
            CPatchApproval page = Page();
            // The dialog is given the page so that Apply can refresh it.
            using (var dialog = new DOptions { parent = page })
            {
                dialog.Show();
                Assert.True(Field<RadioButton>(dialog, "radioShowFromScans").Checked);
                Field<RadioButton>(dialog, "radioShowAll").Checked = true;
                framework.Requests.Clear();
                Field<Button>(dialog, "btnApply").PerformClick();
                Field<Button>(dialog, "btnApply").PerformClick();
                // the page reloads once; a second Apply without a change does not reload it again
                Assert.Equal(new[] { "idOperationsDeploy>ScheduleScanUI:PatchApprovalState_AllApproved" }, framework.Requests.ToArray());
                dialog.Close();
            }
            new Engine.AutoremediationConfigClass().GetProperty("ViewMode", out string mode);
            // The radio button's choice is stored as "All".
            Assert.Equal("All", mode);
        }

        static void Scan(ScheduleScanConfigClass scans, string target, string profile, string patches, string sps, int recurrence = 0, string date = "")
        {
            // AddComputer returns the new scan's id through the ref argument, and every later
            // setting uses that id.
            uint id = 0;
            scans.AddComputer(target, ref id);
            scans.SetComputerValue(id, "profile", profile);
            scans.SetComputerValue(id, "autodeploy_patches", patches);
            scans.SetComputerValue(id, "autodeploy_SP", sps);
            scans.SetComputerValue(id, "enabled", "1");
            scans.SetRecurrenceType(id, recurrence);
            scans.SetRecurrenceDate(id, date);
        }

        [Fact]
        public void ScheduledScansDialog_ListsTheScansThatDeployPatchesWithAPatchCheckingProfile()
        {
            Directory.CreateDirectory(ConfigStore.DataFolder);
            // Writes two profile entries by hand, each keyed profile, name and description, into
            // the profiles store.
            new XDocument(new XElement("engineconfig", new[] { "Full", "Light" }.Select(p =>
                new XElement("item", new XElement("k", "profile"), new XElement("k", p), new XElement("k", "description"), new XElement("v", "")))))
                .Save(Path.Combine(ConfigStore.DataFolder, "profiles.xml"));
            var options = new OptionConfigClass();
            foreach (string profile in new[] { "Full", "Light" })
            {
                options.SetProfile(profile, 0);
                // Only the Full profile checks for security packs, so scans using Light are
                // expected to be left out.
                options.SetString("PMCheckSecurityPacks", profile == "Full" ? "1" : "0");
            }
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "PC2", "Full", "0", "1");
            Scan(scans, "PC1", "Full", "1", "1");
            Scan(scans, "PC3", "Light", "1", "0");
            Scan(scans, "PC4", "Full", "0", "0");
            // PC5 has the Full profile and deploys patches, but with recurrence -1 and this date
            // it is not expected in the list.
            Scan(scans, "PC5", "Full", "1", "0", -1, "2020-01-01");
            scans.SaveUpdates();

            // 009 holds a dialog of the same name: this part's one is reached through its assembly
            Type type = typeof(CPatchApproval).Assembly.GetType("AutoUninstallValidation.ApplicabaleScheduleScans");
            using (var dialog = (Form)Activator.CreateInstance(type))
            {
                // Fills listSchedScans from the stored scans and profiles.
                type.GetMethod("InitialDbCheck").Invoke(dialog, null);
                // PC2 was added before PC1 but is expected second; PC3 (Light profile) and PC4
                // (deploys nothing) are absent.
                Assert.Equal(new[] { "PC1:Approved patches and service packs", "PC2:Approved service packs" },
                    ((System.Collections.IEnumerable)type.GetField("listSchedScans").GetValue(dialog)).Cast<object>()
                        .Select(s => s.GetType().GetField("scanTarget").GetValue(s) + ":" + s.GetType().GetField("deploys").GetValue(s)));
            }
        }

        static bool[] Setting(string vendor, string product)
        {
            var c = new Engine.AutoremediationConfigClass();
            bool[] v = new bool[9];
            // Reads the nine approval flags stored for a vendor and product into one array, in
            // argument order.
            c.GetAutoApprovalSetting(vendor, product, ref v[0], ref v[1], ref v[2], ref v[3], ref v[4], ref v[5], ref v[6], ref v[7], ref v[8]);
            return v;
        }

        [Fact]
        public void AutoApprovalTree_JoinsScannedAndStoredProducts_AndApprovesByFixType()
        {
            var config = new Engine.AutoremediationConfigClass();
            // Empty vendor and product make the root row, with every flag off.
            config.SetAutoApprovalSetting("", "", false, false, false, false, false, false, false, false, false);
            config.SetAutoApprovalSetting("Acme", "", true, false, false, false, false, false, false, false, false);
            // Acme's Tool product turns on only its sixth flag, while the Acme vendor row has its
            // first.
            config.SetAutoApprovalSetting("Acme", "Tool", false, false, false, false, false, true, false, false, false);
            config.SaveConfig();
            var tree = new PatchApproval_Automatic();
            // a patch of a Linux distribution (it has a bulletin id) adds its vendor and product
            using (TestThreadContext.Install())
            tree.LoadData(new List<TPatchItem> { new TPatchItem("USN-1", "openssl", Commons.OSVRT_IMPORTANT, "", "", "", PatchState.Undefined, "", "", "5", "Ubuntu 20.04", "Canonical", "", "", false) });

            // A node's ID joins vendor and product, and its ParentID is the vendor, or "0" for a
            // vendor node: "CanonicalUbuntu 20.04" sits under "Canonical".
            Assert.Equal(new[] { "Canonical|0", "CanonicalUbuntu 20.04|Canonical", "Acme|0", "AcmeTool|Acme" },
                Field<List<AutoApprovalData>>(tree, "AutoApprovalNodes").Select(n => n.ID + "|" + n.ParentID));
            TPatchItem Item(string vendor, string product, string type, int severity) => new TPatchItem { Vendor = vendor, Product = product, Type = type, severity = severity };
            Assert.True(tree.IsAutoApproved(Item("Acme", "Tool", "7", 0)));      // update, set on the product
            Assert.False(tree.IsAutoApproved(Item("Acme", "Tool", "5", 0)));     // the vendor's critical security setting is not the product's
            Assert.True(tree.IsAutoApproved(Item("Acme", "", "5", 0)));
            Assert.False(tree.IsAutoApproved(Item("Canonical", "Ubuntu 20.04", "5", 1)));
            Assert.False(tree.IsAutoApproved(Item("Other", "X", "7", 0)));
            // The scanned product has no stored setting, so all nine flags read false.
            Assert.Equal(new bool[9], Setting("Canonical", "Ubuntu 20.04"));

            // a header box sets its column on every row and is saved at once
            Field<CheckBox>(tree, "headerCheckBox_SecLow").Checked = true;
            // The low-severity header now approves a type 5 patch of severity 3 on the scanned
            // product.
            Assert.True(tree.IsAutoApproved(Item("Canonical", "Ubuntu 20.04", "5", 3)));
            Assert.True(Setting("Canonical", "Ubuntu 20.04")[3]);
            // The root row got the same flag, so the header box reached every row, not just those
            // the scan added.
            Assert.True(Setting("", "")[3]);
        }
    }
}
