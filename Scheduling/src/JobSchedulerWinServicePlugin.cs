/*
 * Wraps one Quartz scheduler, created at construction, behind job-scheduling and service-lifecycle
 * calls. Adding, rescheduling and deleting jobs log the report ID taken from the key name, then
 * pass straight through to the scheduler. Their exceptions are logged and swallowed, so callers
 * get no failure signal. Start and Stop only forward to the scheduler's start and shutdown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using HubBetweenProducts;
using Interfaces;
using Logging;
using Quartz;
using Quartz.Impl;

namespace Scheduling
{
    [ExcludeFromCodeCoverage]
    public class JobSchedulerWinServicePlugin : IJobScheduler, IService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IScheduler scheduler;


        public JobSchedulerWinServicePlugin()
        {
            var factory = new StdSchedulerFactory();            
            // Jobs can be added before Start, but their triggers fire only once Start has been
            // called.
            scheduler = factory.GetScheduler();
        }

        public void AddJob(IJobDetail jobDetail, ITrigger trigger)
        {
            try
            {
                Log.InfoFormat("Adding trigger for scheduled report with ID '{0}'", jobDetail.Key.Name);
                scheduler.ScheduleJob(jobDetail, trigger);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public void UpdateJobTrigger(ITrigger trigger)
        {
            try
            {
                Log.InfoFormat("Updating trigger for scheduled report with ID '{0}'", trigger.Key.Name);
                // The trigger's own key is passed as the old key, so it replaces the stored
                // trigger that has the same key.
                scheduler.RescheduleJob(trigger.Key, trigger);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public void DeleteJob(JobKey jobKey)
        {
            try
            {
                Log.InfoFormat("Deleting trigger for deleted scheduled report with ID '{0}'", jobKey.Name);
                scheduler.DeleteJob(jobKey);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public void Start()
        {
            scheduler.Start();
        }

        public void Stop()
        {
            scheduler.Shutdown();
        }

    }
}
