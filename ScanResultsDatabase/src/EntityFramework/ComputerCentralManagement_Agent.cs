/*
 * Stores, for each computer, when full computer data was last requested and when a full data
 * export took place.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class ComputerCentralManagement_Agent
    {
        public int ComputerCentralManagement_AgentID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public Nullable<System.DateTime> TimestampOfFullComputerDataRequest { get; set; }
        public Nullable<System.DateTime> TimestampOfFullDataExport { get; set; }
    
        public virtual Computer Computer { get; set; }
    }
}
