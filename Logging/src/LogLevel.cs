namespace Logging
{
    /// <summary>
    /// Severity of a read log entry, in rising order; the names are log4net's level names.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
    }
}
