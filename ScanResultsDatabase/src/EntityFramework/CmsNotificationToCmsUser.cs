/*
 * Links one CmsNotification to one CmsUser and stores a WasRead int for that pair, so the same
 * notification can have a different value for each user.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class CmsNotificationToCmsUser
    {
        public Nullable<long> CmsNotificationID { get; set; }
        public int CmsNotificationToCmsUserID { get; set; }
        public Nullable<long> CmsUserID { get; set; }
        public Nullable<int> WasRead { get; set; }
    
        public virtual CmsNotification CmsNotification { get; set; }
        public virtual CmsUser CmsUser { get; set; }
    }
}
