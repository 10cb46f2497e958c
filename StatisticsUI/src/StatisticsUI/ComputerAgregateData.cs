/*
 * Maps each row of the ComputerAgregateData table to an object through LINQ to SQL column
 * attributes, with one property per column of the same name. A row holds an integer key and
 * per-category counts: missing and installed updates and service packs, vulnerabilities,
 * applications, open ports, shares, USB and network devices, services, processes, logged-on users
 * and version upgrades. Every count is a nullable int marked CanBeNull, so an empty column reads
 * as null rather than zero.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace StatisticsUI
{
    /// <summary>
    /// Mapping of ComputerAgregateData class to ComputerAgregateData table.
    /// </summary>
    [Table(Name = "ComputerAgregateData")]
    public class ComputerAgregateData
    {
        /// <summary>
        /// Primary key; LINQ to SQL identifies and tracks entities by it, so it must be unique
        /// within the table.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int ComputerAgregateDataID { get; set; }

        /// <summary>
        /// A null count means no value is stored, which is not the same as a count of zero; every
        /// nullable count below follows the same rule.
        /// </summary>
        [Column(CanBeNull = true)]
        public int? MissingSecurityUpdatesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? MissingCriticalSecurityUpdatesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? MissingNonSecurityUpdatesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? MissingServicePacksCount { get; set; }

        [Column(CanBeNull = true)]
        public int? OtherVulnerabilitiesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? OtherCriticalVulnerabilitiesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? PotentialVulnerabilitiesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? InstalledApplicationsCount { get; set; }

        [Column(CanBeNull = true)]
        public int? InstalledUnauthorizedApplicationsCount { get; set; }

        [Column(CanBeNull = true)]
        public int? OpenPortsCount { get; set; }

        [Column(CanBeNull = true)]
        public int? SharesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? USBDevicesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? BlacklistedUSBDevicesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? ServicesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? NetworkDevicesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? BlacklistedNetworkDevicesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? ProcessesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? LoggedOnUsersCount { get; set; }

        [Column(CanBeNull = true)]
        public int? InstalledServicesPacksCount { get; set; }

        [Column(CanBeNull = true)]
        public int? InstalledSecurityUpdatesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? InstalledNonSecurityUpdatesCount { get; set; }

        [Column(CanBeNull = true)]
        public int? MajorVersionUpgradesCount { get; set; }
    }
}
