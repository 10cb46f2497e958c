/*
 * Records one threat reported by an AntispywareSoftware entry: its name, location, type, time
 * found and the action taken.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class AntispywareRecentlyDetectedThreat
    {
        public Nullable<int> ActionTaken { get; set; }
        public int AntispywareRecentlyDetectedThreatID { get; set; }
        public Nullable<int> AntispywareSoftwareID { get; set; }
        public string ThreatLocation { get; set; }
        public string ThreatName { get; set; }
        /// <summary>
        /// ThreatType and ActionTaken are raw nullable ints, and this class gives them no names.
        /// </summary>
        public Nullable<int> ThreatType { get; set; }
        public Nullable<System.DateTime> TimeFound { get; set; }
    
        public virtual AntispywareSoftware AntispywareSoftware { get; set; }
    }
}
