using System.Collections.Generic;
using System.Windows.Forms;

namespace computergroupproperties
{
    /// <summary>
    /// The [GroupDetail].[Type] of a computer group, as GroupType numbers it; GROUPTYPE_DOMAIN and
    /// GROUPTYPE_OU are the older names of Domain and OrganizationalUnit.
    /// </summary>
    public enum ComputerGroupType
    {
        Domain = GroupType.Domain,
        GROUPTYPE_DOMAIN = Domain,
        OrganizationalUnit = GroupType.OrganizationalUnit,
        GROUPTYPE_OU = OrganizationalUnit,
        Workgroup = GroupType.Workgroup,
        AutomaticAttribute = GroupType.AutomaticAttribute,
        CustomAttribute = 7,
        AutomaticAttributeMobileDevices = 8,
        CustomAttributeMobileDevices = 9
    }

    /// <summary>
    /// A checked domain, workgroup, organizational unit or computer of a network picker, with the
    /// checked nodes below it, on its way into the database. GroupType is a GroupType number (0 for
    /// a computer); DatabaseID is the existing group's id, 0 until it is added.
    /// </summary>
    public class ComputerGroupNode
    {
        public CheckState CheckState { get; set; }
        public string GroupName { get; set; }
        public string GroupValue { get; set; }
        public int GroupType { get; set; }
        public bool AlreadyExists { get; set; }
        public int DatabaseID { get; set; }
        public string RootName { get; set; }
        public string ParentData { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public List<ComputerGroupNode> SubNodes { get; } = new List<ComputerGroupNode>();
    }
}
