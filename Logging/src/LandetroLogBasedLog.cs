/*
 * Forwards every ILog call to one LandetroLogWrapper, always with zero extra frames to skip. The
 * plain overloads call ToString on the message, so the message must not be null. The Format
 * overloads build their text first through formatMessage, with no level check, so formatting cost
 * is paid on every call. A broken format string becomes a logged note rather than an exception
 * thrown to the caller.
 */
using System;

namespace Logging
{
    /// <summary>
    /// ILog adapter over the native CSV logger; the numeric levels match
    /// LandetroLogLibrary.LogLevel (0 error to 3 debug).
    /// </summary>
    internal class LandetroLogBasedLog : ILog
    {
        private readonly LandetroLogWrapper landetroLogWrapper;

        public LandetroLogBasedLog(string source, string logFileNameWithoutProductNameAndProductVersion)
        {
            landetroLogWrapper = new LandetroLogWrapper(source, logFileNameWithoutProductNameAndProductVersion);
        }

        /// <summary>
        /// For example, the format "{1}" with one argument throws FormatException, so the logged
        /// text is the fixed note followed by the exception's message.
        /// </summary>
        private string formatMessage(string format, params object[] args)
        {
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException ex)
            {
                return "An invalid log message was passed to the logger. " + ex.Message;
            }
            catch (Exception ex)
            {
                return "Unexpected error while formatting log message. " + ex.Message;
            }
        }

        public void Debug(object message)
        {
            landetroLogWrapper.LogEx(3, 0, message.ToString());
        }

        public void Debug(object message, Exception exception)
        {
            landetroLogWrapper.LogEx(3, 0, message.ToString(), exception);
        }

        public void DebugFormat(string format, params object[] args)
        {
            landetroLogWrapper.LogEx(3, 0, formatMessage(format, args));
        }

        public void Info(object message)
        {
            landetroLogWrapper.LogEx(2, 0, message.ToString());
        }

        public void Info(object message, Exception exception)
        {
            landetroLogWrapper.LogEx(2, 0, message.ToString(), exception);
        }

        public void InfoFormat(string format, params object[] args)
        {
            landetroLogWrapper.LogEx(2, 0, formatMessage(format, args));
        }

        public void Warn(object message)
        {
            landetroLogWrapper.LogEx(1, 0, message.ToString());
        }

        public void Warn(object message, Exception exception)
        {
            landetroLogWrapper.LogEx(1, 0, message.ToString(), exception);
        }

        public void WarnFormat(string format, params object[] args)
        {
            landetroLogWrapper.LogEx(1, 0, formatMessage(format, args));
        }

        public void Error(object message)
        {
            landetroLogWrapper.LogEx(0, 0, message.ToString());
        }

        public void Error(Exception exception)
        {
            // With an empty message, the wrapper writes only the caller name, a separator and the
            // flattened exception.
            landetroLogWrapper.LogEx(0, 0, string.Empty, exception);
         }

        public void Error(object message, Exception exception)
        {
            landetroLogWrapper.LogEx(0, 0, message.ToString(), exception);
        }

        public void ErrorFormat(string format, params object[] args)
        {
            landetroLogWrapper.LogEx(0, 0, formatMessage(format, args));
        }
    }
}
