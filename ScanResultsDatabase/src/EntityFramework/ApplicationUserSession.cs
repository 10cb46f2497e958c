/*
 * Stores a session identified by a cookie string and a timestamp, together with the
 * CurrentSelection rows tied to it.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class ApplicationUserSession
    {
        public ApplicationUserSession()
        {
            // Starts empty so selections can be added to a new session at once.
            this.CurrentSelection = new HashSet<CurrentSelection>();
        }
    
        public int ApplicationUserSessionID { get; set; }
        public string SessionCookie { get; set; }
        public Nullable<System.DateTime> TimeStamp { get; set; }
    
        public virtual ICollection<CurrentSelection> CurrentSelection { get; set; }
    }
}
