namespace RemediationJobs.Utils
{
    /// <summary>
    /// Operation states: pending, complete or downloading, with NA as -1.
    /// </summary>
    public enum OperationStatus
    {
        NA = -1,
        Pending,
        Complete,
        Downloading
    }
}
