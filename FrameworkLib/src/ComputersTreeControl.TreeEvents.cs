/*
 * Handles the events of the computers tree: sorting, keyboard and mouse input, custom drawing,
 * tooltips, selection tracking and the filter panel. A selection change is debounced through
 * treeSelectionTimer, whose tick starts bkgWorker2 with an UpdateCurrentSelection task.
 * bkgWorker_DoWork runs each WorkTask on the worker thread and wraps its output in a WorkerResult.
 * bkgWorker_RunWorkerCompleted applies that result on the UI thread, for example by swapping in
 * the rebuilt draftNodes cache or installing filter conditions. Filter changes are only queued as
 * tasks in workTaksQueue under queueLocker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using FrameworkLib.Communication;
using FrameworkLib.Filters;
using FrameworkLib.Properties;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using NorveRio;
using ManagedCoreOP;
using TargetList = System.ComponentModel.BindingList<FrameworkLib.Utils.TargetEntity>;
using Color=System.Drawing.Color;
using Timer=System.Windows.Forms.Timer;
namespace FrameworkLib
{
    public partial class ComputersTreeControl : XtraUserControl, IComputerTree
    {
        /// <summary>
        /// Orders tree entities: localhost first, then LocalDomain, then other non-computer types,
        /// then computers, and OtherComputersGroup last. Example: a Computer against a domain-type
        /// entity returns 1, so the computer sorts after it. Two computers "B" and "A" fall through
        /// to String.Compare, which returns a positive value.
        /// </summary>
        private int EntityComparer(TargetEntity entity1, TargetEntity entity2)
        {
            try
            {
                // A null entity sorts before a non-null one. Two nulls also return -1, because
                // only entity1 is tested.
                if (entity1 == null || entity2 == null)
                    return entity1 == null ? -1 : 1;

                // Entities match only when localhost flag, type and caption all agree. Differences
                // in any other property still return 0.
                if (entity1.IsLocalHost == entity2.IsLocalHost && entity1.Type == entity2.Type &&
                    entity1.Caption == entity2.Caption)
                    return 0;

                if (entity1.IsLocalHost || entity2.IsLocalHost)
                    return entity1.IsLocalHost ? -1 : 1;

                if (entity1.Type == EntityType.LocalDomain || entity2.Type == EntityType.LocalDomain)
                    return entity1.Type == EntityType.LocalDomain ? -1 : 1;

                // The result is inverted compared with the checks above, which pushes
                // OtherComputersGroup after everything else, computers included.
                if (entity1.Type == EntityType.OtherComputersGroup || entity2.Type == EntityType.OtherComputersGroup)
                    return entity1.Type == EntityType.OtherComputersGroup ? 1 : -1;

                // Only computers sort after non-computers here; two different non-computer
                // types are ordered by caption.
                if (entity1.Type != entity2.Type &&
                    (entity1.Type == EntityType.Computer || entity2.Type == EntityType.Computer))
                    return entity1.Type == EntityType.Computer ? 1 : -1;

                // Culture-sensitive comparison of captions, used for two entities of the same type
                // and for two different non-computer types.
                return String.Compare(entity1.Caption, entity2.Caption);
            }
            catch (Exception ex)
            {
                // Any exception is logged and the pair is treated as equal, so sorting carries on
                // instead of failing.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return 0;
            }
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            // The Apps (context menu) key only arms the keyboard flag when something is selected.
            // The context menu code reads showContextMenuFromKeyboard to know how it was opened.
            if (e.KeyData == Keys.Apps && treeList.Selection.Count > 0)
            {
                LANDETROLog.LogInfo("Setting show context menu from keyboad flag.");
                showContextMenuFromKeyboard = true;
            }

            // Arrow keys only expand or collapse when there is a focused node.
            if (e.KeyData == Keys.Left && treeList.FocusedNode != null)
                treeList.FocusedNode.Expanded = false;

            if (e.KeyData == Keys.Right && treeList.FocusedNode != null)
                treeList.FocusedNode.Expanded = true;
        }

        private void treeList_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // Root-level nodes can never be collapsed, so the top of the tree always stays open.
            e.CanCollapse = !(e.Node.Level == 0);
        }

        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            // While the data source is being swapped, the tree raises selection events for the
            // rebinding itself. Ignoring them keeps those transient selections from reaching
            // oldSelection or the timer.
            if (isDataSourceUpdating)
            {
                LANDETROLog.LogInfo("Data source is being updated!");
                LANDETROLog.LogInfo("<<");
                return;
            }

            if (treeList.Selection.Count == 0)
            {
                LANDETROLog.LogInfo("No selection.");
                LANDETROLog.LogInfo("<<");
                return;
            }

            // On the first non-empty selection, the selection is replaced with the first root
            // node. The flag is cleared before Selected is set, so a selection event raised by
            // that assignment takes the normal path below.
            if (prefferToSelectEntireNetwork && treeList.Nodes.FirstNode != null)
            {
                treeList.Selection.Clear();
                prefferToSelectEntireNetwork = false;
                LANDETROLog.LogInfo("Selecting preferred Entire network for the fist time...");
                treeList.Nodes.FirstNode.Selected = true;
                LANDETROLog.LogInfo("<<");
                return;
            }

            EnsureFirstNodeIsExpanded();

            LANDETROLog.LogInfo("New raw selection. Count: {0}", treeList.Selection.Count);

            string selString = "";
            // Node ids in selection order. Because SequenceEqual compares order, the same nodes
            // selected in a different order count as a new selection.
            List<int> currentSelection = treeList.Selection.Cast<TreeListNode>().Select(node => node.Id).ToList();

            // For a multi-selection the log lists ids, such as "ID=3, ID=8". For a single node it
            // logs the node's main-column text instead.
            if (treeList.Selection.Count != 1)
            {
                foreach (int k in currentSelection)
                    selString += String.Format("ID={0}, ", k);

                if (selString.EndsWith(", "))
                    selString = selString.Remove(selString.Length - 2);
            }
            else
            {
                selString = treeList.Selection[0].GetDisplayText(tlColMain);
            }

            LANDETROLog.LogInfo("Selection content is: {0}", selString);

            // An unchanged selection skips the timer and the background work and only re-applies
            // the last result through IntrepretResult.
            if (currentSelection.SequenceEqual(oldSelection))
            {
                LANDETROLog.LogInfo("Same selection.");
                IntrepretResult();
                LANDETROLog.LogInfo("<<");
                return;
            }

            oldSelection = currentSelection;

            // Stopping and restarting the timer debounces fast changes. Example: three clicks in a
            // row restart the countdown each time, so only the last selection reaches the worker.
            treeSelectionTimer.Stop();
            treeSelectionTimer.Start();

            LANDETROLog.LogInfo("<<");
        }

        private void treeSelectionTimer_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot per selection. It is stopped before anything else so that a
            // slow tick cannot fire twice.
            treeSelectionTimer.Stop();
            if (!bkgWorker2.IsBusy)
            {
                _lastTreeSelectionChange = DateTime.Now;
                // The true parameter becomes GenerateTreeSelectionChanged on the selection result
                // in bkgWorker_DoWork.
                bkgWorker2.RunWorkerAsync(new WorkTask(WorkType.UpdateCurrentSelection, true));

                // OnSelectedNodesChanged is raised only while the control is visible, and only
                // when the worker was actually started.
                if (OnSelectedNodesChanged != null && Visible)
                {
                    OnSelectedNodesChanged(this, new EventArgs());
                }
            }
            else
            {
                LANDETROLog.LogWarning("Skipping selection changed notifier because the worker is busy...");
                // If the worker is busy, the tick restarts the timer, so the selection update is
                // retried rather than lost.
                treeSelectionTimer.Start();
            }
        }

        /// <summary>
        /// Collapses the subtree bottom-up: children with their own children are collapsed first,
        /// then the node itself. Leaf children are not touched, since they have nothing to
        /// collapse.
        /// </summary>
        private void CollapseAllForNode(TreeListNode node)
        {
            try
            {
                if (node != null && node.HasChildren)
                {
                    foreach (TreeListNode child in node.Nodes)
                    {
                        if (child != null && child.HasChildren)
                        {
                            CollapseAllForNode(child);
                        }
                    }
                    node.Expanded = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Custom drawing applies only to leaf nodes in the main column. Group nodes always use
            // the default drawing.
            if (e.Column == tlColMain && !e.Node.HasChildren)
            {
                // The node id is used directly as an index into Nodes, so the binding list order
                // has to match the tree node ids.
                TargetEntity targetEntity = Nodes[e.Node.Id];
                // A RefreshIcon of -5 is the state that PopulateComputersWithCustomStateIconsList
                // copies as offline. Such a computer is drawn grayed out.
                bool isGrayedOut = targetEntity.RefreshIcon == -5;
                bool isBoldered = !e.Node.Selected &&
                    targetEntity.IsVirtualMachine;
                if (isGrayedOut || isBoldered)
                {
                    Font forceFont=null;
                    Brush fontBrush=null;

                    // Grayed-out wins over highlighting: an offline virtual machine is drawn in
                    // italic inactive text, not in the highlight color. Selected virtual machines
                    // keep the default drawing.
                    if (isGrayedOut)
                    {
                        forceFont = new Font(e.Appearance.Font, FontStyle.Italic);
                        fontBrush = new SolidBrush(System.Drawing.SystemColors.InactiveCaptionText);
                    }else                    
                        if (isBoldered)
                        {
                            forceFont = e.Appearance.Font;
                            fontBrush = new SolidBrush(System.Drawing.SystemColors.Highlight);
                        }

                    e.Graphics.DrawString(e.CellText, forceFont, fontBrush, e.Bounds, e.Appearance.GetStringFormat());
                    // Handled stops the tree from drawing the cell text again over the custom
                    // text.
                    e.Handled = true;
                }
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // Tooltips are supplied only when the mouse is over a tree cell whose entity
                // exists in Nodes. Elsewhere e.Info stays unset and no tooltip is shown.
                if (e.SelectedControl is TreeList)
                {
                    TreeList tree = (TreeList)e.SelectedControl;
                    TreeListHitInfo info = tree.CalcHitInfo(e.ControlMousePosition);
                    if (info.HitInfoType == HitInfoType.Cell)
                    {
                        TargetEntity con = Nodes[info.Node.Id];
                        if (con != null)
                        {
                            // The node and column pair identifies the hovered cell, so the tooltip
                            // changes when the mouse moves to another cell.
                            object o = new TreeListCellToolTipInfo(info.Node, info.Column, null);
                            // The right icon column shows the entity's ToolTip and the main column
                            // shows its ExtraToolTip. Other columns get no tooltip.
                            if (info.Column == tlColRightIcon)
                            {
                                e.Info = new ToolTipControlInfo(o, con.ToolTip);
                            }
                            else
                                if (info.Column == tlColMain)
                                {
                                    e.Info = new ToolTipControlInfo(o, con.ExtraToolTip);
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void treeList_NodesReloaded(object sender, EventArgs e)
        {
        }

        private void treeList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    LANDETROLog.LogInfo("Resetting context menu flags...");
                    // Both flags are cleared on every right click. A right click on empty space
                    // therefore leaves no context menu armed.
                    showContextMenuFromMouse = false;
                    showContextMenuFromKeyboard = false;
                    LANDETROLog.LogInfo(">>");
                    TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);
                    if (hi.Node != null)
                    {
                        LANDETROLog.LogInfo("Show context menu...");
                        showContextMenuFromMouse = true;

                        // Right-clicking a node that is not the only selected node replaces the
                        // selection with just that node, so the menu acts on what was clicked. If
                        // it is already the only selected node, the selection is untouched and no
                        // new selection event is raised.
                        if (!treeList.Selection.Contains(hi.Node) || treeList.Selection.Count != 1)
                        {
                            treeList.Selection.Clear();
                            treeList.Selection.Add(hi.Node);
                        }
                    }

                    LANDETROLog.LogInfo("<<");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Expands the first root node if it is collapsed. It is called after each real selection
        /// change and after each cache reload, so the top of the tree is opened.
        /// </summary>
        private void EnsureFirstNodeIsExpanded()
        {
            try
            {
                if (treeList.Nodes.FirstNode != null)
                {
                    if (!treeList.Nodes.FirstNode.Expanded)
                    {
                        treeList.Nodes.FirstNode.Expanded = true;
                        LANDETROLog.LogInfo("First node was expanded.");
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("First node is null. Could not be expanded!");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Selects the first root node when nothing is selected. With an empty tree it only logs.
        /// </summary>
        private void EnsureSomethingIsSelected()
        {
            try
            {
                if (treeList.Selection.Count == 0)
                {
                    if (treeList.Nodes.FirstNode != null)
                    {
                        LANDETROLog.LogInfo("Ensuring a selection by selecting first node...");
                        treeList.Nodes.FirstNode.Selected = true;
                    }
                    else
                    {
                        LANDETROLog.LogInfo("There is no selection, and there is not way to ensure one.");
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Carries the transient per-computer states from the current Nodes over to the freshly
        /// built draftNodes, matched by UID, before the caches are swapped. Passes run in order -2,
        /// -3, -4 and -5, so a later pass overwrites an earlier one. Example: a computer both in
        /// RefreshingNodes and marked -5 ends as -5.
        /// </summary>
        private void PopulateComputersWithCustomStateIconsList()
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // At HideAll verbosity or above, no state is copied, so the rebuilt cache keeps
                // whatever states BuildCache gave it.
                if (refreshVerbosity >= RefreshVerbosity.HideAll)
                    return;

                List<int> computersPendingSS =
                    Nodes.Where(x => x.RefreshIcon == -2).Select(x => x.UID).ToList();
                LANDETROLog.LogInfo("{0} computers ids which are pending for a scheduled scan were collected...", computersPendingSS.Count);
                foreach (int uid in computersPendingSS)
                {
                    // A computer that no longer exists in the rebuilt cache is skipped and its
                    // state is dropped.
                    TargetEntity target = draftNodes.FirstOrDefault(x => x.UID == uid);
                    if (target != null)
                    {
                        LANDETROLog.LogInfo("Setting SS pending state for computer id: {0}", uid);
                        target.RefreshIcon = -2;
                    }
                }

                List<int> computersPendingAS =
                    Nodes.Where(x => x.RefreshIcon == -3).Select(x => x.UID).ToList();
                LANDETROLog.LogInfo("{0} computers ids which are pending for a agent scan were collected...", computersPendingAS.Count);
                foreach (int uid in computersPendingAS)
                {
                    TargetEntity target = draftNodes.FirstOrDefault(x => x.UID == uid);
                    if (target != null)
                    {
                        LANDETROLog.LogInfo("Setting AS pending state for computer id: {0}", uid);
                        target.RefreshIcon = -3;
                    }
                }

                LANDETROLog.LogInfo("There are {0} computers currently being scanned...", RefreshingNodes.Count);
                // Scanning state comes from RefreshingNodes, not from a RefreshIcon value in
                // Nodes, so computers currently being refreshed are marked -4.
                foreach (TargetEntity refreshingComp in RefreshingNodes)
                {
                    TargetEntity target = draftNodes.FirstOrDefault(x => x.UID == refreshingComp.UID);
                    if (target != null)
                    {
                        LANDETROLog.LogInfo("Setting scanning state for computer id: {0}", refreshingComp.ComputerID);
                        target.RefreshIcon = -4;
                    }
                }

                List<int> offlineComputers = Nodes.Where(x => x.RefreshIcon == -5).Select(x => x.UID).ToList();
                LANDETROLog.LogInfo("{0} computers ids which are marked as offline were collected...", offlineComputers.Count);
                foreach (int uid in offlineComputers)
                {
                    TargetEntity target = draftNodes.FirstOrDefault(x => x.UID == uid);
                    if (target != null)
                    {
                        LANDETROLog.LogInfo("Setting offline state for computer id: {0}", uid);
                        target.RefreshIcon = -5;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Appends the UIDs of the selected nodes to selectedNodes without clearing it first.
        /// ValidateOldSelectionNodesAgainstTheNewTree uses those UIDs and clears the list.
        /// </summary>
        private void GetSelectedNodes()
        {
            try
            {
                foreach (TreeListNode n in treeList.Selection)
                    selectedNodes.Add(Nodes[n.Id].UID);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps the saved UIDs back to nodes of the current tree through their key field. With an
        /// empty tree it returns an empty list and keeps the saved UIDs.
        /// </summary>
        private List<TreeListNode> ValidateOldSelectionNodesAgainstTheNewTree()
        {
            LANDETROLog.LogInfo(">>");

            List<TreeListNode> nodesToSelect = new List<TreeListNode>();
            if (treeList.Nodes.Count != 0)
            {
                // This flag becomes true once at least one stored UID is found.
                // Only then is the saved list cleared. If none are found, the UIDs are kept for a
                // later attempt.
                bool someNodeIsFound = false;
                try
                {
                    LANDETROLog.LogInfo("Previous selection had {0} nodes.", selectedNodes.Count);

                    foreach (int uid in selectedNodes)
                    {
                        TreeListNode node = treeList.FindNodeByKeyID(uid);
                        if (node != null)
                        {
                            LANDETROLog.LogInfo("Adding node with uid {0} to selection.", uid);
                            nodesToSelect.Add(node);
                            someNodeIsFound = true;
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Node {0} not found. Unable to select it.", uid);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }

                // Example: saved UIDs 7 and 9 with only 9 in the new tree return node 9 and clear
                // the list, so 7 is no longer remembered. If neither is found, both are kept for
                // the next call.
                if (someNodeIsFound)
                {
                    selectedNodes = new List<int>();
                }
            }

            LANDETROLog.LogInfo("<<");

            return nodesToSelect;
        }

        /// <summary>
        /// Walks only expanded nodes, recording each UID before descending into its children.
        /// Parents therefore come before their children, and expanded nodes inside a collapsed
        /// branch are not recorded.
        /// </summary>
        private void GetExpandedNodes(TreeListNodes nodes, ref List<int> expandedNodes)
        {
            try
            {
                foreach (TreeListNode node in nodes)
                {
                    if (node.Expanded)
                    {
                        expandedNodes.Add(Nodes[node.Id].UID);
                        if (node.HasChildren)
                            GetExpandedNodes(node.Nodes, ref expandedNodes);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Expands each saved UID that still exists in the tree, in list order, which for lists
        /// from GetExpandedNodes opens parents before children. UIDs that are missing are logged
        /// and skipped.
        /// </summary>
        private void SetExpandedNodes(List<int> expandedNodes)
        {
            LANDETROLog.LogInfo(">>");

            if (treeList.Nodes.Count != 0)
            {
                try
                {
                    foreach (int uid in expandedNodes)
                    {
                        TreeListNode node = treeList.FindNodeByKeyID(uid);
                        if (node != null)
                        {
                            node.Expanded = true;
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Node {0} not found. Unable to expand.", uid);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
                expandedNodes = new List<int>();
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs on the worker thread and does the heavy part of each WorkTask. The result is
        /// applied later in bkgWorker_RunWorkerCompleted.
        /// </summary>
        private void bkgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            WorkerResult returnValue = new WorkerResult();

            try
            {
                WorkTask thisTask = (WorkTask)e.Argument;
                // The task is stored in the result before any work, so the completion handler can
                // still see which task ran even if the work throws.
                returnValue.workTask = thisTask;

                switch (thisTask.WorkType)
                {
                    case WorkType.LoadComputersFromDB:
                        BuildCache();
                        break;
                    case WorkType.UpdateCurrentSelection:
                        SelCoputationResult selres = ProcessSelection();
                        // The flag in Param1 is copied only when it is a Boolean. Otherwise the
                        // selection result keeps its own GenerateTreeSelectionChanged value.
                        if (thisTask.Param1 is Boolean)
                            selres.GenerateTreeSelectionChanged = (Boolean)thisTask.Param1;
                        returnValue.argument = selres;
                        break;
                    case WorkType.ApplyingFilter:
                        returnValue.argument = ApplyFilter(filterControl.GetCurrentFiltersValue());
                        break;
                    case WorkType.ProcessScanStatusMessage:
                        // Param1 must hold a ScanStatusType and Param2 an int. A wrong type throws
                        // here, is logged, and the result goes back with a null argument.
                        returnValue.argument = ApplyScanStatusMessage((ScanStatusType)thisTask.Param1, (int)thisTask.Param2);
                        break;
                    case WorkType.ProcessComputerNotOnline:
                        SetComputerNotOnline((String)thisTask.Param1);
                        break;
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            // e.Result is set on every path, including after an exception, so the completion
            // handler always receives a WorkerResult.
            e.Result = returnValue;
        }

        private void bkgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                WorkerResult result = e.Result as WorkerResult;

                LANDETROLog.LogInfo("Work task was: {0}", result.workTask);

                switch (result.workTask.WorkType)
                {
                    case WorkType.ProcessScanStatusMessage:
                    case WorkType.ProcessComputerNotOnline:
                        if (result.argument != null)
                        {
                            ASSMResult resultFromMessage = (ASSMResult)result.argument;
                            // Scan-status results are merged by keeping the greatest ASSMResult
                            // value seen so far in lastTreeResult.
                            if (resultFromMessage > lastTreeResult)
                                lastTreeResult = resultFromMessage;
                        }

                        IntrepretResult();
                        reloadCEList = true;
                        filterControl.ReloadOSes = true;
                        break;

                    case WorkType.LoadComputersFromDB:

                        LANDETROLog.LogInfo("Keep refresh states...");
                        // States must be carried over before _nodes is replaced, because they are
                        // read from the old Nodes.
                        PopulateComputersWithCustomStateIconsList();

                        LANDETROLog.LogInfo("Save state...");
                        // The view state is saved from the old data and restored after the rebind
                        // below, so the view survives the swap.
                        tlViewState.SaveState();

                        LANDETROLog.LogInfo("Setting the data source to the newly build cache of {0} items.", draftNodes.Count);

                        treeList.BeginUpdate();
                        // The flag is raised inside BeginUpdate and cleared before LoadState.
                        // Selection events caused by the rebinding are ignored, but those caused
                        // by restoring the state are not.
                        isDataSourceUpdating = true;
                        _nodes = draftNodes;
                        // Setting the data source to null first makes the tree rebind, even though
                        // the new source is assigned through the same Nodes property.
                        treeList.DataSource = null;
                        treeList.DataSource = Nodes;
                        isDataSourceUpdating = false;

                        tlViewState.LoadState();
                        treeList.EndUpdate();

                        LANDETROLog.LogInfo("Data source refreshed.");

                        EnsureFirstNodeIsExpanded();
                        reloadCEList = true;
                        filterControl.ReloadOSes = true;
                        pnlLoading.Visible = false;

                        LANDETROLog.LogInfo("New cache set.");
                        break;

                    case WorkType.UpdateCurrentSelection:
                        NotifySelectionChange((SelCoputationResult)result.argument);
                        break;

                    case WorkType.ApplyingFilter:
                        // Conditions are always cleared first. A null argument therefore leaves
                        // the tree with no filter at all.
                        treeList.FilterConditions.Clear();
                        if (result.argument != null)
                        {
                            FilterCondition[] newFilters = ((List<FilterCondition>)result.argument).ToArray();
                            treeList.FilterConditions.AddRange(newFilters);
                        }

                        // here we need to generate the new tree selection as well
                        if (!bkgWorker2.IsBusy)
                        {
                            bkgWorker2.RunWorkerAsync(new WorkTask(WorkType.UpdateCurrentSelection, true));
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Skipping selection changed notifier because the worker is busy...");
                        }

                        pnlLoading.Visible = false;
                        reloadCEList = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        #region Filter

        /// <summary>
        /// The filter control is created with this tree as its owner and hosted in
        /// elementHostFilter. Its size and filter-change events are wired back to this control.
        /// </summary>
        private void InitializeFilters()
        {
            filterControl = new FiltersControl(this);
            elementHostFilter.Child = filterControl;

            filterControl.OnControlResize += OnWPFControlResized;
            filterControl.OnFilterChanged += filters_OnFilterChanged;
        }

        private void OnWPFControlResized(object sender, HeightChangedEventArgs e)
        {
            // The host follows the filter control's height, so the panel grows and shrinks with
            // its content.
            elementHostFilter.Height = e.NewHeight;
            treeList.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the loading panel and queues an ApplyingFilter task; the worker is not started
        /// here. The panel is hidden again when the ApplyingFilter result arrives in
        /// bkgWorker_RunWorkerCompleted.
        /// </summary>
        private void filters_OnFilterChanged()
        {
            lblLoadingTitle.Text = Resources.Txt_ApplyingFilters;
            pnlLoading.Visible = true;
            WorkTask task = new WorkTask(WorkType.ApplyingFilter);
            LANDETROLog.LogInfo("Preparing to queue task {0}...",task);
            // The lock is needed because workTaksQueue is shared through queueLocker with other
            // code that uses this queue.
            lock (queueLocker)
                workTaksQueue.Enqueue(task);
            LANDETROLog.LogInfo("Task queued.");
        }

        #endregion
    }
}
