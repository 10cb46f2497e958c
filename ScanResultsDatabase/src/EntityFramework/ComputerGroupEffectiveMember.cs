/*
 * Entity Framework row linking a computer to a computer group it effectively belongs to, with both
 * foreign keys nullable and a navigation property for each side.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerGroupEffectiveMember
    {
        public int ComputerGroupEffectiveMemberID { get; set; }
        public Nullable<int> ComputerGroupID { get; set; }
        public Nullable<long> ComputerID { get; set; }
    
        public virtual Computer Computer { get; set; }
        public virtual ComputerGroup ComputerGroup { get; set; }
    }
}
