/*
 * Stores one agent's state: identifiers, build and hash strings, error text, scan settings, status
 * codes and nullable timestamps for deployment, updates, imports and notifications. It points to
 * its Computer through ComputerID and owns a set of AgentUpdateJobs rows.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class Agent
    {
        public Agent()
        {
            // Starts empty so update jobs can be attached to a new Agent at once. HashSet compares
            // these objects by reference.
            this.AgentUpdateJobs = new HashSet<AgentUpdateJobs>();
        }
    
        public string ActualHash { get; set; }
        public int AgentID { get; set; }
        public string AgentManagerErrorCode { get; set; }
        public string AgentManagerErrorText { get; set; }
        public string AgentScanRecurrenceDisplayName { get; set; }
        public string AgentUID { get; set; }
        public string BuildNumber { get; set; }
        /// <summary>
        /// A long? to match Computer.ComputerID. Setting it does not change the Computer property,
        /// and setting that property does not change it.
        /// </summary>
        public Nullable<long> ComputerID { get; set; }
        /// <summary>
        /// A null timestamp means no time has been stored for that event.
        /// </summary>
        public Nullable<System.DateTime> LastUpdateStartTime { get; set; }
        /// <summary>
        /// Status values are raw nullable ints, and this class gives them no meaning.
        /// </summary>
        public Nullable<int> LastUpdateStatus { get; set; }
        public Nullable<int> RelayToUse { get; set; }
        public string ScanProfile { get; set; }
        public Nullable<int> ScanStatus { get; set; }
        public string SentHash { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<System.DateTime> TimestampOfLastAgentDeploymentAttempt { get; set; }
        public Nullable<System.DateTime> TimestampOfLastProfilesUpdate { get; set; }
        public Nullable<System.DateTime> TimestampOfLastRecurrenceUpdate { get; set; }
        public Nullable<System.DateTime> TimestampOfLastRelayClientConfigurationUpdate { get; set; }
        public Nullable<System.DateTime> TimestampOfLastResultsImport { get; set; }
        public Nullable<System.DateTime> TimestampOfLastScanStatusNotification { get; set; }
        public Nullable<System.DateTime> TimestampOfLastSuccessfulAgentAction { get; set; }
        public Nullable<System.DateTime> TimestampOfSuccesfulAgentDeployment { get; set; }
        public string WorkingHours { get; set; }
    
        public virtual ICollection<AgentUpdateJobs> AgentUpdateJobs { get; set; }
        public virtual Computer Computer { get; set; }
    }
}
