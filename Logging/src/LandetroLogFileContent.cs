/*
 * Holds a log file's text and parses it again on every GetLogEntries call, returning a fresh list
 * of LogEntry objects each time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Logging
{
    /// <summary>
    /// Parses a CSV log: date,level,pid,thread,source,message per entry. A line that does not
    /// start with a date continues the message of the entry before it (exception stack traces).
    /// </summary>
    internal class LandetroLogFileContent
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private readonly string content;

        public LandetroLogFileContent(string content)
        {
            this.content = content;
        }

        public List<LogEntry> GetLogEntries()
        {
            var logEntries = new List<LogEntry>();
            // Both kinds of line break split the text, and blank lines are dropped, so they never
            // add an empty line to a message.
            foreach (string line in content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The limit of 6 keeps any commas inside the message, because the sixth field
                // takes the rest of the line.
                string[] fields = line.Split(new[] { ',' }, 6);
                DateTime dateTime;
                LogLevel logLevel;
                // The level matches a LogLevel name in any letter case. A line with fewer than six
                // fields, or with a bad date or level, is treated as a continuation line.
                if (fields.Length == 6 && DateTime.TryParseExact(fields[0], DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime)
                    && Enum.TryParse(fields[1], true, out logLevel))
                {
                    var logEntry = new LogEntry { DateTime = dateTime, LogLevel = logLevel, Source = fields[4], Text = fields[5] };
                    // Pid and ThreadID become 0 when they fail to parse, and the entry is kept
                    // anyway.
                    int.TryParse(fields[2], out logEntry.Pid);
                    int.TryParse(fields[3], out logEntry.ThreadID);
                    logEntries.Add(logEntry);
                }
                else if (logEntries.Count > 0)
                {
                    // Continuation lines that come before the first entry are discarded, because
                    // there is no entry to append them to.
                    logEntries[logEntries.Count - 1].Text += Environment.NewLine + line;
                }
            }
            return logEntries;
        }
    }
}
