/*
 * Describes a domain by its display, DNS and NetBIOS names and a type, and holds the CmsUser and
 * CmsUserGroup records that belong to it.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class CmsUserDomain
    {
        public CmsUserDomain()
        {
            // Both sets start empty so members can be added to a new domain directly.
            this.CmsUser = new HashSet<CmsUser>();
            this.CmsUserGroup = new HashSet<CmsUserGroup>();
        }
    
        public long CmsUserDomainID { get; set; }
        public string DisplayName { get; set; }
        public string DnsName { get; set; }
        public string NetbiosName { get; set; }
        public Nullable<int> Type { get; set; }
    
        public virtual ICollection<CmsUser> CmsUser { get; set; }
        public virtual ICollection<CmsUserGroup> CmsUserGroup { get; set; }
    }
}
