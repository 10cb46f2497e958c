/*
 * Declares logging at four levels: Debug, Info, Warn and Error. Each level takes a message object,
 * a message with an exception, or a format string with arguments, and Error also takes an
 * exception alone.
 */
using System;

namespace Logging
{
    /// <summary>
    /// The product's logger, handed out by LogManager.GetLogger.
    /// </summary>
    public interface ILog
    {
        void Debug(object message);
        void Debug(object message, Exception exception);
        void DebugFormat(string format, params object[] args);
        void Info(object message);
        void Info(object message, Exception exception);
        void InfoFormat(string format, params object[] args);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void WarnFormat(string format, params object[] args);
        void Error(object message);
        /// <summary>
        /// Logs an exception that has no message of its own.
        /// </summary>
        void Error(Exception exception);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
    }
}
