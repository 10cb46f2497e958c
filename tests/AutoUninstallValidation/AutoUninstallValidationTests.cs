/*
 * Tests the dialog that lists scheduled scans able to auto-uninstall validated applications. The
 * constructor removes a temporary folder and points ConfigStore.DataFolder at it, and Dispose
 * restores the previous folder. Each test stores profile applications with App and scans with
 * Scan, calls SaveUpdates, and hands the dialog its validated applications through Dialog. It then
 * calls InitialDbCheck, presses the dialog's buttons or invokes its private column-click handler,
 * and reads listSchedScans or ssIdToOpen.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoUninstallValidation;
using CRMIMODULELib;
using Xunit;

namespace Tests.AutoUninstallValidation
{
    // The applications and scheduled scans are read from the engine's configuration objects,
    // kept by the stand-in in a folder of this test's own.
    public class AutoUninstallValidationTests : IDisposable
    {
        /// <summary>
        /// Every instance uses the same folder, so the constructor has to clear it before each
        /// test.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "autouninstallvalidation-tests");
        /// <summary>
        /// Read before the constructor changes it, so Dispose can restore it.
        /// </summary>
        readonly string saved = ConfigStore.DataFolder;

        public AutoUninstallValidationTests()
        {
            // Clears scans and applications left by an earlier test before any configuration
            // object writes into this folder.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            ConfigStore.DataFolder = folder;
        }

        public void Dispose() => ConfigStore.DataFolder = saved;

        /// <summary>
        /// The version and publisher setters act on the application just added, so they must follow
        /// AddApplicationByProfile.
        /// </summary>
        static void App(string profile, string name, string version, string publisher)
        {
            var apps = new ApplicationsConfigClass();
            apps.AddApplicationByProfile(name, profile);
            apps.SetCurrentApplicationVersion(version);
            apps.SetCurrentApplicationPublisher(publisher);
        }

        /// <summary>
        /// Adds one scan target and sets its values through the id that AddComputer returns by ref;
        /// some settings are computer values and others typed data values. The caller must call
        /// SaveUpdates on the same object afterwards, as every test does.
        /// </summary>
        static void Scan(ScheduleScanConfigClass scans, string target, string profile, string autoUninstall, string enabled = "1", string runOnce = "0", string lastScan = "")
        {
            uint id = 0;
            scans.AddComputer(target, ref id);
            scans.SetComputerValue(id, "profile", profile);
            scans.SetComputerValue(id, "autouninstall_applications", autoUninstall);
            scans.SetComputerValue(id, "enabled", enabled);
            scans.SetDataValue(id, "Description", "text", target + " scan");
            scans.SetDataValue(id, "Interval", "runOnce", runOnce);
            scans.SetDataValue(id, "Last_scan", "date", lastScan);
        }

        /// <summary>
        /// The validated applications go straight into listAllValidApps, which InitialDbCheck and
        /// the buttons read.
        /// </summary>
        static ApplicabaleScheduleScans Dialog(params TValidatedApp[] apps)
        {
            var dialog = new ApplicabaleScheduleScans();
            dialog.listAllValidApps.AddRange(apps);
            return dialog;
        }

        [Fact]
        public void InitialDbCheck_ListsTheScansThatUninstallAValidatedApplication()
        {
            App("Strict", "Foo", "1.0", "Acme");
            var scans = new ScheduleScanConfigClass();
            // A scan of PC1 with profile Strict and auto-uninstall on; by default it is enabled
            // and not run-once.
            Scan(scans, "PC1", "Strict", "1");
            scans.SaveUpdates();
            var dialog = Dialog(new TValidatedApp { name = "Foo", version = "1.0", publisher = "Acme" });

            // Gives 1 when asked for Foo, while the next test gets 0 for Bar even though a scan is
            // still listed, so the result is not the list's length.
            Assert.Equal(1, dialog.InitialDbCheck("Foo"));

            TSchedScans scan = Assert.Single(dialog.listSchedScans);
            Assert.Equal(new[] { "PC1", "Strict", "Foo (Version: 1.0, Publisher: Acme)", "PC1 scan" }, new[] { scan.scanTarget, scan.profile, scan.apps, scan.description });
            Assert.True(scan.state);
        }

        // Left out: scans without auto-uninstall, of a profile that holds no validated application,
        // run-once scans that already ran; a disabled scan is listed as disabled.
        [Fact]
        public void InitialDbCheck_LeavesOutScansThatWouldNotUninstall()
        {
            // The validated Foo matches Foo Pro in Strict, so Strict holds a validated
            // application; Bar in Other matches none.
            App("Strict", "Foo Pro", "1.0", "Acme");
            App("Other", "Bar", "2", "Acme");
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "NoAuto", "Strict", "0");
            Scan(scans, "OtherProfile", "Other", "1");
            Scan(scans, "RanOnce", "Strict", "1", runOnce: "1", lastScan: "2024-01-01");
            // Disabled but otherwise eligible, so it stays in the list with its state set to
            // false.
            Scan(scans, "Disabled", "Strict", "1", enabled: "0");
            scans.SaveUpdates();
            var dialog = Dialog(new TValidatedApp { name = "Foo", version = "1.0", publisher = "Acme" });

            Assert.Equal(0, dialog.InitialDbCheck("Bar"));

            TSchedScans scan = Assert.Single(dialog.listSchedScans);
            // Of the four scans, only the disabled one is left.
            Assert.Equal("Disabled", scan.scanTarget);
            Assert.False(scan.state);
        }

        [Fact]
        public void GetAppAsOneString_AddsOnlyTheKnownDetails()
        {
            // A detail is added only when it is non-empty; with both details present it reads
            // "(Version: v, Publisher: p)", as in the first test.
            Assert.Equal("Foo", ApplicabaleScheduleScans.GetAppAsOneString("Foo", "", ""));
            Assert.Equal("Foo (Version: 2)", ApplicabaleScheduleScans.GetAppAsOneString("Foo", "2", ""));
            Assert.Equal("Foo (Publisher: Acme)", ApplicabaleScheduleScans.GetAppAsOneString("Foo", "", "Acme"));
        }

        // The caller reads ssIdToOpen after the dialog closes: -2 new scan, -3 all scans, else the
        // chosen scan's id.
        [Fact]
        public void Buttons_TellTheCallerWhatToOpen()
        {
            App("Strict", "Foo", "", "");
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "PC1", "Strict", "1");
            Scan(scans, "PC2", "Strict", "1");
            scans.SaveUpdates();
            var open = Dialog(new TValidatedApp { name = "Foo", version = "", publisher = "" });
            open.Show();
            // Find with true also searches nested controls, so the list is found wherever it sits
            // in the form.
            var list = (ListView)open.Controls.Find("listViewSchedScans", true)[0];
            // PC2 was added after PC1 and appears in the second row.
            Assert.Equal("PC2", list.Items[1].Text);
            list.Items[1].Selected = true;
            ((Button)open.Controls.Find("btnOpenSS", true)[0]).PerformClick();
            // The id that AddComputer gave PC2, the second scan added.
            Assert.Equal(2, open.ssIdToOpen);

            var create = Dialog();
            create.Show();
            ((Button)create.Controls.Find("btnNewSS", true)[0]).PerformClick();
            // A dialog with no validated applications still offers a new scan, which it reports as
            // -2.
            Assert.Equal(-2, create.ssIdToOpen);
        }

        // A second click on the sort column reverses the order.
        [Fact]
        public void ColumnClick_SortsByTheColumnAndReversesOnASecondClick()
        {
            App("B", "Foo", "", "");
            App("A", "Foo", "", "");
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "PC1", "B", "1");
            Scan(scans, "PC2", "A", "1");
            scans.SaveUpdates();
            var dialog = Dialog(new TValidatedApp { name = "Foo", version = "", publisher = "" });
            // An empty name; the call fills listSchedScans, which the column clicks then sort.
            dialog.InitialDbCheck("");
            MethodInfo click = typeof(ApplicabaleScheduleScans).GetMethod("listViewSchedScans_ColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);

            // Column 1 holds the profile; the first click sorts ascending, so A comes before B
            // although PC1 with profile B was added first.
            click.Invoke(dialog, new object[] { null, new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "A", "B" }, dialog.listSchedScans.Select(s => s.profile));

            click.Invoke(dialog, new object[] { null, new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "B", "A" }, dialog.listSchedScans.Select(s => s.profile));
        }
    }
}
