/*
 * Entity row holding one named indicator for a computer, as a free-form Name and Value string pair
 * tied to it by ComputerID.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class ComputerIndicator
    {
        public Nullable<long> ComputerID { get; set; }
        public int ComputerIndicatorID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    
        public virtual Computer Computer { get; set; }
    }
}
