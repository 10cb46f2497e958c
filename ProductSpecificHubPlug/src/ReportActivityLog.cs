using System;
using System.Collections.Generic;

using Configuration;
using HubBetweenProducts.Interfaces;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;

namespace ProductSpecificHubPlug.Implementation
{
    public class ReportActivityLog : IReportActivityLog
    {
        private readonly ScanResultsEntities scanResultsEntities;

        public ReportActivityLog()
        {
            var databaseBackend = ConfigurationXmlStore<DatabaseBackend>.Make().Load();
            scanResultsEntities = ScanResultsEntitiesFactory.Make(databaseBackend.GetString(ConnStringType.OleDb));
        }

        // The activity is kept in the ReportActivity table, not in a log file.
        public void GetLogs(out List<ScheduledActivityLog> logs)
        {
            logs = new List<ScheduledActivityLog>();
        }

        public void ClearLogs()
        {
        }

        public DateTime GetLogFileTimestamp()
        {
            return DateTime.MinValue;
        }

        public void AddActivityLog(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
        }

        public void SetReportJobStatus(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            var reportActivity = new ReportActivity()
            {
                ReportJobUid = schedRepID,
                Type = (int?)logLevel,
                Description = logDescr,
                Timestamp = DateTime.Now
            };

            scanResultsEntities.ReportActivity.Add(reportActivity);
            scanResultsEntities.SaveChanges();
        }

        public void DeleteActivityLog(int activityLogId)
        {
            var entityToDelete = scanResultsEntities.ReportActivity.Find(activityLogId);
            if (entityToDelete != null)
            {
                scanResultsEntities.ReportActivity.Remove(entityToDelete);
                scanResultsEntities.SaveChanges();
            }
        }

        public object GetActivityLogById(int activityLogId)
        {
            return scanResultsEntities.ReportActivity.Find(activityLogId);
        }

        public void DeleteActivityLogsByReportId(string reportID)
        {
            const string sql = "DELETE FROM [ReportActivity] WHERE [ReportJobUid] = @paramReportJobUid";
            var paramReportJobUid = new System.Data.SqlClient.SqlParameter("@paramReportJobUid", reportID);

            scanResultsEntities.Database.ExecuteSqlCommand(sql, paramReportJobUid);
        }

        public void DeleteMultipleActivityLogs(string selectedKeys)
        {
            var ids = new List<long>();
            foreach (var key in (selectedKeys ?? string.Empty).Split(','))
            {
                long id;
                if (long.TryParse(key.Trim(), out id))
                {
                    ids.Add(id);
                }
            }

            if (ids.Count == 0)
            {
                return;
            }

            string sql = string.Format("DELETE FROM [ReportActivity] WHERE [ReportActivityID] in ({0})", string.Join(",", ids));

            scanResultsEntities.Database.ExecuteSqlCommand(sql);
        }
    }
}
