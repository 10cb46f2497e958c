using System.Collections.Generic;
using System.Threading;
using Quartz;
using Scheduling;
using Xunit;

namespace Tests.Scheduling
{
    // Every JobSchedulerWinServicePlugin of a process runs on Quartz's one default scheduler and
    // Stop shuts it down, so the tests that start one run one at a time.
    [CollectionDefinition("QuartzScheduler", DisableParallelization = true)]
    public class QuartzSchedulerCollection { }

    [Collection("QuartzScheduler")]
    public class SchedulingTests
    {
        private const string EverySecond = "* * * * * ?";
        private const string Never = "0 0 0 1 1 ? 2099";

        // Releases the semaphore handed to it in its job data.
        public class SignalJob : IJob
        {
            public void Execute(IJobExecutionContext context) => ((SemaphoreSlim)context.JobDetail.JobDataMap.Get("fired")).Release();
        }

        private static IJobDetail Job(string name, SemaphoreSlim fired) => JobBuilder.Create<SignalJob>().WithIdentity(name)
            .SetJobData(new JobDataMap(new Dictionary<string, object> { { "fired", fired } })).Build();

        private static ITrigger Trigger(IJobDetail job, string cron) => TriggerBuilder.Create().WithIdentity(job.Key.Name + "-trigger")
            .WithCronSchedule(cron, x => x.WithMisfireHandlingInstructionDoNothing()).ForJob(job).Build();

        [Fact]
        public void AnAddedJobFiresOnItsCronTriggerWithItsData()
        {
            var plugin = new JobSchedulerWinServicePlugin();
            var fired = new SemaphoreSlim(0);
            try
            {
                plugin.Start();
                var job = Job("added", fired);
                plugin.AddJob(job, Trigger(job, EverySecond));
                Assert.True(fired.Wait(5000));
            }
            finally
            {
                plugin.Stop();
            }
        }

        [Fact]
        public void AnUpdatedTriggerReplacesTheOldOneAndADeletedJobNoLongerFires()
        {
            var plugin = new JobSchedulerWinServicePlugin();
            var fired = new SemaphoreSlim(0);
            try
            {
                plugin.Start();
                var job = Job("moved", fired);
                plugin.AddJob(job, Trigger(job, Never));
                // A second add of the same job is logged, not thrown, and keeps the first trigger.
                plugin.AddJob(job, Trigger(job, EverySecond));
                Assert.False(fired.Wait(1500));

                plugin.UpdateJobTrigger(Trigger(job, EverySecond));
                Assert.True(fired.Wait(5000));

                plugin.DeleteJob(job.Key);
                Thread.Sleep(200);
                while (fired.Wait(0)) { }
                Assert.False(fired.Wait(1500));
            }
            finally
            {
                plugin.Stop();
            }
        }
    }
}
