/*
 * Links a computer group ID to its type code and parent group.
 */
namespace WebApp.Models
{
    public class GroupType
    {
        public int ComputerGroupID { get; set; }
        public int Type { get; set; }
        public int ParentGroupID { get; set; }
    }
}
