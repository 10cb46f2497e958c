/*
 * Holds one notification from a CentralManagementAgent, with its level, type, message and
 * timestamp, and the per-user CmsNotificationToCmsUser rows for it.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class CmsNotification
    {
        public CmsNotification()
        {
            // Starts empty so user links can be added to a new notification without a null check.
            this.CmsNotificationToCmsUser = new HashSet<CmsNotificationToCmsUser>();
        }
    
        public Nullable<int> CentralManagementAgentID { get; set; }
        public long CmsNotificationID { get; set; }
        public Nullable<int> Level { get; set; }
        public string Message { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
        public Nullable<int> Type { get; set; }
    
        public virtual CentralManagementAgent CentralManagementAgent { get; set; }
        public virtual ICollection<CmsNotificationToCmsUser> CmsNotificationToCmsUser { get; set; }
    }
}
