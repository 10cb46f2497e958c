/*
 * Contract for loading one scheduled report by ID, optionally from another storage path, and for
 * saving, updating or deleting it.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IScheduledReportAccessor
    {
        ScheduledReport LoadScheduledReportWithID(string schedRepI, string alternateStoragePath = "");

        bool Save(ScheduledReport rep, out string schedRepID);

        bool Update(ScheduledReport rep);

        bool Delete(ScheduledReport rep);
    }
}
