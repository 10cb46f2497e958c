/*
 * Runs a scheduled report when Quartz fires its job, but only if the recurrence check allows it
 * for that report ID today.
 */
using System.Reflection;
using Logging;
using Quartz;
using Quartz.Impl;
using ReporterOP;
using HubBetweenProducts;


namespace ScheduledReportsMonitor
{
	public class ScheduledReportJob : IJob
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public void Execute(IJobExecutionContext context)
		{
			// The job key name is the report ID, as set by SchedulingUtils.CreateJobDetail.
			if (RecurrenceUtils.IsTimeToRecur(context.JobDetail.Key.Name))
			{
				Log.InfoFormat("Executing Scheduled Report with ID '{0}'", context.JobDetail.Key.Name);
				new RepGen().GenerateScheduled(context.JobDetail.Key.Name, null);
			}
		}
		
	}
}
