/*
 * A tree node for a computer group, holding its id, name, parent, a second group id and a list of
 * child nodes.
 */
using System.Collections.Generic;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    class ComputerGroupNode
    {
        public string groupID;
        public string name;
        public string parentID;
        public string newGroupID;

        public List<ComputerGroupNode> children = new List<ComputerGroupNode>();
    }
}
