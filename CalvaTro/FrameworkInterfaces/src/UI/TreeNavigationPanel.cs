/*
 * Wraps a borderless TreeView beneath a bold title label. The panel's properties read and write
 * the tree's nodes, selection, images, menu and display options directly, so the panel keeps no
 * state besides its two controls. The tree's AfterSelect is re-raised from the panel.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaTro.UI
{
    /// <summary>
    /// A titled tree for a page's navigation pane: each node stands for a page part.
    /// </summary>
    public class TreeNavigationPanel : UserControl
    {
        private readonly Label titleLabel = new Label();
        /// <summary>
        /// Protected so derived panels can reach the tree beyond the forwarded properties.
        /// </summary>
        protected TreeView navigationTree = new TreeView();

        public event TreeViewEventHandler AfterSelect;

        public TreeNavigationPanel()
        {
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Height = 20;
            // Built from the panel's font at construction; because it is set explicitly, the label
            // no longer follows later changes to the panel's Font.
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            navigationTree.Dock = DockStyle.Fill;
            navigationTree.BorderStyle = BorderStyle.None;
            // Keeps the selected node highlighted after the tree loses focus.
            navigationTree.HideSelection = false;
            // Re-raises the event with the panel as sender and the tree's own event args, so
            // handlers get the node from e.Node.
            navigationTree.AfterSelect += delegate (object sender, TreeViewEventArgs e)
            {
                if (AfterSelect != null)
                    AfterSelect(this, e);
            };
            // Docked controls are laid out starting from the last one added. The label, added
            // last, takes the top 20 pixels first and the tree fills what remains; adding them in
            // the other order would let the tree cover the label.
            Controls.Add(navigationTree);
            Controls.Add(titleLabel);
        }

        [Localizable(true)]
        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        [Browsable(false)]
        public TreeNodeCollection Nodes
        {
            get { return navigationTree.Nodes; }
        }

        [Browsable(false)]
        public TreeNode SelectedNode
        {
            get { return navigationTree.SelectedNode; }
            set { navigationTree.SelectedNode = value; }
        }

        public ImageList Images
        {
            get { return navigationTree.ImageList; }
            set { navigationTree.ImageList = value; }
        }

        public ContextMenuStrip TreeContextMenu
        {
            get { return navigationTree.ContextMenuStrip; }
            set { navigationTree.ContextMenuStrip = value; }
        }

        public bool ShowRootLines
        {
            get { return navigationTree.ShowRootLines; }
            set { navigationTree.ShowRootLines = value; }
        }

        public bool ShowLines
        {
            get { return navigationTree.ShowLines; }
            set { navigationTree.ShowLines = value; }
        }

        public bool LabelEdit
        {
            get { return navigationTree.LabelEdit; }
            set { navigationTree.LabelEdit = value; }
        }

        public bool HotTracking
        {
            get { return navigationTree.HotTracking; }
            set { navigationTree.HotTracking = value; }
        }

        [Browsable(false)]
        public IComparer NodeSorter
        {
            get { return navigationTree.TreeViewNodeSorter; }
            set { navigationTree.TreeViewNodeSorter = value; }
        }
    }
}
