using System;
using System.Reflection;
using Configuration;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public class ScheduledReportAccessor : IScheduledReportAccessor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static readonly object Locker = new object();

        public ScheduledReport LoadScheduledReportWithID(string schedRepID, string alternateStoragePath = "")
        {
            var scheduledReport = new ScheduledReport();
            try
            {
                var store = ConfigurationXmlStore<ScheduledReportsConfig>.Make();
                var scheduledReportConfig = store.Load();

                scheduledReport = scheduledReportConfig.scheduledReports.Find(r => r.ID == schedRepID);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return scheduledReport;
        }

        public bool Save(ScheduledReport rep, out string schedRepID)
        {
            var success = false;

            lock (Locker)
            {
                schedRepID = string.Empty;
                try
                {
                    schedRepID = string.Format("SRID.{0}", Guid.NewGuid().ToString());

                    var store = ConfigurationXmlStore<ScheduledReportsConfig>.Make();
                    var scheduledReportConfig = store.Load();

                    rep.ID = schedRepID;
                    scheduledReportConfig.scheduledReports.Add(rep);
                    store.Save(scheduledReportConfig);

                    success = true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            return success;
        }

        public bool Update(ScheduledReport rep)
        {
            var success = false;

            lock (Locker)
            {
                try
                {
                    var store = ConfigurationXmlStore<ScheduledReportsConfig>.Make();
                    var scheduledReportConfig = store.Load();

                    var idx = scheduledReportConfig.scheduledReports.FindIndex(r => r.ID == rep.ID);
                    if (idx >= 0)
                    {
                        scheduledReportConfig.scheduledReports[idx] = rep;
                        store.Save(scheduledReportConfig);
                        success = true;
                    }
                    else
                    {
                        Log.ErrorFormat("Failed to update scheduled report with id {0}", rep.ID);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            return success;
        }

        public bool Delete(ScheduledReport rep)
        {
            var success = false;

            lock (Locker)
            {
                try
                {
                    var store = ConfigurationXmlStore<ScheduledReportsConfig>.Make();
                    var scheduledReportConfig = store.Load();

                    var idx = scheduledReportConfig.scheduledReports.RemoveAll(r => r.ID == rep.ID);
                    store.Save(scheduledReportConfig);
                    success = idx > 0;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            return success;
        }
    }
}
