/*
 * Collects log entries from CSV files in one directory that pass a LogReadFilter. Get lists the
 * matching file names, parses each whole file through LandetroLogFileContent and keeps the entries
 * that pass the date and level checks. Entries are appended file by file in enumeration order,
 * without sorting across files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Logging
{
    public class LandetroLogReadLog
    {
        private readonly LogReadFilter logReadFilter;
        private readonly string directory;

        public LandetroLogReadLog(LogReadFilter logReadFilter, string directory)
        {
            this.logReadFilter = logReadFilter;
            this.directory = directory;
        }

        public List<LogEntry> Get()
        {
            List<LogEntry> logEntries = new List<LogEntry>();

            foreach(string fileName in GetFileNamesMatchingFilter())
            {
                logEntries.AddRange(FilterEntries(GetEntriesInFile(fileName)));
            }

            return logEntries;
        }

        private List<LogEntry> FilterEntries(List<LogEntry> logEntries)
        {
            List<LogEntry> filteredLogEntries = new List<LogEntry>();
            foreach (LogEntry logEntry in logEntries)
            {
                if (IsEntryAllowedByFilter(logEntry))
                {
                    filteredLogEntries.Add(logEntry);
                }                
            }

            return filteredLogEntries;
        }

        private bool IsEntryAllowedByFilter(LogEntry logEntry)
        {
            // A default Since disables the date check. Otherwise, entries strictly earlier than
            // Since are dropped.
            if(logReadFilter.Since != default(System.DateTime) && logEntry.DateTime < logReadFilter.Since)
            {
                return false;
            }

            if(logEntry.LogLevel < logReadFilter.MinimumLogLevel)
            {
                return false;
            }

            return true;
        }

        private List<LogEntry> GetEntriesInFile(string fileName)
        {
            // Reads the whole file in one call. A file that can't be read throws out of Get.
            return new LandetroLogFileContent(File.ReadAllText(fileName)).GetLogEntries();
        }

        private List<string> GetFileNamesMatchingFilter()
        {
            // For example, a PartOfFileName of "reporting" gives *reporting.csv, so only names
            // ending in that text before the extension match.
            string filePattern = "*.csv";
            if(!string.IsNullOrEmpty(logReadFilter.PartOfFileName))
            {
                filePattern = string.Format("*{0}.csv", logReadFilter.PartOfFileName);
            }

            return Directory.EnumerateFiles(directory, filePattern).ToList();
        }
    }
}
