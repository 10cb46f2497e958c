/*
 * Builds Quartz jobs and cron triggers keyed by report ID in fixed groups. The same ID always
 * gives the same keys, so the monitor can rebuild a job just to delete it by key.
 */
using System.Reflection;
using Logging;
using Quartz;
using Quartz.Impl;
using ReporterOP;

namespace ScheduledReportsMonitor
{
	public class SchedulingUtils
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private const string IDS_ScheduledReportsJobs     = "ScheduledReportsJobs";
		private const string IDS_ScheduledReportsTriggers = "ScheduledReportsTriggers";
		
		
		public static IJobDetail CreateJobDetail(string jobID)
		{
			return JobBuilder.Create<ScheduledReportJob>()
			                 .WithIdentity(jobID, IDS_ScheduledReportsJobs)
							 .Build();
		}

		public static ITrigger CreateJobTrigger(IJobDetail job, string triggerID, string cronTriggerExpression)
		{
			return TriggerBuilder.Create()
								  .WithIdentity(triggerID, IDS_ScheduledReportsTriggers)
								  .WithCronSchedule(cronTriggerExpression, x => x.WithMisfireHandlingInstructionDoNothing())
								  .ForJob(job)
								  .Build();
		}
	}
}
