/*
 * Entity Framework row keeping, per computer and table name, a pair of hash strings named
 * ActualHash and SentHash, with navigation to the computer.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class DataCentralizationSentTable
    {
        public string ActualHash { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int DataCentralizationSentTableID { get; set; }
        public string SentHash { get; set; }
        public string TableName { get; set; }
    
        public virtual Computer Computer { get; set; }
    }
}
