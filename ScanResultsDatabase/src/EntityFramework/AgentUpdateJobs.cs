/*
 * Records one update run for an agent, with start and end times and a status, and holds the
 * AgentUpdateJobPackages listed under that run.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class AgentUpdateJobs
    {
        public AgentUpdateJobs()
        {
            // Starts empty so packages can be added to a new job without a null check.
            this.AgentUpdateJobPackages = new HashSet<AgentUpdateJobPackages>();
        }
    
        public Nullable<int> AgentID { get; set; }
        public int AgentUpdateJobID { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<int> Status { get; set; }
    
        public virtual Agent Agent { get; set; }
        public virtual ICollection<AgentUpdateJobPackages> AgentUpdateJobPackages { get; set; }
    }
}
