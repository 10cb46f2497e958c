using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Recurrence of a computer setting.
    /// </summary>
    public class Recurrence
    {
        public int RecurrenceID { get; set; }
        public Nullable<int> ComputerSettingID { get; set; }
    }
}
