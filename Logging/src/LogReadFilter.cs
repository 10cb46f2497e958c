/*
 * Criteria for reading logs: an earliest time, a minimum level and text that must end the file
 * name before ".csv". A default Since means no date limit.
 */
using System;

namespace Logging
{
    public class LogReadFilter
    {
        public DateTime Since;
        public LogLevel MinimumLogLevel;
        public int MinimumNumberOfPreviousLines;
        public string PartOfFileName;
    }

}
