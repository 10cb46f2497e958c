// Stands in for ELMAH (not served): the event data of ErrorLog.Logged, which the web app forwards
// to its own log. The logging module itself is the host's and is not rebuilt.
using System;

namespace Elmah
{
    public class Error
    {
        public Error(Exception e) { Exception = e; }
        public Exception Exception { get; }
    }

    public class ErrorLogEntry
    {
        public ErrorLogEntry(Error error) { Error = error; }
        public Error Error { get; }
    }

    public class ErrorLoggedEventArgs : EventArgs
    {
        public ErrorLoggedEventArgs(ErrorLogEntry entry) { Entry = entry; }
        public ErrorLogEntry Entry { get; }
    }
}
