/*
 * Describes one central management agent: its identity, location and coordinates, license figures,
 * sync times and errors, hash strings and status. It owns its notifications and the
 * ComputerToCentralManagementAgent rows that link it to computers.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class CentralManagementAgent
    {
        public CentralManagementAgent()
        {
            // Both sets start empty so notifications and computer links can be added to a new
            // instance at once. They compare members by reference.
            this.CmsNotification = new HashSet<CmsNotification>();
            this.ComputerToCentralManagementAgent = new HashSet<ComputerToCentralManagementAgent>();
        }
    
        public string ActualHash { get; set; }
        public int CentralManagementAgentID { get; set; }
        /// <summary>
        /// A nullable Guid kept alongside the int key, so it may be null while the key always has a
        /// value.
        /// </summary>
        public Nullable<System.Guid> CentralManagementAgentUid { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTime> EditTimeStamp { get; set; }
        public string InstallationID { get; set; }
        public Nullable<int> IsTrialLicense { get; set; }
        public Nullable<System.DateTime> LastSyncTime { get; set; }
        /// <summary>
        /// Latitude and Longitude are separate double? values, so either can be null without the
        /// other.
        /// </summary>
        public Nullable<double> Latitude { get; set; }
        /// <summary>
        /// The class derives no count from another. Each license and node count is set on its own.
        /// </summary>
        public Nullable<int> LicensedNumberOfNodes { get; set; }
        public Nullable<System.DateTime> LicenseExpiryDate { get; set; }
        public string LicenseHash { get; set; }
        public string Location { get; set; }
        public Nullable<double> Longitude { get; set; }
        public string Name { get; set; }
        public Nullable<int> RemainingLicenses { get; set; }
        public string SentHash { get; set; }
        public Nullable<int> Status { get; set; }
        public string SyncErrorMessage { get; set; }
        public Nullable<System.DateTime> TimestampOfFullDataRequest { get; set; }
        public Nullable<int> TotalNumberOfNodes { get; set; }
    
        public virtual ICollection<CmsNotification> CmsNotification { get; set; }
        public virtual ICollection<ComputerToCentralManagementAgent> ComputerToCentralManagementAgent { get; set; }
    }
}
