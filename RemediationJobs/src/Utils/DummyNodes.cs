/*
 * Identifies the two placeholder node kinds: downloads and computer statuses.
 */
namespace RemediationJobs.Utils
{
    internal enum DummyNodes
    {
        Downloads,
        ComputerStatuses
    }
}
