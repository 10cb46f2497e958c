/*
 * Describes one user in a CmsUserDomain, with names and a type. Group membership runs through
 * CmsUserToCmsUserGroup rows and notifications through CmsNotificationToCmsUser rows, not through
 * direct collections.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class CmsUser
    {
        public CmsUser()
        {
            // Both link sets start empty so a new user can be attached to groups and notifications
            // at once.
            this.CmsNotificationToCmsUser = new HashSet<CmsNotificationToCmsUser>();
            this.CmsUserToCmsUserGroup = new HashSet<CmsUserToCmsUserGroup>();
        }
    
        public Nullable<long> CmsUserDomainID { get; set; }
        public long CmsUserID { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public Nullable<int> Type { get; set; }
    
        public virtual ICollection<CmsNotificationToCmsUser> CmsNotificationToCmsUser { get; set; }
        public virtual ICollection<CmsUserToCmsUserGroup> CmsUserToCmsUserGroup { get; set; }
        public virtual CmsUserDomain CmsUserDomain { get; set; }
    }
}
