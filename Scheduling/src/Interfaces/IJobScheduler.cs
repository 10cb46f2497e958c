using Quartz;

namespace Interfaces
{
    /// <summary>
    /// The job scheduler that service plug-ins register their Quartz jobs with; the scheduler's
    /// start and stop belong to the service host.
    /// </summary>
    public interface IJobScheduler
    {
        void AddJob(IJobDetail jobDetail, ITrigger trigger);

        /// <summary>
        /// Replaces the trigger that has the same key as the given one.
        /// </summary>
        void UpdateJobTrigger(ITrigger trigger);

        void DeleteJob(JobKey jobKey);
    }
}
