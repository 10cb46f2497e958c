/*
 * Sums the integer VulnLevel cell of visible nodes whose level is above zero and counts them, so
 * Total divided by NodesCount gives their average.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace FrameworkLib
{
    public class CustomAverageOperation : TreeListVisibleNodeOperation
    {
        public CustomAverageOperation()
        {
            NodesCount = 0;
        }
        public float Total { get; private set; }
        public int NodesCount { get; set; }
        public override void Execute(TreeListNode node)
        {
            if ((int)node["VulnLevel"] <= 0 ||
                !node.Visible) return;
            int num = (int)node["VulnLevel"];
            Total += num;            
            // For example, levels 3 and 5 give Total 8 and NodesCount 2.
            NodesCount++;
        }
    }
}
