/*
 * A tree view whose nodes have three states, kept in each node's StateImageIndex: 0 unchecked, 1
 * checked, 2 partly checked. A left click on the state image, Space on the selected node, or a
 * left double-click on the icon or label toggles the node. The toggle copies the node's state to
 * every descendant, then recomputes each ancestor up to the root. The node's Checked value is kept
 * in step with the image.
 */
namespace CommonUtils
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public class CheckTreeView : TreeView
    {
        private int checkedImageIndex = 1;
        /// <summary>
        /// True while UpdateNodeState runs, so the AfterCheck events raised by its own Checked
        /// assignments are not handled again.
        /// </summary>
        private bool checkDoneInternal;
        private int middleCheckImageIndex = 2;
        private int uncheckedImageIndex;

        public CheckTreeView()
        {
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Programmatic Checked changes arrive with Action Unknown; they are sent through
            // UpdateNodeState so children and parents stay consistent.
            if ((e.Action == TreeViewAction.Unknown) && !this.checkDoneInternal)
            {
                this.UpdateNodeState(e.Node);
            }
            base.OnAfterCheck(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Space) && (base.SelectedNode != null))
            {
                this.UpdateNodeState(base.SelectedNode);
                // AfterCheck is raised here by hand with ByKeyboard so subscribers are told; as
                // the action is not Unknown, UpdateNodeState does not run a second time.
                this.OnAfterCheck(new TreeViewEventArgs(base.SelectedNode, TreeViewAction.ByKeyboard));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TreeViewHitTestInfo info = base.HitTest(e.X, e.Y);
            // Clicks on the state image itself are handled in OnMouseDown, so a double-click only
            // acts on the icon or label.
            if ((e.Button == MouseButtons.Left) && ((info.Location == TreeViewHitTestLocations.Image) || (info.Location == TreeViewHitTestLocations.Label)))
            {
                this.UpdateNodeState(info.Node);
                this.OnAfterCheck(new TreeViewEventArgs(info.Node, TreeViewAction.ByMouse));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TreeViewHitTestInfo info = base.HitTest(e.X, e.Y);
            if ((e.Button == MouseButtons.Left) && (info.Location == TreeViewHitTestLocations.StateImage))
            {
                this.UpdateNodeState(info.Node);
                this.OnAfterCheck(new TreeViewEventArgs(info.Node, TreeViewAction.ByMouse));
            }
        }

        protected void UpdateNodeState(TreeNode node)
        {
            this.checkDoneInternal = true;
            // Both unchecked and partly checked nodes become checked, so clicking a partly checked
            // node checks its whole subtree.
            if (node.StateImageIndex == this.checkedImageIndex)
            {
                node.StateImageIndex = this.uncheckedImageIndex;
                node.Checked = false;
            }
            else
            {
                node.StateImageIndex = this.checkedImageIndex;
                node.Checked = true;
            }
            // Children must be set before parents are recomputed, because the parent recount reads
            // the children's new image indices.
            this.UpdateChildNodesState(node);
            this.UpdateParentNodesState(node.Parent);
            this.checkDoneInternal = false;
        }

        private void UpdateChildNodesState(TreeNode parentNode)
        {
            if ((parentNode != null) && (parentNode.Nodes != null))
            {
                foreach (TreeNode node in parentNode.Nodes)
                {
                    // Each child copies the parent's index, which UpdateNodeState has just set to
                    // checked or unchecked, never partly checked.
                    node.StateImageIndex = parentNode.StateImageIndex;
                    node.Checked = parentNode.StateImageIndex == this.checkedImageIndex;
                    this.UpdateChildNodesState(node);
                }
            }
        }

        private void UpdateParentNodesState(TreeNode parentNode)
        {
            if ((parentNode != null) && (parentNode.Nodes != null))
            {
                // flag means no child is unchecked, and flag2 means every child is unchecked. For
                // children [checked, unchecked] both become false, so the parent is shown as
                // partly checked.
                bool flag = true;
                bool flag2 = true;
                foreach (TreeNode node in parentNode.Nodes)
                {
                    // A partly checked child forces the parent to partly checked, and the
                    // remaining children need not be examined.
                    if (node.StateImageIndex == this.middleCheckImageIndex)
                    {
                        flag = false;
                        flag2 = false;
                        break;
                    }
                    if (node.StateImageIndex == this.uncheckedImageIndex)
                    {
                        flag = false;
                    }
                    else
                    {
                        // Any index other than unchecked, including checked, counts as a checked
                        // child here.
                        flag2 = false;
                    }
                }
                if (flag2)
                {
                    parentNode.Checked = false;
                    parentNode.StateImageIndex = this.uncheckedImageIndex;
                }
                else if (flag)
                {
                    parentNode.Checked = true;
                    parentNode.StateImageIndex = this.checkedImageIndex;
                }
                else
                {
                    parentNode.Checked = false;
                    parentNode.StateImageIndex = this.middleCheckImageIndex;
                }
                // Recurses upward until a node with a null Parent, which is the root, ends the
                // walk.
                this.UpdateParentNodesState(parentNode.Parent);
            }
        }
    }
}
