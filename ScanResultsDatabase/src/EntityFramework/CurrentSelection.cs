/*
 * Entity Framework row recording whether a computer is selected or filtered out within an
 * application user session. Both flags are nullable ints rather than bools.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class CurrentSelection
    {
        public Nullable<int> ApplicationUserSessionID { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public int CurrentSelectionID { get; set; }
        public Nullable<int> IsFilteredOut { get; set; }
        public Nullable<int> IsSelected { get; set; }
    
        public virtual ApplicationUserSession ApplicationUserSession { get; set; }
        public virtual Computer Computer { get; set; }
    }
}
