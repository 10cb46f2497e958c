/*
 * Drives the CustomizeView dialog and the SchedScan page through their private controls and
 * fields, read by reflection. The view settings live in ScheduleScanConfigClass: the constructor
 * saves the two settings, each test sets its own view with SetView, and Dispose writes the saved
 * values back. The monitor tests start the page's monitor by invoking its pipe handler, then call
 * SSMonitor.ssMonitorCallback with TSSMonUIData records. Pump turns the WinForms message loop
 * until the page's listScanItems shows the result, because the rows change on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CRMIMODULELib;
using SchedScanOperations;
using SSMonitorNS;
using Xunit;

namespace Tests.SchedScanOperations
{
    /// <summary>
    /// 092's security-scans page (under Xvfb): the view settings kept by the engine stand-in, and
    /// the live rows the scan monitor's notifications make. The scans list itself comes from the
    /// product database (OleDb), which is not here.
    /// </summary>
    public class SchedScanOperationsTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The settings as they were before the test; either may be null.
        /// </summary>
        readonly string savedDays, savedTypes;

        public SchedScanOperationsTests()
        {
            var config = new ScheduleScanConfigClass();
            savedDays = config.GetProperty("NumberOfOldScansToLoad");
            savedTypes = config.GetProperty("TypesOfScanToMonitor");
        }

        /// <summary>
        /// A setting that came back null is written back as an empty string.
        /// </summary>
        public void Dispose() => SetView(savedDays ?? "", savedTypes ?? "");

        static void SetView(string days, string types)
        {
            var config = new ScheduleScanConfigClass();
            config.SetProperty("NumberOfOldScansToLoad", days);
            config.SetProperty("TypesOfScanToMonitor", types);
            // SaveUpdates stores both values, so a fresh ScheduleScanConfigClass, such as the
            // dialog's or an assertion's, reads them.
            config.SaveUpdates();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        /// <summary>
        /// Runs the queued messages of this thread about every 10 ms until done() holds, and fails
        /// the test after 20 seconds.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void CustomizeViewStoresTheChosenScansAndReadsThemBack()
        {
            // With "0" days the dialog opens on rbAll, and with types "3" the Agent box starts
            // unticked.
            SetView("0", "3");
            using (var dialog = new CustomizeView())
            {
                dialog.Show();
                Assert.True(Field<RadioButton>(dialog, "rbAll").Checked);
                Assert.False(Field<CheckBox>(dialog, "ckAgent").Checked);
                Field<RadioButton>(dialog, "rbEarlier").Checked = true;
                Field<NumericUpDown>(dialog, "numericEarlier").Value = 45;
                Field<CheckBox>(dialog, "ckInteractive").Checked = false;
                Field<CheckBox>(dialog, "ckAgent").Checked = true;
                // Setting DialogResult before Close takes the dialog's OK path, which stores the
                // choices.
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
            }

            var config = new ScheduleScanConfigClass();
            // Days before now are stored negated; the kinds as their OR-ed flags.
            Assert.Equal("-45", config.GetProperty("NumberOfOldScansToLoad"));
            Assert.Equal(((int)(ScanTypes.Scheduled | ScanTypes.Agent)).ToString(), config.GetProperty("TypesOfScanToMonitor"));

            using (var dialog = new CustomizeView())
            {
                dialog.Show();
                // The stored "-45" comes back as rbEarlier with 45 days, and the number box is
                // enabled.
                Assert.True(Field<RadioButton>(dialog, "rbEarlier").Checked);
                Assert.Equal(45, Field<NumericUpDown>(dialog, "numericEarlier").Value);
                Assert.True(Field<NumericUpDown>(dialog, "numericEarlier").Enabled);
                Assert.False(Field<CheckBox>(dialog, "ckInteractive").Checked);
                dialog.Close();
            }
        }

        // With no kind of scan ticked the dialog does not close and stores nothing.
        [Fact]
        public void CustomizeViewRefusesNoKindOfScan()
        {
            // "100" is stored first so the check at the end can show that nothing was written.
            SetView("100", "1");
            using (var dialog = new CustomizeView())
            {
                dialog.Show();
                Field<RadioButton>(dialog, "rbAll").Checked = true;
                foreach (var name in new[] { "ckInteractive", "ckScheduledScans", "ckAgent" })
                    Field<CheckBox>(dialog, name).Checked = false;
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
                // The dialog is still shown, so the close was refused.
                Assert.True(dialog.Visible);
                Assert.Equal("100", new ScheduleScanConfigClass().GetProperty("NumberOfOldScansToLoad"));
            }
        }

        // The pipe's new-session notification starts the monitor; its notifications then make and
        // update the session's row on the UI thread.
        [Fact]
        public void MonitorNotificationsMakeAndUpdateTheRunningScanRow()
        {
            SetView("0", ((int)ScanTypes.Scheduled).ToString());
            // Cleared so the Pump below waits for this page to set the callback, not for one left
            // by an earlier test.
            SSMonitor.ssMonitorCallback = null;
            var page = new SchedScan();
            try
            {
                // Calls the pipe thread's progress handler directly, with session 7 as the
                // progress percentage, as a new-session notification would.
                typeof(SchedScan).GetMethod("backgroundScheduleScanPipeThread_ProgressChanged", Private)
                    .Invoke(page, new object[] { null, new ProgressChangedEventArgs(7, null) });
                Pump(() => SSMonitor.ssMonitorCallback != null);
                var rows = new Func<List<ScanItem>>(() => Field<List<ScanItem>>(page, "listScanItems"));

                // 3 of 10 done, 125 s left (rounded up to the next minute: 3 minutes).
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 7, nIDInfo = 0, nProgressOverall = (3 << 16) | 10, nEstimatedTime = 125, wstrIP = "10.0.0.5" });
                // nProgressOverall packs the done count in its high 16 bits and the total in its
                // low 16: (3 << 16) | 10 is read as 3 of 10. Pump waits for both the row and its
                // status because both are made on the UI thread.
                Pump(() => rows().Count == 1 && rows()[0].Status.Contains("(3/10)"));
                var row = rows()[0];
                Assert.Equal(("Running (3/10)", "3 minutes", 7, "Scheduled"), (row.Status, row.RemainingTime, row.scanSession, row.ScanType));

                // Errors add up; a message of another kind is ignored.
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 7, nIDInfo = 166, nInfoCount = 2, wstrIP = "10.0.0.5" });
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 7, nIDInfo = 5, nProgressOverall = (9 << 16) | 10 });
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 7, nIDInfo = 166, wstrIP = "N/A" });
                // The first error report carries nInfoCount 2 and the second has no count yet adds
                // one, so the total is 2 + 1 = 3, while the nIDInfo 5 message adds none.
                Pump(() => rows()[0].Errors == 3);

                // -2 seconds left marks a scan that waits for its computer.
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 7, nIDInfo = 0, nProgressOverall = (4 << 16) | 10, nEstimatedTime = -2 });
                Pump(() => rows()[0].Status == "Waiting for Logon");
                Assert.Equal("N/A", rows()[0].RemainingTime);
                // Every message above is for session 7, so they all update one row.
                Assert.Single(rows());
            }
            finally
            {
                // Stops the page's scan-processing thread, then closes and disposes the page so
                // nothing of it runs on into the next test.
                Field<Thread>(page, "threadProcessScans").Abort();
                page.OnClose();
                page.Dispose();
            }
        }

        // A session the page first hears of through an error report gets its row with that count.
        [Fact]
        public void AnErrorReportOpeningASessionMakesItsRowWithTheErrors()
        {
            SetView("0", ((int)ScanTypes.Scheduled).ToString());
            SSMonitor.ssMonitorCallback = null;
            var page = new SchedScan();
            try
            {
                typeof(SchedScan).GetMethod("backgroundScheduleScanPipeThread_ProgressChanged", Private)
                    .Invoke(page, new object[] { null, new ProgressChangedEventArgs(8, null) });
                Pump(() => SSMonitor.ssMonitorCallback != null);
                var rows = new Func<List<ScanItem>>(() => Field<List<ScanItem>>(page, "listScanItems"));

                // The first message for this session is an error report with a count of 2, not a
                // progress report.
                SSMonitor.ssMonitorCallback(new TSSMonUIData { nScanSession = 8, nIDInfo = 166, nInfoCount = 2, wstrIP = "10.0.0.5" });
                Pump(() => rows().Count == 1 && rows()[0].Errors == 2);
                Assert.Equal(8, rows()[0].scanSession);
            }
            finally
            {
                Field<Thread>(page, "threadProcessScans").Abort();
                page.OnClose();
                page.Dispose();
            }
        }
    }
}
