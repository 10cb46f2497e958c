/*
 * Entity Framework row for one location covered by disk encryption software, recording its name,
 * algorithm, key length, mode of operation and encryption state, linked to that software by
 * DiskEncryptionSoftwareID.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class DiskEncryptionLocations
    {
        public int DiskEncryptionLocationsID { get; set; }
        public Nullable<int> DiskEncryptionSoftwareID { get; set; }
        public string EncryptionAlgorithm { get; set; }
        public Nullable<int> EncryptionKeyLength { get; set; }
        public Nullable<int> EncryptionModeOfOperation { get; set; }
        public Nullable<int> EncryptionState { get; set; }
        public string LocationName { get; set; }
    
        public virtual DiskEncryptionSoftware DiskEncryptionSoftware { get; set; }
    }
}
