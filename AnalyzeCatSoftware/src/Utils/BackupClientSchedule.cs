/*
 * Holds one backup schedule's name, destination type and destination as strings, plus its last and
 * next backup times, with no behavior.
 */
using System;

namespace AnalyzeCatSoftware.Utils
{
    internal class BackupClientSchedule
    {
        public String ScheduleName { get; set; }
        public String DestinationType { get; set; }
        public String Destination { get; set; }
        public DateTime LastBackupTime { get; set; }
        public DateTime NextBackupTime { get; set; }
    }
}
