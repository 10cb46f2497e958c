/*
 * Holds one log record as a plain data object with public mutable fields and no behavior of its
 * own.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using log4net.Appender;
using log4net.Layout;
using log4net;
using log4net.Config;

namespace Logging
{
    public class LogEntry
    {
        /// <summary>
        /// Nothing here sets these fields, so an unassigned entry keeps DateTime.MinValue, zero ids
        /// and null Source and Text.
        /// </summary>
        public DateTime DateTime;
        public LogLevel LogLevel;
        public int Pid;
        public int ThreadID;
        public String Source;
        public String Text;
    }
}
