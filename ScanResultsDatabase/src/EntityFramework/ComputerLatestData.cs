/*
 * Entity Framework row gathering the latest known details for one computer in a single flat
 * record: user account and directory fields, hardware and operating system facts, scan, audit and
 * connection times, and a group of integer sensor and status values. Every value-type column is
 * nullable, so only ComputerLatestDataID is guaranteed to hold a value. Callers must handle null
 * on any other field.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerLatestData
    {
        public string AccountEmailAddress { get; set; }
        /// <summary>
        /// ActualHash and SentHash are plain strings kept side by side; nothing in this class
        /// compares or sets them.
        /// </summary>
        public string ActualHash { get; set; }
        /// <summary>
        /// Sensor and status columns are plain integers rather than enums, so their meaning lies
        /// with the code that reads and writes them.
        /// </summary>
        public Nullable<int> AgentHealthSensor { get; set; }
        public Nullable<int> AgentStatus { get; set; }
        public Nullable<int> AuditingSensor { get; set; }
        public Nullable<int> AuthenticationIssuesWereEncountered { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int ComputerLatestDataID { get; set; }
        public Nullable<int> CredentialsSensor { get; set; }
        public string Department { get; set; }
        public string DisplayName { get; set; }
        public string Domain { get; set; }
        public Nullable<int> FirewallSensor { get; set; }
        public Nullable<int> FormFactor { get; set; }
        public string Hardware { get; set; }
        /// <summary>
        /// Even flag-like names such as IsVirtualMachine hold a nullable int, not a bool, so
        /// callers compare numbers and must allow for null.
        /// </summary>
        public Nullable<int> IsVirtualMachine { get; set; }
        public string JobTitle { get; set; }
        public string LanguageID { get; set; }
        /// <summary>
        /// Each date column is a nullable DateTime, so readers need to check HasValue before using
        /// it.
        /// </summary>
        public Nullable<System.DateTime> LastAudited { get; set; }
        public Nullable<System.DateTime> LastScanned { get; set; }
        public Nullable<System.DateTime> LastSuccessConnectTime { get; set; }
        public Nullable<int> MalwareProtectionSensor { get; set; }
        public string Manufacturer { get; set; }
        public Nullable<int> MissingPatchesSensor { get; set; }
        public Nullable<int> MissingServicePacksSensor { get; set; }
        public string ModelName { get; set; }
        public string NetworkRole { get; set; }
        public string OperatingSystem { get; set; }
        public string OrganizationalUnit { get; set; }
        public Nullable<System.DateTime> OSInstallDate { get; set; }
        public Nullable<int> OverviewVulnerabilityLevel { get; set; }
        public string PhoneNumber { get; set; }
        public Nullable<int> RebootRequired { get; set; }
        public Nullable<int> RelayStatus { get; set; }
        public Nullable<int> ScanFailedBecauseComputerIsNotLicensed { get; set; }
        public string SentHash { get; set; }
        public string ServicePack { get; set; }
        public string ServiceTag { get; set; }
        public Nullable<int> SSHPort { get; set; }
        public Nullable<int> UnauthorizedApplicationsSensor { get; set; }
        public string VirtualizationTechnology { get; set; }
        public Nullable<int> VulnerabilitiesSensor { get; set; }
    
        /// <summary>
        /// Navigation to the owning computer, matched through ComputerID; being virtual lets Entity
        /// Framework substitute a lazy-loading proxy.
        /// </summary>
        public virtual Computer Computer { get; set; }
    }
}
