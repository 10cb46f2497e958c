/*
 * Tests ScheduledReportsMonitorWinServicePlugin, which reads the schedule file saved by
 * ConfigurationXmlStore and turns its reports into add, update and delete calls on an
 * IJobScheduler. Schedule writes that file, the constructor registers the accessor that reads it,
 * and Dispose puts back the file's contents from before the test. The first test pairs the monitor
 * with the real JobSchedulerWinServicePlugin and learns that a job fired when AskedReports is
 * asked for its report. The second test gives the monitor a RecordingScheduler and checks the
 * exact calls it makes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Interfaces;
using Quartz;
using Scheduling;
using ScheduledReportsMonitor;
using Xunit;

namespace Tests.ScheduledReportsMonitor
{
    /// <summary>
    /// The monitor watches the web console's schedule file, which its scheduled-reports accessor
    /// (071) reads, and rereads it at most five seconds after a change.
    /// </summary>
    [Collection("QuartzScheduler")]
    public class ScheduledReportsMonitorTests : IDisposable
    {
        private const string Never = "0 0 0 1 1 ? 2099";
        /// <summary>
        /// Quartz cron with a leading seconds field: it fires every second.
        /// </summary>
        private const string EverySecond = "* * * * * ?";
        private static readonly string Schedules = ConfigurationXmlStore<ScheduledReportsConfig>.GetDefaultStorageFilename();
        /// <summary>
        /// Read per test instance; if the file does not exist, ReadAllText throws and the test
        /// fails in its constructor.
        /// </summary>
        private readonly string shipped = File.ReadAllText(Schedules);

        /// <summary>
        /// The lookup a fired ScheduledReportJob makes: records the report ID and answers with a
        /// disabled recurrence, so no report is generated.
        /// </summary>
        private class AskedReports : IScheduledReportAccessor
        {
            /// <summary>
            /// Static because the container, not the test, creates the accessor the job uses; the
            /// test reads the IDs here and drains them in its finally block.
            /// </summary>
            public static readonly BlockingCollection<string> Asked = new BlockingCollection<string>();
            public ScheduledReport LoadScheduledReportWithID(string schedRepID, string alternateStoragePath = "") { Asked.Add(schedRepID); return new ScheduledReport(); }
            /// <summary>
            /// Any save, update or delete from a fired job throws.
            /// </summary>
            public bool Save(ScheduledReport rep, out string schedRepID) => throw new NotSupportedException();
            public bool Update(ScheduledReport rep) => throw new NotSupportedException();
            public bool Delete(ScheduledReport rep) => throw new NotSupportedException();
        }

        private class RecordingScheduler : IJobScheduler
        {
            /// <summary>
            /// A BlockingCollection lets the test wait for calls the monitor makes on its own
            /// threads.
            /// </summary>
            public readonly BlockingCollection<string> Calls = new BlockingCollection<string>();
            public void AddJob(IJobDetail jobDetail, ITrigger trigger) => Calls.Add("add " + jobDetail.Key.Name);
            public void UpdateJobTrigger(ITrigger trigger) => Calls.Add("update " + trigger.Key.Name);
            public void DeleteJob(JobKey jobKey) => Calls.Add("delete " + jobKey.Name);
        }

        public ScheduledReportsMonitorTests()
        {
            IocContainer.Register<IScheduledReportsAccessor, global::ProductSpecificHubPlug.Implementation.ScheduledReportsAccessor>();
        }

        public void Dispose() => File.WriteAllText(Schedules, shipped);

        /// <summary>
        /// Reports that already ran today, so none is caught up at once when first seen.
        /// </summary>
        private static void Schedule(params string[] idAndCron)
        {
            var config = new ScheduledReportsConfig();
            // The arguments come in ID and cron pairs; an odd count runs past the end of the
            // array.
            for (int i = 0; i < idAndCron.Length; i += 2)
                config.scheduledReports.Add(new ScheduledReport
                {
                    ID = idAndCron[i],
                    Recurrence = new RecurrenceData { Enabled = true, LastDate = DateTime.Now.ToString(DateFormats.LAST_DATE_FORMAT), CronTriggerExpression = idAndCron[i + 1] }
                });
            // Each save replaces the whole list in the file the monitor watches.
            ConfigurationXmlStore<ScheduledReportsConfig>.Make().Save(config);
        }

        /// <summary>
        /// Waits up to 15 seconds for each call and returns fewer than count on a timeout, so the
        /// failed assertion shows what did arrive.
        /// </summary>
        private static string[] Take(BlockingCollection<string> calls, int count)
        {
            var taken = new List<string>();
            while (taken.Count < count && calls.TryTake(out string call, 15000)) taken.Add(call);
            return taken.ToArray();
        }

        [Fact]
        public void AChangedScheduleFileReschedulesTheReportJobInTheHostsScheduler()
        {
            // ScheduledReportJob gets its accessor from the container, so registering here is how
            // it reaches AskedReports.
            IocContainer.Register<IScheduledReportAccessor, AskedReports>();
            Schedule("SRID.1", Never);
            var scheduler = new JobSchedulerWinServicePlugin();
            var services = new List<IService> { new ScheduledReportsMonitorWinServicePlugin(scheduler), scheduler };
            services.ForEach(s => s.Start());
            try
            {
                // Under the first cron the job does not fire within two seconds.
                Assert.False(AskedReports.Asked.TryTake(out _, 2000));

                // The monitor rereads the file and updates the trigger; the 15-second wait covers
                // its reread delay.
                Schedule("SRID.1", EverySecond);

                Assert.True(AskedReports.Asked.TryTake(out string fired, 15000));
                Assert.Equal("SRID.1", fired);
            }
            finally
            {
                services.ForEach(s => s.Stop());
                // The every-second trigger may have fired more than once before Stop, so leftover
                // IDs are drained.
                while (AskedReports.Asked.TryTake(out _)) { }
            }
        }

        [Fact]
        public void OnlyANewReportIsAddedAChangedCronUpdatedAndARemovedReportDeleted()
        {
            Schedule("SRID.kept", Never, "SRID.moved", Never, "SRID.dropped", Never);
            var scheduler = new RecordingScheduler();
            var monitor = new ScheduledReportsMonitorWinServicePlugin(scheduler);
            monitor.Start();
            try
            {
                // On first reading, each report is added in file order.
                Assert.Equal(new[] { "add SRID.kept", "add SRID.moved", "add SRID.dropped" }, Take(scheduler.Calls, 3));

                Schedule("SRID.kept", Never, "SRID.moved", EverySecond, "SRID.new", Never);

                // SRID.kept is unchanged and gets no call; the calls come as update, add, then
                // delete.
                Assert.Equal(new[] { "update SRID.moved", "add SRID.new", "delete SRID.dropped" }, Take(scheduler.Calls, 3));
                // Nothing more arrives, so the unchanged report is not touched.
                Assert.False(scheduler.Calls.TryTake(out _, 500));
            }
            finally
            {
                monitor.Stop();
            }
        }
    }
}
