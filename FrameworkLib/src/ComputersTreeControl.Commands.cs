using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using FrameworkLib.Communication;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using NorveRio;

namespace FrameworkLib
{
    /// <summary>
    /// The tree's context menu: what it offers for the selection, and the commands behind it.
    /// </summary>
    public partial class ComputersTreeControl
    {
        /// <summary>
        /// The menu opens only when a right click on a node or the Apps key asked for it. A
        /// computer gets the computer commands, a group its group commands; commands made for one
        /// target are hidden for a multiple selection.
        /// </summary>
        private void contextMenuTree_Opening(object sender, CancelEventArgs e)
        {
            if (!(showContextMenuFromMouse || showContextMenuFromKeyboard) || treeList.Selection.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            showContextMenuFromMouse = false;
            showContextMenuFromKeyboard = false;

            TargetEntity te = GetOneSelected();
            bool single = treeList.Selection.Count == 1 && te != null;
            bool computer = single && te.Type == EntityType.Computer;
            bool container = single && !computer;

            mniDeployAgent.Visible = single;
            mniNetworkDiscovery.Visible = container && (te.Type == EntityType.Group || te.Type == EntityType.LocalDomain);
            mniOpenRemoteDesktop.Visible = computer;
            mniRemoveGroup.Visible = container && te.Type == EntityType.Group && !te.IsVirtual;
            mniSeparatorShutDown.Visible = computer;
            mniShutDownTheComputer.Visible = computer;
            mniSeparatorExpand.Visible = container;
            mniExpand.Visible = container;
            mniCollapse.Visible = container;
            mniExpandAll.Visible = container;
            mniCollapseAll.Visible = container;
            mniSeparatorProperties.Visible = single;
            mniProperties.Visible = single;
            LANDETROLog.LogInfo("Context menu opened for {0} selected node(s).", treeList.Selection.Count);
        }

        /// <summary>
        /// The Apps key only sets a flag (treeList_KeyDown); the menu is shown here, at the mouse
        /// when it is over the tree, else at the tree's top left corner.
        /// </summary>
        private void contextMenuTimer_Tick(object sender, EventArgs e)
        {
            if (!showContextMenuFromKeyboard || contextMenuTree.Visible)
                return;

            Point at = treeList.PointToClient(Cursor.Position);
            contextMenuTree.Show(treeList, treeList.ClientRectangle.Contains(at) ? at : new Point(10, 10));
        }

        private void treeList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The Apps key reaches KeyDown, which asks for the context menu.
            if (e.KeyCode == Keys.Apps)
                e.IsInputKey = true;
        }

        private void mniAddMoreComputers_Click(object sender, EventArgs e)
        {
            commands.AddMoreComputers(Framework);
            commands.InterpretLastCommandResult(this);
        }

        private void mniRefreshInfo_Click(object sender, EventArgs e)
        {
            commands.ScanOrRefreshInformationNow(GetCurrentSelection(), Framework);
        }

        private void mniCustomScan_Click(object sender, EventArgs e)
        {
            commands.CustomScan(GetCurrentRawSelection(SelectionProcessingLevel.ReplaceOCGroupAndRemoveLhDuplicate), Framework);
        }

        private void mniDeployAgent_Click(object sender, EventArgs e)
        {
            commands.DeployAgent(GetOneSelected(), Framework);
            commands.InterpretLastCommandResult(this);
        }

        private void mniNetworkDiscovery_Click(object sender, EventArgs e)
        {
            commands.NetworkDiscovery(GetOneSelected(), Framework);
            commands.InterpretLastCommandResult(this);
        }

        private void mniRemediate_Click(object sender, EventArgs e)
        {
            commands.GoToRemediation(Framework);
        }

        private void mniOpenRemoteDesktop_Click(object sender, EventArgs e)
        {
            TargetEntity te = GetOneSelected();
            if (te != null)
                commands.GoToRemoteDesktopConnection(string.IsNullOrEmpty(te.Name) ? te.ComputerIP : te.Name, Framework);
        }

        private void removeGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            commands.RemoveGroup(GetOneSelected());
            commands.InterpretLastCommandResult(this);
        }

        private void mniSaveToComputersList_Click(object sender, EventArgs e)
        {
            commands.ExportComputerList(SelectionName(), GetCurrentSelection());
        }

        private void mniSaveComputerDetails_Click(object sender, EventArgs e)
        {
            commands.ExportComputerDetails(SelectionName(), GetCurrentSelection());
        }

        /// <summary>
        /// The caption of the one selected node, or the multiple-selection text, used to name
        /// exported files.
        /// </summary>
        private string SelectionName()
        {
            TargetEntity te = GetOneSelected();
            return treeList.Selection.Count == 1 && te != null ? te.Caption : Properties.Resources.Status_Multiple;
        }

        private void mniShutDownTheComputer_Click(object sender, EventArgs e)
        {
            commands.ShutDownComputer(GetOneSelected());
        }

        private void mniProperties_Click(object sender, EventArgs e)
        {
            OpenPopertiesForCurrentSelection();
        }

        private void mniExpand_Click(object sender, EventArgs e)
        {
            foreach (TreeListNode node in treeList.Selection)
                node.Expanded = true;
        }

        private void mniCollapse_Click(object sender, EventArgs e)
        {
            foreach (TreeListNode node in treeList.Selection)
                node.Expanded = false;
        }

        private void mniExpandAll_Click(object sender, EventArgs e)
        {
            treeList.ExpandAll();
        }

        private void mniCollapseAll_Click(object sender, EventArgs e)
        {
            // The first level stays open (treeList_BeforeCollapse), only what is below it closes.
            foreach (TreeListNode node in treeList.Nodes)
                foreach (TreeListNode child in node.Nodes)
                    CollapseAllForNode(child);
        }

        private void mniSortByComputerName_Click(object sender, EventArgs e)
        {
            SortComputersBy(tlColMain, mniSortByComputerName);
        }

        private void mniSortByIPAddress_Click(object sender, EventArgs e)
        {
            SortComputersBy(tlColIPAddress, mniSortByIPAddress);
        }

        private void mniSortByVulnerabilityLevel_Click(object sender, EventArgs e)
        {
            SortComputersBy(tlColVulnLevel, mniSortByVulnerabilityLevel);
        }

        /// <summary>
        /// Sorts the tree on one column, and checks the menu item that chose it.
        /// </summary>
        private void SortComputersBy(DevExpress.XtraTreeList.Columns.TreeListColumn column, ToolStripMenuItem item)
        {
            foreach (ToolStripMenuItem mni in mniSortComputerBy.DropDownItems.OfType<ToolStripMenuItem>())
                mni.Checked = mni == item;
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in treeList.Columns)
                col.SortOrder = col == column ? SortOrder.Ascending : SortOrder.None;
        }
    }
}
