/*
 * Describes one backup schedule of a BackupClientSoftware entry: its name, destination and
 * destination type, and its last and next backup times.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class BackupClientSchedule
    {
        public int BackupClientScheduleID { get; set; }
        /// <summary>
        /// A nullable ID paired with the BackupClientSoftware property. The two are set
        /// independently.
        /// </summary>
        public Nullable<int> BackupClientSoftwareID { get; set; }
        public string Destination { get; set; }
        public string DestinationType { get; set; }
        public Nullable<System.DateTime> LastBackupTime { get; set; }
        public Nullable<System.DateTime> NextBackupTime { get; set; }
        public string ScheduleName { get; set; }
    
        public virtual BackupClientSoftware BackupClientSoftware { get; set; }
    }
}
