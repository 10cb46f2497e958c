/*
 * Holds per-computer counts: installed and missing updates and service packs, applications,
 * vulnerabilities, devices, ports, processes, services, shares and logged-on users, plus two hash
 * strings. It points back to one Computer through ComputerID.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class ComputerAgregateData
    {
        public string ActualHash { get; set; }
        /// <summary>
        /// Every count is an int?, so null means no value was stored, which is distinct from a
        /// count of zero.
        /// </summary>
        public Nullable<int> BlacklistedNetworkDevicesCount { get; set; }
        public Nullable<int> BlacklistedUSBDevicesCount { get; set; }
        public int ComputerAgregateDataID { get; set; }
        /// <summary>
        /// Set separately from the Computer property. Assigning one does not update the other.
        /// </summary>
        public Nullable<long> ComputerID { get; set; }
        public Nullable<int> InstalledApplicationsCount { get; set; }
        public Nullable<int> InstalledNonSecurityUpdatesCount { get; set; }
        public Nullable<int> InstalledSecurityUpdatesCount { get; set; }
        public Nullable<int> InstalledServicesPacksCount { get; set; }
        public Nullable<int> InstalledUnauthorizedApplicationsCount { get; set; }
        public Nullable<int> LoggedOnUsersCount { get; set; }
        public Nullable<int> MajorVersionUpgradesCount { get; set; }
        public Nullable<int> MissingCriticalSecurityUpdatesCount { get; set; }
        public Nullable<int> MissingNonSecurityUpdatesCount { get; set; }
        public Nullable<int> MissingSecurityUpdatesCount { get; set; }
        public Nullable<int> MissingServicePacksCount { get; set; }
        public Nullable<int> NetworkDevicesCount { get; set; }
        public Nullable<int> OpenPortsCount { get; set; }
        public Nullable<int> OtherCriticalVulnerabilitiesCount { get; set; }
        public Nullable<int> OtherVulnerabilitiesCount { get; set; }
        public Nullable<int> PotentialVulnerabilitiesCount { get; set; }
        public Nullable<int> ProcessesCount { get; set; }
        public string SentHash { get; set; }
        public Nullable<int> ServicesCount { get; set; }
        public Nullable<int> SharesCount { get; set; }
        public Nullable<int> USBDevicesCount { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type can override how the Computer is fetched.
        /// </summary>
        public virtual Computer Computer { get; set; }
    }
}
