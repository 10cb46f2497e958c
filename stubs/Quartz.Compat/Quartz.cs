// Stand-in: offers the Quartz.NET 2.x synchronous API (as called by 021 ScheduledReportsMonitor,
// 031 Scheduling and 078 AlraTec) over the served Quartz.NET 3.x, which does the scheduling.
extern alias Quartz3;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Q = Quartz3::Quartz;

namespace Quartz
{
    /// <summary>A 2.x job: synchronous Execute.</summary>
    public interface IJob
    {
        void Execute(IJobExecutionContext context);
    }

    /// <summary>
    /// Only JobDetail is offered, unlike 2.x, whose context also gives the trigger, the scheduler
    /// and the merged job data.
    /// </summary>
    public interface IJobExecutionContext
    {
        IJobDetail JobDetail { get; }
    }

    public interface IJobDetail
    {
        JobKey Key { get; }
        JobDataMap JobDataMap { get; }
    }

    public interface ITrigger
    {
        TriggerKey Key { get; }
    }

    public interface IScheduler
    {
        DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger);
        DateTimeOffset? RescheduleJob(TriggerKey triggerKey, ITrigger newTrigger);
        bool DeleteJob(JobKey jobKey);
        void Start();
        void Shutdown();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowConcurrentExecutionAttribute : Attribute
    {
    }

    /// <summary>
    /// Equality is by reference, as Equals is not overridden, unlike 2.x's JobKey, which compares
    /// name and group; JobDetail.Key returns a new instance on each read.
    /// </summary>
    public sealed class JobKey
    {
        internal readonly Q.JobKey Inner;
        internal JobKey(Q.JobKey inner) { Inner = inner; }
        public string Name => Inner.Name;
    }

    /// <summary>
    /// Compared by reference too, unlike 2.x's TriggerKey, and Trigger.Key returns a new instance
    /// on each read.
    /// </summary>
    public sealed class TriggerKey
    {
        internal readonly Q.TriggerKey Inner;
        internal TriggerKey(Q.TriggerKey inner) { Inner = inner; }
        public string Name => Inner.Name;
    }

    public class JobDataMap
    {
        internal readonly Q.JobDataMap Inner;
        internal JobDataMap(Q.JobDataMap inner) { Inner = inner; }
        public JobDataMap(IDictionary<string, object> map) : this(new Q.JobDataMap(map)) { }
        public object Get(string key) => Inner.Get(key);
    }

    public sealed class JobBuilder
    {
        // The 3.x job runs an adapter; the 2.x job type it creates is kept in the job's data.
        internal const string JobTypeKey = "Quartz.Compat.JobType";
        private readonly Q.JobBuilder inner;
        private readonly Type jobType;

        private JobBuilder(Type jobType)
        {
            this.jobType = jobType;
            var adapter = Attribute.IsDefined(jobType, typeof(DisallowConcurrentExecutionAttribute)) ? typeof(NonConcurrentJobAdapter) : typeof(JobAdapter);
            inner = Q.JobBuilder.Create(adapter);
        }

        public static JobBuilder Create<T>() where T : IJob => new JobBuilder(typeof(T));
        public JobBuilder WithIdentity(string name) { inner.WithIdentity(name); return this; }
        public JobBuilder WithIdentity(string name, string group) { inner.WithIdentity(name, group); return this; }
        public JobBuilder SetJobData(JobDataMap newJobDataMap) { inner.SetJobData(newJobDataMap.Inner); return this; }
        /// <summary>
        /// The built job's data holds one more entry than in 2.x: the job type's assembly-qualified
        /// name under JobTypeKey.
        /// </summary>
        public IJobDetail Build() => new JobDetail(inner.UsingJobData(JobTypeKey, jobType.AssemblyQualifiedName).Build());
    }

    public sealed class TriggerBuilder
    {
        private readonly Q.TriggerBuilder inner = Q.TriggerBuilder.Create();

        public static TriggerBuilder Create() => new TriggerBuilder();
        public TriggerBuilder WithIdentity(string name) { inner.WithIdentity(name); return this; }
        public TriggerBuilder WithIdentity(string name, string group) { inner.WithIdentity(name, group); return this; }
        public TriggerBuilder ForJob(IJobDetail jobDetail) { inner.ForJob(((JobDetail)jobDetail).Inner); return this; }
        public ITrigger Build() => new Trigger(inner.Build());

        public TriggerBuilder WithCronSchedule(string cronExpression, Action<CronScheduleBuilder> action)
        {
            var builder = new CronScheduleBuilder(Q.CronScheduleBuilder.CronSchedule(cronExpression));
            action(builder);
            inner.WithSchedule(builder.Inner);
            return this;
        }
    }

    public sealed class CronScheduleBuilder
    {
        internal readonly Q.CronScheduleBuilder Inner;
        internal CronScheduleBuilder(Q.CronScheduleBuilder inner) { Inner = inner; }
        public CronScheduleBuilder WithMisfireHandlingInstructionDoNothing() { Inner.WithMisfireHandlingInstructionDoNothing(); return this; }
    }

    internal sealed class JobDetail : IJobDetail
    {
        internal readonly Q.IJobDetail Inner;
        internal JobDetail(Q.IJobDetail inner) { Inner = inner; }
        public JobKey Key => new JobKey(Inner.Key);
        public JobDataMap JobDataMap => new JobDataMap(Inner.JobDataMap);
    }

    internal sealed class Trigger : ITrigger
    {
        internal readonly Q.ITrigger Inner;
        internal Trigger(Q.ITrigger inner) { Inner = inner; }
        public TriggerKey Key => new TriggerKey(Inner.Key);
    }

    internal sealed class JobExecutionContext : IJobExecutionContext
    {
        private readonly Q.IJobExecutionContext inner;
        internal JobExecutionContext(Q.IJobExecutionContext inner) { this.inner = inner; }
        public IJobDetail JobDetail => new JobDetail(inner.JobDetail);
    }

    /// <summary>The 3.x job that creates the 2.x job and runs it on a scheduler thread.</summary>
    internal class JobAdapter : Q.IJob
    {
        public Task Execute(Q.IJobExecutionContext context)
        {
            var jobType = Type.GetType((string)context.JobDetail.JobDataMap.Get(JobBuilder.JobTypeKey), true);
            ((IJob)Activator.CreateInstance(jobType)).Execute(new JobExecutionContext(context));
            return Task.CompletedTask;
        }
    }

    [Q.DisallowConcurrentExecution]
    internal sealed class NonConcurrentJobAdapter : JobAdapter
    {
    }
}
