/*
 * UrlFilteringSoftware is an Entity Framework entity holding the URL-filtering state of one
 * Software row. It records whether filtering is enabled and when it last updated.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public partial class UrlFilteringSoftware
    {
        public Nullable<int> IsEnabled { get; set; }
        public Nullable<System.DateTime> LastUpdateTime { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public int UrlFilteringSoftwareID { get; set; }
    
        /// <summary>
        /// This is the reference end of Software.UrlFilteringSoftware, tied to the nullable
        /// SoftwareID.
        /// </summary>
        public virtual Software Software { get; set; }
    }
}
