using System.Collections.Generic;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// What importing one table gave: the new keys, and old-to-new key maps for the tables that
    /// refer to it.
    /// </summary>
    public class ResultOfImportTable
    {
        public Dictionary<long, long> OldToNewPrimaryKeyLink = new Dictionary<long, long>();
        public Dictionary<long, long> ChildOldToNewPrimaryKeyLink = new Dictionary<long, long>();
        public List<long> PrimaryKeyValues = new List<long>();
        public long FirstPrimaryKey;
    }
}
