/*
 * Entity Framework join row assigning a computer to a computer group; both foreign keys are
 * nullable, so either side may be absent.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerToGroup
    {
        public Nullable<int> ComputerGroupID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int ComputerToGroupID { get; set; }
    
        public virtual Computer Computer { get; set; }
        public virtual ComputerGroup ComputerGroup { get; set; }
    }
}
