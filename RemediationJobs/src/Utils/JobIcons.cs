namespace RemediationJobs.Utils
{
    /// <summary>
    /// Positions in the page's tree image list (imageListMain) of the job tree's own nodes: the
    /// downloads and progress-details nodes and the computers by status (the Computer_* images).
    /// </summary>
    public enum JobIcons
    {
        Computer = 4,
        Details = 13,
        Downloads = 27,
        CompStatusComplete = 33,
        CompStatusErrors = 34,
        CompStatusRescheduled = 35,
        CompStatusPending = 36
    }
}
