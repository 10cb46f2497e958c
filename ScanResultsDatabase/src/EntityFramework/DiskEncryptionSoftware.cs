using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Disk encryption product found on a computer; its locations point here.
    /// </summary>
    public class DiskEncryptionSoftware
    {
        public int DiskEncryptionSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public string SupportedEncryptionTypes { get; set; }
    }
}
