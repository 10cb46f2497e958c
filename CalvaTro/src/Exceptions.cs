using System;

namespace CalvaTro.Exceptions
{
    /// <summary>
    /// The framework could not load its configuration and pages, so the application cannot start.
    /// </summary>
    public class FailedToInitializeException : Exception
    {
        public FailedToInitializeException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Another instance of the application holds the single-instance mutex.
    /// </summary>
    public class InstanceAlreadyRunningException : Exception
    {
        public InstanceAlreadyRunningException(string mutexName)
            : base(string.Format("An instance holding the mutex '{0}' is already running.", mutexName))
        {
        }
    }
}
