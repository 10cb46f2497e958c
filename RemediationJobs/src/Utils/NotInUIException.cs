/*
 * Message-only exception type derived from ApplicationException.
 */
using System;

namespace RemediationJobs.Utils
{
    internal class NotInUIException : ApplicationException
    {
        public NotInUIException( string message ) : base( message ) { }
    }
}
