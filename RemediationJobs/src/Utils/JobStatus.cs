namespace RemediationJobs.Utils
{
    /// <summary>
    /// Job states stored as ushort; NA is 65535 and no member uses 3.
    /// </summary>
    public enum JobStatus : ushort
    {
        NA = ushort.MaxValue,

        Pending = 0,
        Running = 1,
        Rescheduled = 2,
        Complete = 4,
        CompletedWithErrors = 5,
        NoActionPerformed = 6
    }
}
