/*
 * Keeps a job scheduler in step with the scheduled reports in a shared config file. A long-running
 * worker loads the reports once, then polls a flag every five seconds. A file watcher sets that
 * flag on a write or rename, and each reload compares the new list with the last one. New reports
 * get a job and trigger, reports whose cron expression changed get a new trigger, and vanished
 * reports lose their job. Stop cancels the token, then waits for the worker and for every catch-up
 * run.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reflection;
using Logging;
using Interfaces;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Branding;
using ReporterOP;
using Quartz;
using Quartz.Impl;

namespace ScheduledReportsMonitor
{
	public class ScheduledReportsMonitorWinServicePlugin : IService, IDisposable
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The loop sleeps without watching the token, so Stop may block for up to one interval.
		/// </summary>
		private const int IDN_MonitorIntervalInMilliseconds = 5000;

		private readonly IJobScheduler jobScheduler;
		private readonly Task          workerTask;
		private readonly CancellationTokenSource cancelToken;

		/// <summary>
		/// Snapshot from the last successful load, used for the next comparison; it starts empty,
		/// so the first load adds every report.
		/// </summary>
		private List<ScheduledReport> scheduledReports = new List<ScheduledReport>();
		private List<Task>            scheduledReportsTasks;
		/// <summary>
		/// Set on the watcher's event thread and cleared on the worker thread.
		/// </summary>
		private bool                  newJob;
		private          FileSystemWatcher watcher;

		public ScheduledReportsMonitorWinServicePlugin(IJobScheduler jobScheduler)
		{
			this.jobScheduler = jobScheduler;
			this.newJob       = false;

			cancelToken = new CancellationTokenSource();

			// Created unstarted; Start runs it.
			workerTask = new Task(this.TaskAction, TaskCreationOptions.LongRunning);
			scheduledReportsTasks = new List<Task>();
		}

		public void Dispose()
		{
			if (workerTask != null)
				workerTask.Dispose();
			if (cancelToken != null)
				cancelToken.Dispose();

			if (watcher != null)
			{
				watcher.Changed -= this.OnChanged;
				watcher.Dispose();
			}
		}

		public void Start()
		{
			workerTask.Start();
		}

		public void Stop()
		{
			cancelToken.Cancel();
			workerTask.Wait();
			foreach (var task in this.scheduledReportsTasks)
			{
				task.Wait();
			}
		}

		private void TaskAction()
		{
			// Plain concatenation, so the branding root must end with a path separator for the
			// file to sit in that folder.
			var filePath = BrandingFactory.Make().GetString(BrandingID.IDS_ShareConfigRoot) + "toolcfg_repsscheduled.xml";

			// The watcher is started before the first load, so an edit made during that load still
			// triggers another pass.
			this.MonitorFile(filePath);

			this.ParseScheduledReports();

			while (!this.cancelToken.IsCancellationRequested)
			{
				if (this.newJob)
				{
					this.ParseScheduledReports();
				}

				Thread.Sleep(IDN_MonitorIntervalInMilliseconds);

				if (this.cancelToken.IsCancellationRequested)
				{
					break;
				}
			}
		}

		private void MonitorFile(string filePath)
		{
			this.watcher = new FileSystemWatcher();
			this.watcher.Path = Path.GetDirectoryName(filePath);
			this.watcher.Filter = Path.GetFileName(filePath);
			this.watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;
			// Add event handlers.
			this.watcher.Changed += this.OnChanged;
			this.watcher.EnableRaisingEvents = true;
		}

		private void OnChanged(object source, FileSystemEventArgs e)
		{
			this.newJob = true;
		}

		private void ParseScheduledReports()
		{
			try
			{
				// Cleared before loading, so a change arriving mid-load sets the flag again and is
				// not lost.
				this.newJob = false;
				var reportAccessor = IocContainer.Resolve<IScheduledReportsAccessor>();
				List<ScheduledReport> updatedReports = reportAccessor.LoadScheduledReports();

				foreach (var report in updatedReports)
				{
					var job = SchedulingUtils.CreateJobDetail(report.ID);
					var trigger = SchedulingUtils.CreateJobTrigger(job, report.ID, report.Recurrence.CronTriggerExpression);

					if (this.scheduledReports.Exists(r => r.ID == report.ID))
					{
						if (this.ReportScheduleChanged(report))
						{
							this.jobScheduler.UpdateJobTrigger(trigger);	
						}
					}
					else
					{
						this.jobScheduler.AddJob(job, trigger);	
						this.FailSafeMissfiredReportToday(report);
					}
				}

				// Deletions are found against the old snapshot, so this must run before the
				// snapshot is replaced.
				this.ParseDeletedScheduledReports(updatedReports);

				// If anything throws, the old snapshot stays, and the next reload waits for
				// another file change.
				this.scheduledReports = updatedReports;
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
		}

		private void ParseDeletedScheduledReports(List<ScheduledReport> updatedReports)
		{
			foreach (var scheduledReport in this.scheduledReports)
			{
				if (!updatedReports.Exists(r => r.ID == scheduledReport.ID))
				{
					var job = SchedulingUtils.CreateJobDetail(scheduledReport.ID);
					this.jobScheduler.DeleteJob(job.Key);
				}
			}
		}

		/// <summary>
		/// Plain string comparison: "0 0 8 * * ?" against "0 0 9 * * ?" counts as changed.
		/// </summary>
		private bool ReportScheduleChanged(ScheduledReport report)
		{
			bool result = false;

			var existentReport = this.scheduledReports.Find(r => r.ID == report.ID);
			if ((existentReport != null) && (existentReport.Recurrence.CronTriggerExpression != report.Recurrence.CronTriggerExpression))
			{
				result = true;
			}

			return result;
		}

		private void FailSafeMissfiredReportToday(ScheduledReport report)
		{
			var parser = new RecurrenceDataParser();
			var next   = parser.GetNextOccurrence(report.Recurrence);
			var ahora  = DateTime.Now;

			// Example: the next occurrence is today at 08:00, it is now 09:30, and the report has
			// not run today, so a catch-up run starts. This is checked only for newly added
			// reports.
			if (RecurrenceUtils.HasOcurredToday(report) == false && next.Date == ahora.Date && next.TimeOfDay <= ahora.TimeOfDay)
			{
				var reportID = report.ID;
				var technicalTask = new Task(() => this.TriggerScheduledReportTask(reportID), TaskCreationOptions.LongRunning);
				technicalTask.Start();
				this.scheduledReportsTasks.Add(technicalTask);
			}
		}

		private void TriggerScheduledReportTask(string reportID)
		{
			// Passing the monitor's token lets Stop cancel catch-up runs.
			new RepGen().GenerateScheduled(reportID, this.cancelToken);
		}
	}
}
