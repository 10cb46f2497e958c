using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Activity log line of a scheduled report job.
    /// </summary>
    public class ReportActivity
    {
        public int ReportActivityID { get; set; }
        public string ReportJobUid { get; set; }
        public Nullable<int> Type { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
    }
}
