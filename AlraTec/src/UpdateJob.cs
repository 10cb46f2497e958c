using System;
using System.Reflection;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using Quartz;

namespace AlraTec
{
    [DisallowConcurrentExecution]
    class UpdateJob : IJob
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public void Execute(IJobExecutionContext context)
        {
            try
            {
                LoadSettingsAndExecute(context);
            }
            catch (Exception e)
            {
                TraceJobExecutionException(e);
            }
        }

        void LoadSettingsAndExecute(IJobExecutionContext context)                
        {
            if (RecurrenceUtils.IsTimeToExecute(GetUpdateRecurrenceSettingsFromJob(context.JobDetail.JobDataMap)))
            {
                Execute();
            }
        }

        static void Execute()
        {
            TraceJobTriggered();
            new Program().UpdateNow();
            TraceJobComplete();
        }

        RecurrenceData GetUpdateRecurrenceSettingsFromJob(JobDataMap dataMap)
        {
            var store = dataMap.Get("updateSettingsStore") as IConfigurationStore<UpdateSettings>;
            var settings = store.Load();
            return settings.UpdateRecurrence;
        }

        static void TraceJobComplete()
        {
            Log.Info("ths update was started");
        }

        static void TraceJobTriggered()
        {
            Log.Info("update job triggered...starting the updater...");
        }

        static void TraceJobExecutionException(Exception e)
        {
            Log.Error("failed to execute job", e);
        }
    }
}
