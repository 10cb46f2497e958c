/*
 * Ties a Software row to backup-client details, which consist of its set of BackupClientSchedule
 * rows.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class BackupClientSoftware
    {
        public BackupClientSoftware()
        {
            // Starts empty so schedules can be added to a new instance without a null check.
            this.BackupClientSchedule = new HashSet<BackupClientSchedule>();
        }
    
        public int BackupClientSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
    
        public virtual ICollection<BackupClientSchedule> BackupClientSchedule { get; set; }
        public virtual Software Software { get; set; }
    }
}
