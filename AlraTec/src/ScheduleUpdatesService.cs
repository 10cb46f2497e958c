using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Interfaces;
using Logging;
using Quartz;

namespace AlraTec
{
    class ScheduleUpdatesService : IService
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        const string SCHEDULE_UPDATES_JOB_ID = "980D8F39-F311-4B58-999B-5892E817E57C";
        const string SCHEDULE_UPDATES_TRIGGER_ID = "476F23A9-A880-4B36-9E27-9C1B252AF3FD";
        const uint fileReadRetryCount = 10;
        readonly TimeSpan fileReadRetryInterval = TimeSpan.FromMilliseconds(200);
    
        readonly IJobDetail jobDetail;
        readonly IJobScheduler jobScheduler;
        readonly IConfigurationStore<UpdateSettings> updateSettingsStore;
        bool isJobRegistered;
        FileSystemWatcher settingsFileWatcher;
        string currentTriggerExpression;
        Task reloadTask;

        public ScheduleUpdatesService(IJobScheduler jobScheduler, IConfigurationStore<UpdateSettings> store)
        {
            this.jobScheduler = jobScheduler;
            this.updateSettingsStore = store;
            jobDetail = JobBuilder.Create<UpdateJob>().WithIdentity(SCHEDULE_UPDATES_JOB_ID)
                .SetJobData(new JobDataMap(CreateJobDataMap()))
                .Build();
            isJobRegistered = false;
        }
      
        public void Start()
        {
            TraceStarting();
            RegisterWithScheduler();
            StartFileWatcher();
            TraceStarted();
        }
  
        public void Stop()
        {
            TraceStopping();
            StopFileWatcher();
            UnRegisterFromScheduler();
            TraceStopped();
        }
                  
        void AddOrUpdateSchedulerJob(ITrigger trigger)
        {
            if (isJobRegistered)
            {
                jobScheduler.UpdateJobTrigger(trigger);
            }
            else
            {
                jobScheduler.AddJob(jobDetail, trigger);
                isJobRegistered = true;
            }
        }
  
        ITrigger CreateTrigger()
        {
            return TriggerBuilder.Create().WithIdentity(SCHEDULE_UPDATES_TRIGGER_ID).
                WithCronSchedule(currentTriggerExpression, x => x.WithMisfireHandlingInstructionDoNothing()).
                ForJob(jobDetail).Build();
        }
  
        RecurrenceData LoadScheduleUpdateRecurrence()
        {
            var settings = updateSettingsStore.Load();
            return settings.UpdateRecurrence;
        }

        void PrepareScheduler(RecurrenceData recurrence)
        {
            if (recurrence.Enabled) CreateOrUpdateSchedulerTrigger(recurrence);
            else UnRegisterFromScheduler();
        }

        void CreateOrUpdateSchedulerTrigger(RecurrenceData recurrence)
        {
            if (IsADifferentTrigger(recurrence))
            {
                UpdateCurrentTrigger(recurrence.CronTriggerExpression);
                AddOrUpdateSchedulerJob(CreateTrigger());
            }
        }

        void UpdateCurrentTrigger(string trigger)
        {
            currentTriggerExpression = trigger;
        }

        bool IsADifferentTrigger(RecurrenceData recurrence)
        {
            return currentTriggerExpression != recurrence.CronTriggerExpression;
        }
        
        void RegisterWithScheduler()
        {
            var recurrence = LoadScheduleUpdateRecurrence();
            PrepareScheduler(recurrence);
        }
        
        void UnRegisterFromScheduler()
        {
            if (isJobRegistered)
            {
                RemoveSchedulerJob();
                isJobRegistered = false;
                currentTriggerExpression = null;
            }
        }
        
        void RemoveSchedulerJob()
        {
            jobScheduler.DeleteJob(jobDetail.Key);
        }
        
        void StartFileWatcher()
        {
            var path = ConfigurationXmlStore<UpdateSettings>.GetDefaultStorageFilename();

            if (settingsFileWatcher != null)
                settingsFileWatcher.Dispose();

            settingsFileWatcher = new FileSystemWatcher
                                 {
                                     Path = Path.GetDirectoryName(path),
                                     Filter = Path.GetFileName(path),
                                     NotifyFilter = NotifyFilters.LastWrite
                                 };

            settingsFileWatcher.Changed += OnSettingsFileChanged;
            settingsFileWatcher.EnableRaisingEvents = true;
        }
        
        void OnSettingsFileChanged(object sender, FileSystemEventArgs e)
        {           
            if (reloadTask != null && !reloadTask.IsCompleted)
                return;

            reloadTask = new FileLockStatus(e.FullPath).WaitForIdle(fileReadRetryCount, fileReadRetryInterval);

            reloadTask.ContinueWith(t => RegisterWithScheduler(), TaskContinuationOptions.OnlyOnRanToCompletion);
            reloadTask.ContinueWith(t => TraceReloadFailure(t), TaskContinuationOptions.OnlyOnFaulted);
        }
        
        void StopFileWatcher()
        {
            if (settingsFileWatcher != null)
            {
                settingsFileWatcher.EnableRaisingEvents = false;
                settingsFileWatcher.Dispose();
            }
        }
        
        IDictionary<string, object> CreateJobDataMap()
        {
            return new Dictionary<string, object> { { "updateSettingsStore", updateSettingsStore } };
        }

        static void TraceStarting()
        {
            Log.Info("starting the scheduled updates service...");
        }

        static void TraceStarted()
        {
            Log.Info("scheduled updates service started");
        }

        static void TraceStopping()
        {
            Log.Info("stopping the scheduled updates service...");
        }

        static void TraceStopped()
        {
            Log.Info("scheduled updates service stopped");
        }

        static void TraceReloadFailure(Task t)
        {
            Log.Error("failed to reload", t.Exception);
        }   
    }
}
