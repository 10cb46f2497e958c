/*
 * Groups Compare rows under one options string and two IDs, ScansID1 and ScansID2.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class Compares
    {
        public Compares()
        {
            this.Compare = new HashSet<Compare>();
        }
    
        public int ComparesID { get; set; }
        public string Options { get; set; }
        /// <summary>
        /// Plain long? values, and this class has no navigation properties for them.
        /// </summary>
        public Nullable<long> ScansID1 { get; set; }
        public Nullable<long> ScansID2 { get; set; }
    
        public virtual ICollection<Compare> Compare { get; set; }
    }
}
