using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Computer kept in a scheduled selection.
    /// </summary>
    public class Selection
    {
        public int SelectionID { get; set; }
        public Nullable<long> ComputerID { get; set; }
    }
}
