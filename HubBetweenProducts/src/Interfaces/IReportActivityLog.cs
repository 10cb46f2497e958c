/*
 * Contract for a log of scheduled report activity. Each entry carries a level, an event stage, a
 * report ID and name, and a description. Entries can be read all at once, cleared, fetched or
 * deleted by numeric ID, deleted by report ID, or deleted in a batch whose keys arrive as one
 * string.
 */
using System;
using System.Collections.Generic;

namespace HubBetweenProducts.Interfaces
{
    /// <summary>
    /// Each alias shares a value with one of the first six members, so converting a value to text
    /// may yield either name.
    /// </summary>
    public enum ScheduledActivityType
    {
        Info = 0,
        Warning = 1,
        Error = 2,
        Success = 3,
        SuccessWithExport = 4,
        ErrorWithExport = 5,
        // The web console's names: a generation's result, and a published (exported) one.
        Information = Info, GenerateError = Error, GenerateSuccess = Success, PublishSuccess = SuccessWithExport, PublishError = ErrorWithExport
    }

    public enum ScheduledActivityEventType
    {
        Started = 0,
        Ended = 1,
        InProgress = 2
    }

    public interface IReportActivityLog
    {
        void GetLogs(out List<ScheduledActivityLog> logs);

        void ClearLogs();

        DateTime GetLogFileTimestamp();

        void AddActivityLog(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr);

        void SetReportJobStatus(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr);

        void DeleteActivityLog(int activityLogId);

        object GetActivityLogById(int activityLogId);

        void DeleteActivityLogsByReportId(string reportID);

        void DeleteMultipleActivityLogs(string selectedKeys);
    }
}
