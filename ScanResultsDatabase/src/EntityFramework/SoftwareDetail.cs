/*
 * SoftwareDetail is one category, name and value entry attached to a Software row. The link uses
 * its nullable SoftwareID and Software reference.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public partial class SoftwareDetail
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public int SoftwareDetailID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public string Value { get; set; }
    
        /// <summary>
        /// This is the single-valued end of Software.SoftwareDetail.
        /// </summary>
        public virtual Software Software { get; set; }
    }
}
