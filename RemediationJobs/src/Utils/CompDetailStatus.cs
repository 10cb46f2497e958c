/*
 * Per-computer detail status: running, complete or failed, with NA as -1.
 */
namespace RemediationJobs.Utils
{
    public enum CompDetailStatus
    {
        NA = -1,
        Running,
        Complete,
        Failed
    }
}
