/*
 * Entity Framework row describing one computer's hardware as captured by a scan: manufacturer,
 * model, serial number, service tag, form factor, warranty end and OS install date. It is tied to
 * both a computer and a scan only by ID. No navigation properties are declared here.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerSystem
    {
        public Nullable<long> ComputerID { get; set; }
        public int ComputerSystemID { get; set; }
        public Nullable<System.Guid> ComputerSystemUid { get; set; }
        public Nullable<int> FormFactor { get; set; }
        public string Hash { get; set; }
        public string Manufacturer { get; set; }
        public string ModelName { get; set; }
        public string ModelNumber { get; set; }
        public Nullable<System.DateTime> OsInstallDate { get; set; }
        public Nullable<long> ScanID { get; set; }
        public string SerialNumber { get; set; }
        public string ServiceTag { get; set; }
        public Nullable<System.DateTime> WarrantyExpiration { get; set; }
    }
}
