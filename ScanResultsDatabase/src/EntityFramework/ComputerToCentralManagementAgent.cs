/*
 * Entity Framework join row linking a computer to a central management agent, with nullable
 * foreign keys on both sides and a navigation property for each.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerToCentralManagementAgent
    {
        public Nullable<int> CentralManagementAgentID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int ComputerToCentralManagementAgentID { get; set; }
    
        public virtual CentralManagementAgent CentralManagementAgent { get; set; }
        public virtual Computer Computer { get; set; }
    }
}
