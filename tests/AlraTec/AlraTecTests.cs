/*
 * Tests the update scheduling service and the updater launcher with in-memory fakes for the
 * settings store, the scheduler and the process starter, plus one real scheduler plugin.
 * ScheduleUpdatesService reads UpdateSettings on each Start and turns the recurrence into add,
 * update or delete calls on the scheduler. Updater builds the command line for lgcmcupdate.exe and
 * is expected to start nothing while the update mutex is held. The second class runs the built
 * program under mono with /updateNow, checks the settings file and csv log the updater leaves, and
 * restores both.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AlraTec;
using Branding;
using Configuration;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Interfaces;
using Quartz;
using Scheduling;
using Xunit;

namespace Tests.AlraTec
{
    /// <summary>
    /// Tests in the same collection never run at the same time as these, since one of them runs a
    /// real scheduler.
    /// </summary>
    [Collection("QuartzScheduler")]
    public class AlraTecTests
    {
        // Update settings held in memory; every Load is counted, so a fired UpdateJob shows.
        private class Store : IConfigurationStore<UpdateSettings>
        {
            /// <summary>
            /// Enabled from the start, so the first Start schedules a job.
            /// </summary>
            public readonly UpdateSettings Settings = new UpdateSettings { UpdateRecurrence = new RecurrenceData { Enabled = true } };
            /// <summary>
            /// Starts at zero; each Load adds one count, so every Wait that succeeds stands for
            /// exactly one Load.
            /// </summary>
            public readonly SemaphoreSlim Loaded = new SemaphoreSlim(0);
            public UpdateSettings Load() { Loaded.Release(); return Settings; }
            /// <summary>
            /// Any attempt to write settings throws.
            /// </summary>
            public void Save(UpdateSettings configuration) => throw new NotSupportedException();
            public void LoadModifySave(Action<UpdateSettings> callbackFunction) => throw new NotSupportedException();
        }

        private class RecordingScheduler : IJobScheduler
        {
            public readonly List<string> Calls = new List<string>();
            public void AddJob(IJobDetail jobDetail, ITrigger trigger) => Calls.Add("add");
            public void UpdateJobTrigger(ITrigger trigger) => Calls.Add("update");
            public void DeleteJob(JobKey jobKey) => Calls.Add("delete");
        }

        private class RecordingStarter : IProcessStarter
        {
            public readonly List<ProcessStartInfo> Started = new List<ProcessStartInfo>();
            /// <summary>
            /// Returns no process; only the start info is recorded.
            /// </summary>
            public IStartedProcess Start(ProcessStartInfo processStartInfo) { Started.Add(processStartInfo); return null; }
        }

        /// <summary>
        /// Quotes the program path for mono and allows up to 60 s before failing.
        /// </summary>
        internal static int Run(string exe, string argument)
        {
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + argument) { UseShellExecute = false });
            Assert.True(process.WaitForExit(60000));
            return process.ExitCode;
        }

        [Fact]
        public void TheStoredDailyRecurrenceIsScheduledAndTheSchedulerFiresTheUpdateJobOnTime()
        {
            var at = DateTime.Now.AddSeconds(2);
            var store = new Store();
            var recurrence = store.Settings.UpdateRecurrence;
            recurrence.Type = 0;
            recurrence.Time = at.ToString(DateFormats.TIME_FORMAT);
            recurrence.CronTriggerExpression = new RecurrenceDataParser().BuildCronTriggerExpression(recurrence);
            var plugin = new JobSchedulerWinServicePlugin();
            var service = new ScheduleUpdatesService(plugin, store);
            try
            {
                service.Start();
                plugin.Start();
                // Wait(0) succeeds only if Start already called Load on this thread.
                Assert.True(store.Loaded.Wait(0));
                // The fired UpdateJob reads the recurrence from the store in its job data.
                Assert.True(store.Loaded.Wait(10000));
                // Drops the fraction of a second: a time of 12:00:05.700 becomes 12:00:05.000, and
                // the job must fire within 3 s after that.
                var second = at.AddTicks(-(at.Ticks % TimeSpan.TicksPerSecond));
                Assert.InRange(DateTime.Now, second, second.AddSeconds(3));
            }
            finally
            {
                // Stops the real scheduler so it does not outlive the test.
                service.Stop();
                plugin.Stop();
            }
        }

        [Fact]
        public void EachReloadAddsChangesOrRemovesTheUpdateJobAsTheRecurrenceSays()
        {
            var store = new Store();
            var scheduler = new RecordingScheduler();
            var service = new ScheduleUpdatesService(scheduler, store);
            var recurrence = store.Settings.UpdateRecurrence;

            // Start reloads the settings just as a change of update_settings.xml does.
            recurrence.CronTriggerExpression = "0 0 3 * * ? *";
            // Expected sequence: the first Start adds the job, a repeat with the same cron does
            // nothing, a new cron updates the trigger, disabling deletes the job, a second
            // disabled Start does nothing, enabling adds it again, and Stop deletes it.
            service.Start();
            service.Start();
            recurrence.CronTriggerExpression = "0 30 4 * * ? *";
            service.Start();
            recurrence.Enabled = false;
            service.Start();
            service.Start();
            recurrence.Enabled = true;
            service.Start();
            service.Stop();

            Assert.Equal(new[] { "add", "update", "delete", "add", "delete" }, scheduler.Calls);
        }

        [Fact]
        public void TheUpdaterGetsTheProxyOnItsCommandLineAndIsNotStartedTwice()
        {
            var starter = new RecordingStarter();
            var branding = BrandingFactory.Make();
            // Credentials go on the command line only when UseAuthentication is set, with Data1 as
            // the password. The second proxy has a user but no flag, so only /PX is expected.
            new Updater(starter, branding, new Proxy { Enabled = true, Address = "127.0.0.1", Port = 3128, UseAuthentication = true, User = "u", Data1 = "pw" }).Start();
            new Updater(starter, branding, new Proxy { Enabled = true, Address = "127.0.0.1", Port = 3128, User = "u", Data1 = "pw" }).Start();
            new Updater(starter, branding, new Proxy()).AdjustSchedule();
            Assert.Equal(new[] { "/s /PX:127.0.0.1:3128 /PXU:u /PXP:pw ", "/s /PX:127.0.0.1:3128", "/s /adjustschedule" }, starter.Started.ConvertAll(s => s.Arguments));
            Assert.Equal("lgcmcupdate.exe", Path.GetFileName(starter.Started[0].FileName));

            // The running updater holds this mutex.
            using (new Mutex(true, @"Global\" + branding.GetString(BrandingID.Utility) + branding.GetString(BrandingID.Persona) + "_update_mutex"))
            {
                // While this thread holds the mutex, neither call is expected to start anything,
                // so the count stays at 3.
                new Updater(starter, branding, new Proxy()).Start();
                new Updater(starter, branding, new Proxy()).AdjustSchedule();
            }
            Assert.Equal(3, starter.Started.Count);
        }
    }

    /// <summary>
    /// Shares the product's update settings with 062's tests, so not run beside them.
    /// </summary>
    [Collection("UpdateSettings")]
    public class AlraTecUpdateNowTests
    {
        [Fact]
        public void UpdateNowStartsTheBuiltUpdaterBesideTheProgramAndFailsWithoutIt()
        {
            // The program under test is the assembly holding Service, and the updater is expected
            // beside it.
            var exe = typeof(Service).Assembly.Location;
            var folder = Path.GetDirectoryName(exe);
            var updater = Path.Combine(folder, "lgcmcupdate.exe");
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var settingsFile = ConfigurationXmlStore<UpdateSettings>.GetDefaultStorageFilename();
            var shipped = File.ReadAllBytes(settingsFile);
            // Logs already present are kept aside so the one this run writes can be found.
            var logsBefore = Directory.GetFiles(folder, "*_lgcmcupdate_*.csv");
            try
            {
                // An old LastDate gives a marker the updater's run is expected to replace.
                store.LoadModifySave(s => s.UpdateRecurrence.LastDate = "20000101000000");
                Assert.Equal(0, AlraTecTests.Run(exe, "/updateNow"));

                // The updater records its run when it ends (a read while it writes finds no document).
                string lastDate = null;
                // Polls up to 300 times at 100 ms, about 30 s. A read that fails while the file is
                // being written counts as no value and polling goes on.
                for (int i = 0; i < 300 && (lastDate == null || lastDate.StartsWith("2000")); i++)
                {
                    Thread.Sleep(100);
                    try { lastDate = store.Load().UpdateRecurrence.LastDate; } catch (Exception e) when (e is InvalidOperationException || e is IOException) { lastDate = null; }
                }
                // The updater is expected to stamp LastDate with the current day.
                Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), lastDate);
                // Exactly one new log, naming the local update source.
                var log = Assert.Single(Directory.GetFiles(folder, "*_lgcmcupdate_*.csv"), f => Array.IndexOf(logsBefore, f) < 0);
                Assert.Contains("'http://127.0.0.1/updates/'", File.ReadAllText(log));
                Assert.Equal(0, AlraTecTests.Run(exe, "/isUpdateInProgress"));

                File.Move(updater, updater + ".aside");
                // With the updater moved aside, /updateNow is expected to exit with 255.
                Assert.Equal(255, AlraTecTests.Run(exe, "/updateNow"));
            }
            finally
            {
                if (File.Exists(updater + ".aside")) File.Move(updater + ".aside", updater);
                File.WriteAllBytes(settingsFile, shipped);
                Array.ForEach(Array.FindAll(Directory.GetFiles(folder, "*_lgcmcupdate_*.csv"), f => Array.IndexOf(logsBefore, f) < 0), File.Delete);
            }
        }
    }
}
