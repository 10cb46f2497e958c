/*
 * Keeps exactly one node of the inherited navigation tree in bold: the selected one. After each
 * selection, bold is cleared from every node by walking the whole tree recursively, and the new
 * node is then bolded. Each change is made by filling a native tree-item structure, copying it
 * into unmanaged memory, and sending it to the tree's window. Resizing the panel also stretches
 * the tree's width.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UnmanagedLibraries;
using CalvaTro.UI;

namespace bralavio
{
    // ----------------------------------------------------------
    // <summary>
    // Extends the TreeNavigationPanel with the ability to bold the selected node.
    // </summary>
    // ----------------------------------------------------------
    [DesignerCategory("Code")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TreeNavigationPanel))]
    public class TreeNavigationPanelEx : TreeNavigationPanel
    {
        private IContainer components;
        public TreeNavigationPanelEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works depth-first, clearing bold from the node before visiting each of its children.
        /// </summary>
        private void UnboldSubnodes(TreeNode node)
        {
            SetNodeBoldMode(node.Handle, this.navigationTree, false);
            foreach (TreeNode subnode in node.Nodes)
                UnboldSubnodes(subnode);
        }
        
        public void UnBoldAll()
        {
            foreach (TreeNode node in this.navigationTree.Nodes)
                UnboldSubnodes(node);
        }

        #region structs and enums
        /// <summary>
        /// TVM_SETITEMW works out to 0x1100 + 63 = 0x113F, the Unicode tree-view message for
        /// setting an item's attributes.
        /// </summary>
        private enum Messages : uint
        {
            TV_FIRST = 0x1100,
            TVM_SETITEMW = TV_FIRST + 63,
        }

        [Flags]
        private enum MaskFlag : uint
        {
            TVIF_HANDLE = 0x0010,
            TVIF_STATE = 0x0008,
        }

        [Flags]
        private enum StateFlag : int
        {
            TVIS_CUT = 0x0004,
            TVIS_BOLD = 0x0010,
        }

        /// <summary>
        /// The field order must match the native item structure, because StructureToPtr lays the
        /// fields out in the order they are declared.
        /// </summary>
        private struct TVITEMEX
        {
            public MaskFlag mask;
            public IntPtr hItem;
            public StateFlag state;
            public StateFlag stateMask;
            public string pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
            public int iIntegral;
        }
        #endregion

        /// <summary>
        /// Clearing all nodes first means the previously selected node loses its bold, so only the
        /// new selection stays bold.
        /// </summary>
        private void navigationTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UnBoldAll();
            SetNodeBoldMode(e.Node.Handle, this.navigationTree, true /* Bold */);
        }

        private void SetNodeBoldMode(IntPtr nodeHandle, TreeView treeView, bool isBold)
        {
            TVITEMEX itembuf = new TVITEMEX();
            // Only TVIF_STATE is set, so the tree reads just hItem, state and stateMask and
            // ignores the other fields.
            itembuf.mask = MaskFlag.TVIF_STATE;
            itembuf.hItem = nodeHandle;
            itembuf.state = isBold ? StateFlag.TVIS_BOLD : 0;
            // Because the mask also covers TVIS_CUT and state never sets it, every call clears the
            // cut state as well as setting or clearing bold.
            itembuf.stateMask = StateFlag.TVIS_BOLD | StateFlag.TVIS_CUT;
            // SendMessage returns only after the tree has handled the message, so the buffer can
            // be freed right after the call.
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TVITEMEX)));

            Marshal.StructureToPtr(itembuf, lParam, false);
            User32Library.SendMessage(treeView.Handle, (uint)Messages.TVM_SETITEMW, IntPtr.Zero, lParam);
            Marshal.FreeHGlobal(lParam);
        }

        private void TreeNavigationPanelEx_SizeChanged(object sender, EventArgs e)
        {
            // With Width at 250 and the tree's Left at 10 the tree becomes 237 pixels wide.
            navigationTree.Width = Width - navigationTree.Left - 3;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base class has already created navigationTree before this runs, so its events can be
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // navigationTree
            // 
            this.navigationTree.LineColor = System.Drawing.Color.Black;
            this.navigationTree.AfterSelect += new TreeViewEventHandler(navigationTree_AfterSelect);
            // 
            // TreeNavigationPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TreeNavigationPanelEx";
            this.SizeChanged += new EventHandler(this.TreeNavigationPanelEx_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
