/*
 * Two DevExpress TreeList visitors that gather nodes whose check state matches a list of wanted
 * states. The tree list calls CanContinueIteration, NeedsVisitChildren and Execute for the nodes
 * it walks. The first visitor collects matching nodes wherever it is called. The second collects
 * only below one given parent and ends the walk once it has passed that parent.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Management.Instrumentation;
using DevExpress.XtraTreeList.Nodes.Operations;


namespace computergroupproperties
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CalcCheckedNodesOperation: TreeListOperation {
        private List<System.Windows.Forms.CheckState> checkConditions = new List<System.Windows.Forms.CheckState>();
        public List<System.Windows.Forms.CheckState> CheckConditions { get { return checkConditions; } set { checkConditions = value; } }
        
        private GroupType nodeTypeCondition = GroupType.NA;
        public GroupType NodeTypeCondition { get { return nodeTypeCondition; } set { nodeTypeCondition = value; } }
        
        private List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkedNodes = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();
        public List<DevExpress.XtraTreeList.Nodes.TreeListNode> CheckedNodes { get { return checkedNodes; } }
        
        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            // A node is kept only when its CheckState equals one of CheckConditions, so an empty
            // list collects nothing.
            if (checkConditions.IndexOf(node.CheckState) >= 0)
                checkedNodes.Add(node);
        }
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CalcCheckedChildrenOperation: CalcCheckedNodesOperation {
        private DevExpress.XtraTreeList.Nodes.TreeListNode parent;
        private bool isCalculationStart;
        
        public CalcCheckedChildrenOperation(DevExpress.XtraTreeList.Nodes.TreeListNode parent) {
            this.parent = parent;
        }
        
        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            if (node.HasAsParent(parent))
                base.Execute(node);
        }
        
        public override bool CanContinueIteration(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            // This relies on a parent's descendants being visited right after it. Take A
            // containing B (with B1 and B2) and C, with B as parent: the walk passes A, sets the
            // flag at B, visits B1 and B2, then stops at C.
            if (isCalculationStart && !node.HasAsParent(parent))
                return false;
            if (node == parent)
                isCalculationStart = true;
                                
        return true;
        }

        public override bool NeedsVisitChildren(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            // Descends into the parent, its descendants and its ancestors, which form the path
            // down to it, and skips every other branch.
            return node == parent || node.HasAsParent(parent) || parent.HasAsParent(node);
        }
    }
}
