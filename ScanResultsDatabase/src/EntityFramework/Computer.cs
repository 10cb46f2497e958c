/*
 * Describes one computer by name, DNS name, domain, IP, MAC, unique ID, type and license flag.
 * Many per-computer classes point to it. Its 16 collections hold agents, aggregate counts, latest
 * data, settings, group links, selections, relays and central management records. Child classes
 * such as Agent and ComputerAgregateData refer back through a long? ComputerID.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class Computer
    {
        public Computer()
        {
            // All 16 collection properties start as empty HashSets, so a new Computer has no null
            // set. Membership is by reference: adding the same Agent twice keeps one entry, but
            // two distinct Agent objects with equal IDs are both kept.
            this.Agent = new HashSet<Agent>();
            this.ComputerAgregateData = new HashSet<ComputerAgregateData>();
            this.ComputerCentralManagement_Agent = new HashSet<ComputerCentralManagement_Agent>();
            this.ComputerCentralManagement_Server = new HashSet<ComputerCentralManagement_Server>();
            this.ComputerGroupEffectiveMember = new HashSet<ComputerGroupEffectiveMember>();
            this.ComputerIndicator = new HashSet<ComputerIndicator>();
            this.ComputerLatestData = new HashSet<ComputerLatestData>();
            this.ComputerSetting = new HashSet<ComputerSetting>();
            this.ComputerToCentralManagementAgent = new HashSet<ComputerToCentralManagementAgent>();
            this.ComputerToGroup = new HashSet<ComputerToGroup>();
            this.CurrentSelection = new HashSet<CurrentSelection>();
            this.DataCentralizationSentTable = new HashSet<DataCentralizationSentTable>();
            this.OverviewCategory = new HashSet<OverviewCategory>();
            this.OverviewComparison = new HashSet<OverviewComparison>();
            this.Relay = new HashSet<Relay>();
            this.Selection = new HashSet<Selection>();
        }
    
        public string ActualHash { get; set; }
        /// <summary>
        /// A long key. Child rows store it as a long?, so a child can also have no computer ID.
        /// </summary>
        public long ComputerID { get; set; }
        public string DnsName { get; set; }
        public string Domain { get; set; }
        public string IP { get; set; }
        /// <summary>
        /// An int? rather than a bool, so it may be null or hold values other than 0 and 1.
        /// </summary>
        public Nullable<int> IsLicensed { get; set; }
        public string MAC { get; set; }
        public string Name { get; set; }
        public string SentHash { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
        public Nullable<int> Type { get; set; }
        public string UniqueID { get; set; }
    
        /// <summary>
        /// Each collection setter is public and virtual, so a set can be replaced, even with null,
        /// or overridden in a derived type.
        /// </summary>
        public virtual ICollection<Agent> Agent { get; set; }
        public virtual ICollection<ComputerAgregateData> ComputerAgregateData { get; set; }
        public virtual ICollection<ComputerCentralManagement_Agent> ComputerCentralManagement_Agent { get; set; }
        public virtual ICollection<ComputerCentralManagement_Server> ComputerCentralManagement_Server { get; set; }
        public virtual ICollection<ComputerGroupEffectiveMember> ComputerGroupEffectiveMember { get; set; }
        public virtual ICollection<ComputerIndicator> ComputerIndicator { get; set; }
        public virtual ICollection<ComputerLatestData> ComputerLatestData { get; set; }
        public virtual ICollection<ComputerSetting> ComputerSetting { get; set; }
        public virtual ICollection<ComputerToCentralManagementAgent> ComputerToCentralManagementAgent { get; set; }
        public virtual ICollection<ComputerToGroup> ComputerToGroup { get; set; }
        public virtual ICollection<CurrentSelection> CurrentSelection { get; set; }
        public virtual ICollection<DataCentralizationSentTable> DataCentralizationSentTable { get; set; }
        public virtual ICollection<OverviewCategory> OverviewCategory { get; set; }
        public virtual ICollection<OverviewComparison> OverviewComparison { get; set; }
        public virtual ICollection<Relay> Relay { get; set; }
        public virtual ICollection<Selection> Selection { get; set; }
    }
}
