/*
 * Joins one CmsUser to one CmsUserGroup by long IDs and navigation properties, under its own int
 * key.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class CmsUserToCmsUserGroup
    {
        public Nullable<long> CmsUserGroupID { get; set; }
        public Nullable<long> CmsUserID { get; set; }
        public int CmsUserToCmsUserGroupID { get; set; }
    
        public virtual CmsUser CmsUser { get; set; }
        public virtual CmsUserGroup CmsUserGroup { get; set; }
    }
}
