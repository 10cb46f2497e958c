/*
 * Describes a named computer group with an invisibility flag and a parent group ID. It holds its
 * ComputerToGroup links, effective members, settings and GroupDetail rows.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class ComputerGroup
    {
        public ComputerGroup()
        {
            // All four sets start empty so a new group can take members and settings without null
            // checks.
            this.ComputerGroupEffectiveMember = new HashSet<ComputerGroupEffectiveMember>();
            this.ComputerSetting = new HashSet<ComputerSetting>();
            this.ComputerToGroup = new HashSet<ComputerToGroup>();
            this.GroupDetail = new HashSet<GroupDetail>();
        }
    
        public int ComputerGroupID { get; set; }
        public Nullable<int> IsInvisible { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// No navigation property matches this ID, so finding the parent means looking up the
        /// ComputerGroup whose ComputerGroupID equals it.
        /// </summary>
        public Nullable<int> ParentGroupID { get; set; }
    
        public virtual ICollection<ComputerGroupEffectiveMember> ComputerGroupEffectiveMember { get; set; }
        public virtual ICollection<ComputerSetting> ComputerSetting { get; set; }
        public virtual ICollection<ComputerToGroup> ComputerToGroup { get; set; }
        public virtual ICollection<GroupDetail> GroupDetail { get; set; }
    }
}
