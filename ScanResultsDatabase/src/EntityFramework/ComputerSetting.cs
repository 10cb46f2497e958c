/*
 * Entity Framework row storing one setting item, as a category, item name and string value with a
 * timestamp, tied to a computer and/or a computer group by nullable IDs. The constructor starts
 * Recurrence and ScanProfileOverride as empty HashSets, so code can add children to a new instance
 * without a null check.
 */
using System;
using System.Collections.Generic;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerSetting
    {
        public ComputerSetting()
        {
            this.Recurrence = new HashSet<Recurrence>();
            this.ScanProfileOverride = new HashSet<ScanProfileOverride>();
        }
        
        public string ActualHash { get; set; }
        public string CategoryName { get; set; }
        public Nullable<int> ComputerGroupID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int ComputerSettingID { get; set; }
        public Nullable<int> ComputerSettingIDFromParent { get; set; }
        public string ItemName { get; set; }
        public string ItemValue { get; set; }
        public string SentHash { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
    
        public virtual Computer Computer { get; set; }
        public virtual ComputerGroup ComputerGroup { get; set; }
        public virtual ICollection<Recurrence> Recurrence { get; set; }
        public virtual ICollection<ScanProfileOverride> ScanProfileOverride { get; set; }
    }
}
