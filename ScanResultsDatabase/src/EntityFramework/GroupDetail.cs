using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Membership rule of a computer group (see GroupDetailType).
    /// </summary>
    public class GroupDetail
    {
        public int GroupDetailID { get; set; }
        public Nullable<int> ComputerGroupID { get; set; }
    }
}
