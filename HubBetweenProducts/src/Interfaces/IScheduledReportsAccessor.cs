/*
 * Contract for loading all scheduled reports as a list and for adding, updating or removing
 * entries. Each change takes that list as an argument, and one update form also takes an index.
 */
using System.Collections.Generic;

namespace HubBetweenProducts.Interfaces
{
    public interface IScheduledReportsAccessor
    {
        List<ScheduledReport> LoadScheduledReports();

        bool AddScheduledReport(List<ScheduledReport> reports, ScheduledReport schedRep);

        bool UpdateScheduledReport(List<ScheduledReport> reports, int index, ScheduledReport newSchedRep);

        bool UpdateScheduledReport(List<ScheduledReport> reports, ScheduledReport newSchedRep);

        bool RemoveScheduledReport(List<ScheduledReport> reports, ScheduledReport schedRep);
    }
}
