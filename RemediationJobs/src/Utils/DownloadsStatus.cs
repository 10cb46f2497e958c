/*
 * Download progress states: running, complete or failed, with NA as -1.
 */
namespace RemediationJobs.Utils
{
    public enum DownloadsStatus
    {
        NA = -1,
        Running,
        Complete,
        Failed
    }
}
