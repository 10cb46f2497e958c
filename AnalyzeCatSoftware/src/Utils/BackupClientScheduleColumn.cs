/*
 * Zero-based column positions for a backup schedule table, from schedule name to next backup time.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum BackupClientScheduleColumn {
        ScheduleName = 0,
        DestinationType = 1,
        Destination = 2,
        LastBackupTime = 3,
        NextBackupTime = 4,
    }
}
