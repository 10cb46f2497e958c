/*
 * Columns available for sorting, from Status as 0 to CompletedOn as 4.
 */
namespace RemediationJobs.Utils
{
    internal enum SortColumn
    {
        Status,
        Type,
        ScheduledOn,
        StartedOn,
        CompletedOn
    }
}
