namespace Logging
{
    /// <summary>
    /// Values substituted into the log4net XML template.
    /// </summary>
    public class Log4NetAppenderConfig
    {
        public string MinimumLogLevelWrittenToLogFile;
    }
}
