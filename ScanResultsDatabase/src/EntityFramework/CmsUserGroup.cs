/*
 * Describes one group in a CmsUserDomain, with names and a type. Its members are reached through
 * CmsUserToCmsUserGroup rows.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class CmsUserGroup
    {
        public CmsUserGroup()
        {
            this.CmsUserToCmsUserGroup = new HashSet<CmsUserToCmsUserGroup>();
        }
    
        /// <summary>
        /// A long? to match CmsUserDomain.CmsUserDomainID. It is not kept in step with the
        /// CmsUserDomain property.
        /// </summary>
        public Nullable<long> CmsUserDomainID { get; set; }
        public long CmsUserGroupID { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public Nullable<int> Type { get; set; }
    
        public virtual CmsUserDomain CmsUserDomain { get; set; }
        public virtual ICollection<CmsUserToCmsUserGroup> CmsUserToCmsUserGroup { get; set; }
    }
}
