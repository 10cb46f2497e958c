/*
 * Stores, for a computer linked through ComputerID, the nullable timestamp of a computer data
 * error.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class ComputerCentralManagement_Server
    {
        public int ComputerCentralManagement_ServerID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public Nullable<System.DateTime> TimestampOfComputerDataError { get; set; }
    
        public virtual Computer Computer { get; set; }
    }
}
