/*
 * Flat record linking a computer, with its name, IP, operating system, form factor and site, to a
 * computer group and that group's parent, with integer type codes for each.
 */
namespace WebApp.Models
{
    /// <summary>
    /// Model of the computer group membership
    /// </summary>
    public class ComputerGroupMembershipModel
    {
        public long ComputerID { get; set; }
        public int ComputerType { get; set; }
        public int ParentType { get; set; }
        public string Name { get; set; }
        public int ComputerGroupID { get; set; }
        public int Type { get; set; }
        public int ParentGroupID { get; set; }
        public string IP { get; set; }
        public string OperatingSystem { get; set; }
        public int FormFactor { get; set; }
        public int SiteID { get; set; }
    }
}
