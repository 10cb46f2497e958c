/*
 * Implements every ILog method with an empty body, so any call returns at once and ignores all its
 * arguments, null ones included. It never formats a message and never throws.
 */
using System;

namespace Logging
{
    /// <summary>
    /// Writes nothing: the logger of unit-test processes and of failed logger creation.
    /// </summary>
    public class NullLog : ILog
    {
        public void Debug(object message) { }
        public void Debug(object message, Exception exception) { }
        /// <summary>
        /// The format string is never applied, so a format that does not match args raises no error
        /// here.
        /// </summary>
        public void DebugFormat(string format, params object[] args) { }
        public void Info(object message) { }
        public void Info(object message, Exception exception) { }
        public void InfoFormat(string format, params object[] args) { }
        public void Warn(object message) { }
        public void Warn(object message, Exception exception) { }
        public void WarnFormat(string format, params object[] args) { }
        public void Error(object message) { }
        public void Error(Exception exception) { }
        public void Error(object message, Exception exception) { }
        public void ErrorFormat(string format, params object[] args) { }
    }
}
