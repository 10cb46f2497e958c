using System;
using SchedScanOperations.Properties;

namespace SchedScanOperations
{
    /// <summary>
    /// One row of the scans grid; the grid's columns bind to these properties by name.
    /// </summary>
    public class ScanItem : ICloneable
    {
        public int ItemIndex { get; set; }
        public int ImageIndex { get; set; }
        public string TargetDisplayText { get; set; }
        public string TargetValue { get; set; }
        public string Profile { get; set; }
        public DateTime StartTime { get; set; }
        public string Status { get; set; }
        public string RemainingTime { get; set; }
        public int ScanDuration { get; set; }
        public string ScanDurationText { get; set; }
        public int Errors { get; set; }
        public string RemediationEnabledString { get; set; }
        public int DeploymentsStatus { get; set; }
        public int associatedRemediationID { get; set; }
        public int scanSession { get; set; }
        public int scansID { get; set; }
        public int ScheduleScan { get; set; }
        public int AgentScan { get; set; }
        public bool stopping { get; set; }

        /// <summary>
        /// Agent scans are agent scans whether scheduled or not; other scheduled scans are
        /// scheduled, and the rest interactive.
        /// </summary>
        public string ScanType
        {
            get
            {
                if (AgentScan == 1) return Resources.IDS_AgentScan;
                return ScheduleScan == 1 ? Resources.IDS_ScheduledScan : Resources.IDS_InteractiveScan;
            }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
