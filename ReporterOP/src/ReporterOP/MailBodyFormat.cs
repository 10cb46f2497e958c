namespace ReporterOP
{
    /// <summary>
    /// Selects which kind of mail body is produced.
    /// </summary>
    public enum MailBodyFormat
    {
        Scheduled,
        DailyDigest,
        PostScan
    }
}
