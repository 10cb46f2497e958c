using System.Diagnostics;

namespace UnicornAuthorization.Helpers
{
    /// <summary>
    /// Writes entries of one event source to one Windows event log, registering the source on
    /// first use.
    /// </summary>
    public class WindowsEventLogWriter
    {
        private readonly string source;
        private readonly string logName;

        public WindowsEventLogWriter(string source, string logName)
        {
            this.source = source;
            this.logName = logName;
        }

        public void Write(EventLogEntryType type, string message)
        {
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, logName);
            }
            EventLog.WriteEntry(source, message, type);
        }
    }
}
