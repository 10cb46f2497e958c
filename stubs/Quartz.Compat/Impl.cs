// Stand-in: offers the Quartz.NET 2.x synchronous scheduler API (as called by 031 Scheduling) over
// the served Quartz.NET 3.x, waiting for each of its asynchronous calls.
extern alias Quartz3;

using System;
using Q = Quartz3::Quartz;

namespace Quartz.Impl
{
    public class StdSchedulerFactory
    {
        public IScheduler GetScheduler() => new Scheduler(new Q.Impl.StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult());
    }

    internal sealed class Scheduler : IScheduler
    {
        private readonly Q.IScheduler inner;
        internal Scheduler(Q.IScheduler inner) { this.inner = inner; }

        public DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger)
            => inner.ScheduleJob(((JobDetail)jobDetail).Inner, ((Trigger)trigger).Inner).GetAwaiter().GetResult();

        public DateTimeOffset? RescheduleJob(TriggerKey triggerKey, ITrigger newTrigger)
            => inner.RescheduleJob(triggerKey.Inner, ((Trigger)newTrigger).Inner).GetAwaiter().GetResult();

        public bool DeleteJob(JobKey jobKey) => inner.DeleteJob(jobKey.Inner).GetAwaiter().GetResult();
        public void Start() => inner.Start().GetAwaiter().GetResult();
        public void Shutdown() => inner.Shutdown().GetAwaiter().GetResult();
    }
}
