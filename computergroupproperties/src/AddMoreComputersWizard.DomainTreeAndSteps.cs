/*
 * Drives the add-computers wizard: it custom-paints and check-syncs the domain tree, moves between
 * tab pages with Back and Next, and writes the chosen computers and attributes to the database on
 * a background worker. The Next handler starts background workers; those workers report progress
 * through invoke-marshalled label and progress-bar helpers. Page changes route through one handler
 * that sets the title, image and button state for each step. The final save opens one connection
 * and one transaction, fills them through either the per-computer insert path or the per-target
 * attribute path, then commits or rolls back depending on success and cancellation. The tree
 * handlers share the retrievingPool set, the listAttributes binding and the InsertedComputersCount
 * and ComputersCount counters with the rest of the wizard.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.Threading;

//DX namespaces
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;

using HubBetweenProducts;
using CommonUtils;
using UsefulMethods = CommonUtils.UsefulMethods;


using Dependency;
using WANSettings;

namespace computergroupproperties
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.StyleFormatConditions;
    using CalvaTro;
    using CalvaTro.ComputerTreeTypes;
    using Logging;
    using System.Collections.Generic;
    using System.Net;

    public partial class AddMoreComputersWizard : Form
    {
        /// <summary>
        /// Paints every domain-tree cell itself and sets Handled in both branches, so the tree's
        /// own text drawing is always suppressed. Computer nodes (an image index within the
        /// Computer..ComputerInDormantState range) and nodes whose DomainTag is AlreadyExists get
        /// italic text. When not focused, they are also grey.
        /// </summary>
        private void xtraTreeListDomains_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Any drawing error is only logged, so a failed paint leaves the cell as drawn so far
            // rather than breaking the paint loop.
            try
            {
                // The focused node is compared by reference with the tree's FocusedNode. Only that
                // one cell gets the hand-drawn highlight.
                TreeList tl = sender as TreeList;

                //*** draw selection rectangle yourself
                if (e.Node == tl.FocusedNode)
                {
                    //--> handle italic Font
                    FontStyle fs = e.Appearance.Font.Style;

                    // The image-index range test runs first, so a computer node is italic whatever
                    // its Tag holds. The Tag check is only reached for other nodes.
                    if (e.Node.ImageIndex >= (int)DomainTag.ImageIndex.Computer &&
                         e.Node.ImageIndex <= (int)DomainTag.ImageIndex.ComputerInDormantState)
                        fs = FontStyle.Italic;
                    else
                        if (e.Node.Tag != null &&
                            e.Node.Tag is DomainTag &&
                            (e.Node.Tag as DomainTag).AlreadyExists)
                            fs = FontStyle.Italic;

                    // The font is derived from the appearance font with only the style changed. It
                    // is disposed after drawing, since one is built per painted cell.
                    using (Font f = new Font(e.Appearance.Font, fs))
                    {
                        //--> clear background
                        using (SolidBrush bgclearbrush = GetSolidBrush(SystemColors.Window))
                        {
                            // Filling the whole cell with the window colour first removes any
                            // default selection paint, so only the text-width highlight below
                            // stays visible.
                            e.Graphics.FillRectangle(bgclearbrush, e.Bounds);
                        }

                        //* draw own highlight rect
                        using (SolidBrush bodybrush = GetSolidBrush(SystemColors.Highlight))
                        {
                            // The highlight is as wide as the measured text plus one pixel, not
                            // the full cell. For example, text measuring 57.4 px gives a 58 px
                            // wide rectangle starting at the editor content's left edge.
                            Rectangle rectContent = new Rectangle(e.EditViewInfo.ContentRect.Left,
                                                                e.EditViewInfo.ContentRect.Top,
                                                                Convert.ToInt32(e.Graphics.MeasureString(e.CellText, f).Width + 1.0f),
                                                                e.EditViewInfo.ContentRect.Height);
                            // The highlight is filled before the text is drawn so the text lands
                            // on top of it.
                            e.Graphics.FillRectangle(bodybrush, rectContent);

                            //* draw text
                            using (SolidBrush textbrush = GetSolidBrush(SystemColors.HighlightText))
                                using (StringFormat format = new StringFormat())
                                {
                                    // Only vertical centring is set. Horizontally the text starts
                                    // at the rectangle's left edge, matching the highlight.
                                    format.LineAlignment = StringAlignment.Center;
                                    // Drawing into the same rectangle as the highlight keeps text
                                    // and background aligned.
                                    e.Graphics.DrawString(e.CellText,
                                        f,
                                        textbrush,
                                        rectContent,
                                        format);
                                }
                        }
                    }
                    //--> suppress drawing and finish with manual updating info
                    e.Handled = true;

                    // Re-runs the focus handler on every paint of the focused cell. This keeps the
                    // Retrieve button in step with the node's retrieve state, which can change
                    // while focus stays put.
                    xtraTreeListDomains_AfterFocusNode(sender, new NodeEventArgs(tl.FocusedNode));
                }
                else
                {
                    // Starts from the appearance colours and style, so ordinary nodes keep the
                    // tree's normal look.
                    Color textColor = e.Appearance.ForeColor;
                    // The style only changes for computer and already-existing nodes below;
                    // everything else draws in the appearance style.
                    FontStyle fs = e.Appearance.Font.Style;

                    if (e.Node.ImageIndex >= (int)DomainTag.ImageIndex.Computer &&
                        e.Node.ImageIndex <= (int)DomainTag.ImageIndex.ComputerInDormantState)
                    {
                        // Computer nodes are shown greyed and italic, the same look as nodes
                        // already present.
                        fs = FontStyle.Italic;
                        // Grey text marks these rows as not available for selection, alongside the
                        // hidden checkbox drawn elsewhere.
                        textColor = SystemColors.GrayText;
                    }
                    else
                        if (e.Node.Tag != null &&
                            e.Node.Tag is DomainTag &&
                            (e.Node.Tag as DomainTag).AlreadyExists)
                        {
                            // Any node whose DomainTag says AlreadyExists gets the same italic
                            // style.
                            fs = FontStyle.Italic;
                            // Together with the italic style, the grey colour marks the node as
                            // already added.
                            textColor = SystemColors.GrayText;
                        }

                    // A new font is created per cell because the style differs per node, and it is
                    // released after the text is drawn.
                    using (Font f = new Font(e.Appearance.Font, fs))
                    {
                        // The brush takes the chosen colour, either the appearance colour or grey
                        // text.
                        using (SolidBrush bodybrush = GetSolidBrush(textColor))
                            using (StringFormat format = new StringFormat())
                            {
                                // Centres the text vertically within the full cell bounds; no
                                // background is painted in this branch.
                                format.LineAlignment = StringAlignment.Center;
                                // Non-focused text is drawn over the whole cell bounds, with no
                                // background fill, so the row background comes from the tree.
                                e.Graphics.DrawString(e.CellText,
                                    f,
                                    bodybrush,
                                    e.Bounds,
                                    format);
                            }
                    }
                    // suppress drawing
                    e.Handled = true;
                }
            } 
            catch (Exception ex)
            {
                // A failure here is logged and the rest of the cell is left unpainted.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Sets whether Retrieve can be used for the focused node. Root nodes qualify only when
        /// they are ADSI domains; deeper nodes qualify only when they are organisational units. In
        /// both cases the node must not be in the Retrieving state.
        /// </summary>
        private void xtraTreeListDomains_AfterFocusNode(object sender, NodeEventArgs e)
        {

            // A node with no DomainTag at root level changes nothing. A deeper node without one
            // disables the button.
            try
            {
                //level 0: domains and also work groups node
                if (e.Node.Level == 0)
                {
                    //if it's a domain or workgroup, it can be retrieved
                    if (e.Node.Tag is DomainTag && (e.Node.Tag as DomainTag).IsDomain == (int)ComputerTreeDomain.ADSI_DOMAIN)
                    {
                        // A domain already being retrieved keeps the button disabled, so the same
                        // subtree cannot be requested twice at once.
                        if ((e.Node.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieving)
                            btnRetrieve.Enabled = true;
                        else
                            btnRetrieve.Enabled = false;
                    }
                    else if (e.Node.Tag is DomainTag && (e.Node.Tag as DomainTag).IsDomain == (int)ComputerTreeDomain.WINDOWS_WORKGROUP) //workgroup
                        btnRetrieve.Enabled = false;
                }
                else
                {
                    // Below the root, only organisational units can be retrieved; computers and
                    // other members always disable the button.
                    if (e.Node.Tag is DomainTag &&
                        (e.Node.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
                    {
                        // Same rule as for domains: any state except Retrieving allows a retrieve.
                        if ((e.Node.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieving)
                            btnRetrieve.Enabled = true;
                        else
                            btnRetrieve.Enabled = false;
                    }
                    else
                        btnRetrieve.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the button keeps its previous state.
                Log.Error(ex);
            }            
        }

        /// <summary>
        /// Hides the checkbox of computer nodes (same image-index range as the cell painter) by
        /// marking the draw as handled without drawing anything. Other nodes get the default
        /// checkbox.
        /// </summary>
        private void xtraTreeListDomains_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            //CustomDrawNodeCheckBox event fires on any check box drawing. Handling this event, you can take over the painting of checkboxes. You will need to add a new check box image - to obtain the new state of the check box. The e.InnerCell.CheckState property returns the current state of the check box. To force the treeList to draw the check box image that corresponds to the next state, set the handled property to true. 

            //--> when images are displayed, also hide checkboxes
            try
            {
                // Uses the same image-index range as the cell painter, so the rows shown greyed
                // are exactly the ones without a checkbox.
                if (e.Node.ImageIndex >= (int)DomainTag.ImageIndex.Computer &&
                         e.Node.ImageIndex <= (int)DomainTag.ImageIndex.ComputerInDormantState)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                // Logged only; the checkbox then draws normally.
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Reduces clicks to a two-state toggle. Only Checked turns into Unchecked, and both
        /// Unchecked and Indeterminate turn into Checked, so a user click never leaves a node
        /// Indeterminate.
        /// </summary>
        private void xtraTreeListDomains_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            //BeforeCheckNode event fires when a check box state changes. Use e.PrevState and e.State properties to detect the previous and the current states of the check box, respectively. Set e.State to required state to change the state of the check box.

            try
            {
                // Example: a parent shown Indeterminate because some children are checked becomes
                // Checked on click. AfterCheckNode then checks all its children.
                e.State = ( e.PrevState == CheckState.Checked ) ? CheckState.Unchecked : CheckState.Checked;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Recursively pushes one check state down to every descendant, depth first. A leaf node
        /// has no children, so the loop does nothing and recursion ends there.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // A failure mid-walk is logged, leaving the nodes already visited changed and the rest
            // untouched.
            try
            {
                // Uses node.Nodes.Count on each pass, so it only walks the children that have been
                // loaded into the tree so far.
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    // Each child is set before recursing, so a node is updated before its own
                    // children.
                    node.Nodes[i].CheckState = check;
                    // Depth grows with the tree's nesting, one call per level.
                    SetCheckedChildNodes(node.Nodes[i], check);
                }
            }
            catch (Exception ex)
            {
                // Logged; the subtree may end up partly updated.
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Walks upward from a node, setting each ancestor to the given state when all of its
        /// children match it, and to Indeterminate otherwise. It then repeats one level up with the
        /// same state.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // Errors are logged; ancestors already processed keep their new state.
            try
            {
                // Root nodes have no parent, which ends the recursion.
                if (node.ParentNode != null)
                {
                    // Set when any sibling, the node itself included, differs from the requested
                    // state.
                    bool b = false;

                    // Example: checking one of three children whose siblings stay Unchecked finds
                    // a mismatch on the second child, so the parent becomes Indeterminate.
                    for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                    {
                        // The state is read fresh from each sibling, so changes made by
                        // SetCheckedChildNodes just before are already included.
                        CheckState cs = (CheckState)node.ParentNode.Nodes[i].CheckState;
                        // Stops at the first differing sibling; one mismatch is enough to make the
                        // parent Indeterminate.
                        if (!check.Equals(cs))
                        {
                            // Records that the parent's children are mixed.
                            b = true;
                            // No need to check the remaining siblings once one differs.
                            break;
                        }
                    }

                    // Once a parent is Indeterminate, the grandparent sees a child that differs
                    // from the requested state, so every higher ancestor also becomes
                    // Indeterminate.
                    node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                    // The original requested state is passed up, not the state just given to the
                    // parent.
                    SetCheckedParentNodes(node.ParentNode, check);
                }
            }
            catch (Exception ex)
            {
                // Logged; higher ancestors are left as they were.
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Collects every node whose state is exactly Checked across the whole tree. Indeterminate
        /// parents are not included. On error it returns an empty list, which callers read as
        /// nothing selected.
        /// </summary>
        private List<TreeListNode> GetCheckedNodes()
        {
            // Starts empty, so any failure below returns an empty list rather than null.
            List<TreeListNode> nodes = new List<TreeListNode>();

            // Any error in the iterator is logged and the empty list is returned.
            try
            {
                // The operation collects nodes whose state matches its conditions as the iterator
                // visits them.
                CalcCheckedNodesOperation op = new CalcCheckedNodesOperation();

                // Only Checked is listed as a condition, so Unchecked and Indeterminate nodes are
                // left out.
                op.CheckConditions.Add(CheckState.Checked);
                // Runs the operation over all nodes through the tree's iterator.
                xtraTreeListDomains.NodesIterator.DoOperation(op);
                // Replaces the empty list with the operation's result.
                nodes = op.CheckedNodes;
            }
            catch (Exception ex)
            {
                // The empty list from above is returned after logging.
                Log.Error(ex);
            }

            // Used by the Next-button rules, where a count of zero means nothing is selected.
            return nodes;
        }

        /// <summary>
        /// Keeps the tree's check states consistent after a click and enables Next only while at
        /// least one node is checked.
        /// </summary>
        private void xtraTreeListDomains_AfterCheckNode(object sender, NodeEventArgs e)
        {
            //AfterCheckNode event is raised after a check box state has been changed. This event fires only once, even if the check box state change action (such as clicking the check box or pressing the spacebar) affects multiple nodes.

            //***Recommendation: Do not enable/disable buttons in the BeforeCheckNode event, use the AfterCheckNode event instead, since data is inconsistent after the BeforeCheckNode event and the button can be incorrectly enabled/disabled.

            try
            {
                //*** synchronize child and parent nodes check state
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                // Runs after the children are updated, because the parent test reads the current
                // state of the clicked node's siblings.
                SetCheckedParentNodes(e.Node, e.Node.CheckState);

                // Counts only fully checked nodes, so a tree that is only Indeterminate somewhere
                // disables Next.
                btnNext.Enabled = GetCheckedNodes().Count > 0;
            }
            catch (Exception ex)
            {
                // Logged; buttons and check states keep whatever was already set.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Starts loading a domain or organisational unit the first time it is expanded, and tracks
        /// loading through retrievingPool. Wizard buttons are unlocked once nothing remains in that
        /// pool. Nodes without a DomainTag make the cast null, which throws and is only logged.
        /// </summary>
        private void xtraTreeListDomains_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Expansion goes ahead even when this logic fails, since the exception is only logged.
            try
            {
                // Level 0 short-circuits the test, so root nodes are loaded even if their tag is
                // not an organisational unit.
                if (e.Node.Level == 0 || (e.Node.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
                {
                    // Only the Nothing state starts a load, so repeated expansions of a node that
                    // is loading or loaded do not request it again.
                    if ((e.Node.Tag as DomainTag).DomainState == GlobalMethods.RetrieveState.Nothing)
                        RetrieveNodeStructure(e.Node);
                }

                // A node already Retrieved leaves the pool. The lock guards the pool, which other
                // threads may also change.
                if ((e.Node.Tag as DomainTag).DomainState == GlobalMethods.RetrieveState.Retrieved)
                {
                    // The lock covers only the removal here; the count below is read without it.
                    lock (retrievingPool)
                        retrievingPool.Remove(e.Node);
                }

                // Navigation and refresh controls stay disabled while any node is still loading.
                if (retrievingPool.Count == 0)
                {
                    // Refresh is allowed again only when no retrievals are pending.
                    btnRefresh.Enabled = true;
                    // The menu command follows the same rule as the Refresh button.
                    toolStripMenuItemRetrieveDomains.Enabled = true;

                    // Back and Next are both re-enabled here, even when no node is checked.
                    btnBack.Enabled = true;
                    // Next is turned on regardless of selection; clicking it on the tree page
                    // still warns if nothing is selected.
                    btnNext.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Logged; the node still expands.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Uses the same pool-empty rule as expanding, but removes nothing from the pool.
        /// </summary>
        private void xtraTreeListDomains_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // The pool is read without the lock, as in the expand handler.
            if (retrievingPool.Count == 0)
            {
                // Collapsing does not change pool contents, so this only re-enables if the pool is
                // already empty.
                btnRefresh.Enabled = true;
                // Kept in step with the Refresh button.
                toolStripMenuItemRetrieveDomains.Enabled = true;

                // Back becomes available once loading is done.
                btnBack.Enabled = true;
                // Next becomes available once loading is done.
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Moves forward by the current tab index: 0 welcome, 1 file import, 2 AD tree, 3 manual
        /// entry, 4 computer-tree selection, 5 attributes, 6 finish. Pages with nothing selected
        /// stay where they are.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Any exception during navigation is logged and the wizard stays on its current page.
            try
            {
                // The page is found by index, so the order of tab pages must match these cases.
                switch (tcAddMoreComputers.SelectedTabPageIndex)
                {
                    // The radio buttons decide which source page follows.
                    case 0: //this is the Welcome page
                        // The AD source is checked first, so if more than one radio were checked,
                        // AD would win.
                        if (this.rbAddComputersFromAD.Checked)
                        {
                            // The page is switched before loading so the tree page is visible
                            // behind the progress dialog.
                            tcAddMoreComputers.SelectedTabPage = tpLoadComputersFromAD;

                            // Domains load only once; coming back to this page with a filled tree
                            // skips the reload.
                            if (xtraTreeListDomains.Nodes.Count == 0)
                            {
                                // The progress dialog is created once and reused on later loads.
                                if (threadProgress == null)
                                {
                                    // Created lazily on the first AD load.
                                    threadProgress = new dlgThreadProgress();
                                }

                                // Allows the progress dialog to cancel the domain worker.
                                this.workerRetrieveDomains.WorkerSupportsCancellation = true;
                                // The dialog holds the worker so it can watch or cancel it.
                                threadProgress.backgroundWorkerProgress = this.workerRetrieveDomains;
                                // Resets the dialog's closing flag before it is shown again.
                                threadProgress.RequestClosing = false;
                                
                                // Clears the tree and the domain list together so the worker fills
                                // both from empty.
                                xtraTreeListDomains.ClearNodes();
                                // Cleared together with the tree so the two stay in step.
                                listDomains.Clear();

                                // The worker must start before ShowDialog, because ShowDialog
                                // blocks until the dialog closes.
                                workerRetrieveDomains.RunWorkerAsync(1); //parameter '1' is just an indicator that this function was called from this wizard
                                
                                // Sets the dialog text before it is shown.
                                threadProgress.Description = computergroupproperties.Properties.Resources.IDS_RetrieveDomains;
                                // Modal, so the user cannot act on the wizard while domains load.
                                threadProgress.ShowDialog();
                            }
                        }
                        else if (this.rbAddComputersFromFile.Checked)
                            tcAddMoreComputers.SelectedTabPage = tpLoadFromFiles;
                        else if (this.rbAddComputersManually.Checked)
                            tcAddMoreComputers.SelectedTabPage = tpAddComputersManually;
                        // End of the welcome-page case.
                        break;

                    // The file page can only move on once at least one computer has been imported.
                    case 1: //Load From Files
                        // An empty import list leaves the wizard on this page with no message.
                        if (importedComputerList.Count > 0)
                            tcAddMoreComputers.SelectedTabPage = tpAttributes;
                        // End of the file-page case.
                        break;

                    // Unlike the other source pages, an empty selection here shows a warning
                    // instead of silently staying.
                    case 2: //Tree Selection
                        // Selection is measured through GetCheckedGroups, not the checked-node
                        // helper in this file.
                        if (GetCheckedGroups().Count == 0)
                        {
                            MessageBox.Show(computergroupproperties.Properties.Resources.IDS_NoSelection, 
                                messageBoxTitle, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning);
                        }
                        else
                            tcAddMoreComputers.SelectedTabPage = tpAttributes;
                        // End of the AD-tree case.
                        break;

                    // Manual entry needs at least one listed computer to continue.
                    case 3: //Manually Add
                        // An empty manual list leaves the wizard on this page.
                        if (manuallyComputerList.Count > 0)
                            tcAddMoreComputers.SelectedTabPage = tpAttributes;
                        // End of the manual-entry case.
                        break;

                    // Always moves on to attributes, with Assign selected.
                    case 4: //Computers tree selection
                        // No selection check is made on this page.
                        tcAddMoreComputers.SelectedTabPage = tpAttributes;
                        // Assign is forced so the attribute page opens in assigning mode.
                        rbAssignAttributes.Checked = true;
                        // End of the computer-tree case.
                        break;

                    // Starts the save: Back and Next are disabled first, so the save worker cannot
                    // be started twice.
                    case 5: //Attributes
                        // Back is blocked while the save runs.
                        btnBack.Enabled = false;
                        // Next is blocked while the save runs.
                        btnNext.Enabled = false;
                        // Shows the progress label that the worker updates.
                        this.lblProgressDescription.Visible = true;
                        // Shows the progress bar that the worker updates.
                        this.pbProcessRules.Visible = true;
                        // Allows the save to be cancelled; the worker then rolls back.
                        this.workerAddItemsToDatabase.WorkerSupportsCancellation = true;
                        // Runs in the background; results are written to the database by
                        // workerAddItemsToDatabase_DoWork.
                        this.workerAddItemsToDatabase.RunWorkerAsync();

                        // Moving to the finish page runs UpdateFieldsForStep6, which keeps both
                        // buttons disabled.
                        tcAddMoreComputers.SelectedTabPage = tpFinish;
                        // End of the attributes case.
                        break;
                    // Finish page: Next closes the wizard.
                    case 6:
                        // Closes the wizard form.
                        this.Close();
                        // End of the finish case.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged; the wizard stays on the current page.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Moves back by current tab index. Index 0 has no case, and neither does index 4, so Back
        /// does nothing there.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Errors are logged and the page stays unchanged.
            try
            {
                // Uses the same index-to-page order as the Next handler.
                switch (tcAddMoreComputers.SelectedTabPageIndex)
                {
                    // All three source pages return straight to the welcome page.
                    case 1: //Load from Files
                    // The AD tree page also returns to welcome.
                    case 2: //add computers from AD
                    // Manual entry also returns to welcome.
                    case 3: //Add computers manually
                        // Shared target for the three source pages above.
                        tcAddMoreComputers.SelectedTabPage = tpWelcome;
                        // End of the source-page cases.
                        break;

                    // From attributes, Back returns to whichever page fed it.
                    case 5:
                        // In attributes mode the previous page is the computer-tree selection, and
                        // its titles are set here directly.
                        if (Mode == WizardMode.Attributes)
                        {
                            // Returns to the computer-tree selection page.
                            tcAddMoreComputers.SelectedTabPage = tpComputersTreeSelection;
                            // Restores the title for the computer-tree step.
                            lblTitle.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep1Title;
                            // Restores the description for the computer-tree step.
                            lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep1Description;
                        }
                        else
                        {
                            // Otherwise the checked source radio chooses the page, in the same AD,
                            // file, manual order as Next.
                            if (this.rbAddComputersFromAD.Checked)
                            {
                                // Returns to the AD tree.
                                tcAddMoreComputers.SelectedTabPage = tpLoadComputersFromAD;
                            }
                            else if (this.rbAddComputersFromFile.Checked)
                            {
                                // Returns to the file import page.
                                tcAddMoreComputers.SelectedTabPage = tpLoadFromFiles;
                            }
                            else if (this.rbAddComputersManually.Checked)
                            {
                                // Returns to the manual entry page.
                                tcAddMoreComputers.SelectedTabPage = tpAddComputersManually;
                            }
                        }
                        // End of the attributes case.
                        break;
                    // Finish page: Back returns to attributes.
                    case 6:
                        // Goes to the attributes page.
                        tcAddMoreComputers.SelectedTabPage = tpAttributes;
                        // End of the finish case.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged; the page stays unchanged.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Refreshes titles, image and button state whenever the page changes, whether by Back,
        /// Next or any other page switch.
        /// </summary>
        private void tcAddMoreComputers_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // An exception here, including the one UpdateFieldsForStep5 throws for a null tag, is
            // logged and ends the refresh early.
            try
            {
                // Back is disabled only on the welcome page.
                btnBack.Enabled = (e.Page == tpWelcome) ? false : true;

                // The cases mirror the page order used by the Back and Next handlers.
                switch (tcAddMoreComputers.SelectedTabPageIndex)
                {
                    // On the welcome page Next is always enabled.
                    case 0: //Welcome Page
                        // Welcome: Back off, Next on.
                        UpdateStepFields(
                            computergroupproperties.Properties.Resources.IDS_StepTitle1, 
                            computergroupproperties.Properties.Resources.AddMoreComputers_p1_48, 
                            computergroupproperties.Properties.Resources.IDS_StepDescription1, 
                            false, 
                            true);
                        // End of the welcome case.
                        break;
                    // On the file page, Next is enabled only when computers were imported.
                    case 1: //case is"Load From File(s)
                        // Next is tied to a non-empty import list.
                        UpdateStepFields(
                            computergroupproperties.Properties.Resources.IDS_StepTitle2,
                            computergroupproperties.Properties.Resources.AddMoreComputers_p22_48, 
                            computergroupproperties.Properties.Resources.IDS_StepDescriptionFromFile2, 
                            true, 
                            importedComputerList.Count > 0 ? true : false);
                        // End of the file case.
                        break;
                    // On the AD tree page, Next depends on fully checked nodes.
                    case 2: //Computers Tree Selection (LoadFromAD)
                        // Next is tied to at least one checked node.
                        UpdateStepFields(
                            computergroupproperties.Properties.Resources.IDS_StepTitle2, 
                            computergroupproperties.Properties.Resources.AddMoreComputers_p21_48, 
                            computergroupproperties.Properties.Resources.IDS_StepDescriptionAD2, 
                            true, 
                            GetCheckedNodes().Count > 0 ? true : false);
                        // End of the AD tree case.
                        break;
                    // On the manual page, Next needs a non-empty list and the name box gets focus
                    // for typing.
                    case 3: //Manually Add
                        // Next is tied to a non-empty manual list.
                        UpdateStepFields(
                            computergroupproperties.Properties.Resources.IDS_StepTitle2, 
                            computergroupproperties.Properties.Resources.AddMoreComputers_p23_48, 
                            computergroupproperties.Properties.Resources.IDS_StepDescriptionManually2,
                            true, 
                            manuallyComputerList.Count > 0 ? true : false);
                        // Focus goes to the name box so the user can type at once.
                        edComputerName.Focus();
                        // End of the manual case.
                        break;
                    // Reuses the manual page's title, image and description, with Back disabled
                    // and Next enabled.
                    case 4:
                        // Back off, Next on for the computer-tree page.
                        UpdateStepFields(
                            computergroupproperties.Properties.Resources.IDS_StepTitle2,
                            computergroupproperties.Properties.Resources.AddMoreComputers_p23_48,
                            computergroupproperties.Properties.Resources.IDS_StepDescriptionManually2,
                            false,
                            true);
                        // End of the computer-tree case.
                        break;
                    // The attributes page has its own setup because the bound list depends on the
                    // source.
                    case 5: //Attributes
                        // Rebinds the attribute grid for the current source.
                        UpdateFieldsForStep5();
                        // End of the attributes case.
                        break;
                    // The finish page disables both buttons.
                    case 6: //Finish
                        // Sets the finish-page texts and disables navigation.
                        UpdateFieldsForStep6();
                        // End of the finish case.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged; the page stays but may show stale texts.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Sets the finish page's image and texts for the current mode and disables both buttons.
        /// </summary>
        private void UpdateFieldsForStep6()
        {
            // Sets the finish step's image.
            pbStep.Image = computergroupproperties.Properties.Resources.AddMoreComputers_p4_48.ToBitmap();
            // The text depends on the mode: attribute setting or adding computers.
            if (Mode == WizardMode.Attributes)
            {
                // Attribute-setting mode uses its own third-step title.
                lblTitle.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep3Title;
                // Matching description for the attribute-setting finish.
                lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep3Description;
                
            }
            else
            {
                // Computer-adding mode uses the fourth-step texts.
                lblTitle.Text = computergroupproperties.Properties.Resources.IDS_StepTitle4;
                // Matching description for the computer-adding finish.
                lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_StepDescription4;
            }

            // Both buttons stay off here; the save worker decides what happens next.
            btnBack.Enabled = false;
            // Next is disabled too.
            btnNext.Enabled = false;
        }

        /// <summary>
        /// Binds the attribute grid to the list for the chosen source and sets Next by whether
        /// attributes are being assigned. The listAttributes field aliases that list, so later
        /// Clear calls on it empty the source list itself.
        /// </summary>
        private void UpdateFieldsForStep5()
        {
            // Sets the attributes step's image.
            pbStep.Image = computergroupproperties.Properties.Resources.AddMoreComputers_p3_48.ToBitmap();
            // Unbinding first forces the grid to reload even when the same list object is assigned
            // again below.
            dgvAttributes.DataSource = null;
            // Each source keeps its own attribute list, so switching source shows a different set.
            if (rbAddComputersFromAD.Checked)
            {
                // AD source uses the AD attribute list.
                listAttributes = listAttributesAD;
            }
            else if (rbAddComputersFromFile.Checked)
            {
                // Only an empty list gets the default entry, so returning to this page does not
                // add duplicates.
                if (listAttributesImported.Count == 0)
                {
                    // A new insert-type attribute holding the imported file's name. For a path
                    // ending in pcs.txt, Value is pcs.txt.
                    ComputerGrouppingAttribute att = new ComputerGrouppingAttribute()
                    {
                        ComputerSettingsID = -1,
                        EditOperation = GroupingAttributeOperation.Insert,
                        Inherited = false,
                        InheritedFrom = string.Empty,
                        InheritedText = computergroupproperties.Properties.Resources.IDS_No,
                        Name = computergroupproperties.Properties.Resources.IDS_AttributeFile,
                        Value = Path.GetFileName(edFileName.Text)
                    };
                    // The default entry is added once for an empty imported list.
                    listAttributesImported.Add(att);
                }
                // File source uses the imported attribute list.
                listAttributes = listAttributesImported;

                //make sure "Leave unchanged" is not checked.
                if (rbAssignAttributes.Tag == null)
                {
                    // Thrown when the tag is null; the page-change handler catches it and logs it,
                    // so the rest of this setup is skipped.
                    throw new InvalidOperationException("this.rbAssignAttributes.Tag should not be null");
                }
                // The tag value "1" marks that Assign has already been forced once, so later
                // visits keep the user's choice.
                if (rbAssignAttributes.Tag.ToString() != "1")
                {
                    // Forces Assign on the first visit from a file source.
                    rbAssignAttributes.Checked = true;
                    // Records that the first visit has happened.
                    rbAssignAttributes.Tag = "1";
                }
            }
            else if (rbAddComputersManually.Checked)
            {
                // Manual source uses the manual attribute list.
                listAttributes = listAttributesManually;
            }
            // If no source radio is checked, listAttributes keeps its previous value.
            dgvAttributes.DataSource = listAttributes;
            // Runs the selection handler with null arguments so the controls that depend on the
            // selection match the new data.
            gridViewAttributes_SelectionChanged(null, null);

            // Clears any dialog result on Next, so clicking it navigates instead of closing the
            // form.
            btnNext.DialogResult = DialogResult.None;

            // Only the title differs between modes; the description text is the same.
            if (Mode == WizardMode.Attributes)
            {
                // Title for attribute-setting mode.
                lblTitle.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStepTitle2;
                // Same description text in both modes.
                lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_StepDescription3;
            }
            else
            {
                // Title for computer-adding mode.
                lblTitle.Text = computergroupproperties.Properties.Resources.IDS_StepTitle3;
                // Same description text in both modes.
                lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_StepDescription3;
            }

            // Back stays available on this page.
            btnBack.Enabled = true;
            // Assigning needs at least one attribute row; the other choice can always go on.
            if (rbAssignAttributes.Checked)
            {
                // Next is on only when the grid has rows.
                btnNext.Enabled = (gridViewAttributes.RowCount > 0);
            }
            else
            {
                // Next is always on when not assigning attributes.
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Updates the labels and images to show different pages of this wizard
        /// </summary>
        /// <param name="labelTitle">title string</param>
        /// <param name="addMoreComputersIcon">icon image</param>
        /// <param name="stepDescription">desp string</param>
        private void UpdateStepFields(string labelTitle, Icon addMoreComputersIcon, string
            stepDescription, bool backBtnEnabled, bool nextBtnEnabled)
        {
            // Checked before any control changes, so a null icon leaves the page as it was.
            if (addMoreComputersIcon == null)
            {
                // Raised with the parameter name.
                throw new ArgumentNullException("addMoreComputersIcon");
            }
            // Clears the dialog result so Next only navigates.
            btnNext.DialogResult = DialogResult.None;
            // Sets the step title.
            lblTitle.Text = labelTitle;
            // The icon is turned into a bitmap for the picture box.
            pbStep.Image = addMoreComputersIcon.ToBitmap();
            // Sets the step description.
            lblStepDescription.Text = stepDescription;
            // Applies the Back state given by the caller.
            btnBack.Enabled = backBtnEnabled;
            // Restores the plain Next caption, in case another page changed it.
            btnNext.Text = computergroupproperties.Properties.Resources.IDS_CaptionNext;
            // Applies the Next state given by the caller.
            btnNext.Enabled = nextBtnEnabled;
        }

        /// <summary>
        /// Reads a text file named by the worker argument on a background thread. Each non-blank
        /// line that passes the computer-name or IP check is added to manuallyComputerList, and
        /// other lines are skipped. The list is bound to the grid only in RunWorkerCompleted.
        /// </summary>
        private void workerImportComputersFromFile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any read error is logged; computers added before it stay in the list.
            try
            {
                // Waits half a second before reading the file.
                Thread.Sleep(500);
                // The worker argument's text is used as the file path.
                StreamReader sr = File.OpenText(e.Argument.ToString());

                // Holds each line as it is read.
                string str;
                // ReadLine returns null at end of file, which ends the loop.
                while ((str = sr.ReadLine()) != null)
                {
                    // Whitespace-only lines are skipped without validation.
                    if (!string.IsNullOrEmpty(str.Trim()))
                    {
                        // Validation and the stored name use the untrimmed line, so a line passes
                        // only if it is valid as written.
                        if (GlobalMethods.IsValidComputerName(str) || GlobalMethods.IsValidIP(str))
                        {
                            // Each valid line becomes its own entry; duplicate lines are added
                            // again.
                            ImportedComputer computer = new ImportedComputer();

                            // Stores the line exactly as read.
                            computer.Name = str;
                            // New entries get image index 0.
                            computer.ImageIndex = 0;

                            // Entries go into the manual list, which the completion handler binds
                            // to the manual grid.
                            manuallyComputerList.Add(computer);
                        }
                    }
                }
                // Closes the reader after the last line.
                sr.Close();
            }
            catch (Exception ex)
            {
                // Logged; the completion handler still runs.
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Runs on the UI thread after the import, binds the filled list, closes the busy dialog
        /// and re-enables the grid.
        /// </summary>
        private void workerImportComputersFromFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are logged and the grid may stay disabled.
            try
            {
                // Binding happens here, after the worker is done, so the grid never reads the list
                // while it is being filled.
                dgvManualComputers.DataSource = manuallyComputerList;

                // Closes the busy dialog shown during the import.
                busyDlg.Close();
                // Re-enables the manual grid.
                dgvManualComputers.Enabled = true;
                // Export is only possible when the grid has rows.
                btnExportComputers.Enabled = gridViewManualComputers.RowCount > 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Inserts each listed computer on the given connection and applies the attribute config to
        /// it. It returns false on the first attribute failure or any exception, and true
        /// otherwise, including after cancellation. The caller then rolls back when the result is
        /// false or cancellation is pending.
        /// </summary>
        private bool AddComputersToDatabase(BackgroundWorker worker, DoWorkEventArgs e, int NSSADOConnection, List<ImportedComputer> importedList, CrmiModuleLib.ComputerAttributeConfig compAttribute)
        {
            // Any exception returns false, and the caller rolls back the transaction.
            try
            {
                // With an empty list the progress division in UpdateProgressBar throws; that
                // method catches it and logs it.
                UpdateProgressBar(0, importedList.Count);
                // An empty list shows the separate no-computers text instead of a count.
                UpdateStepDescription(importedList.Count > 0 ? String.Format(computergroupproperties.Properties.Resources.IDS_AddingComputersProgress, 0, importedList.Count) : computergroupproperties.Properties.Resources.IDS_AddingNonComputersProgress);

                // Local addresses are fetched once and reused for every loopback check.
                IPAddress[] LocalIPList = GlobalMethods.GetLocalIP();
                // Computers are processed in list order.
                for (int t = 0; t < importedList.Count; t++)
                {
                    // Cancellation is checked before each insert, so at most the current computer
                    // is finished after a cancel request.
                    if (worker.CancellationPending)
                    {
                        // Marks the worker result as cancelled.
                        e.Cancel = true;
                        // Leaves the loop; the method then returns true.
                        break;
                    }
                    else
                    {
                        // Starts from the entered name.
                        string dbComputerName = importedList[t].Name;
                        // A name that is local or loopback is stored under this machine's DNS host
                        // name.
                        if (UsefulMethods.IsLocalLoopback(dbComputerName, LocalIPList))
                            dbComputerName = Dns.GetHostName();

                        // Filled by AddNewComputer.
                        long newComputerID;

                        // The new computer's database ID comes back through the out parameter and
                        // is used for the attributes.
                        GlobalMethods.AddNewComputer(NSSADOConnection, dbComputerName, 
                            string.Empty, string.Empty, out newComputerID);

                        // The new computer's ID is passed with group ID 0, false and 0.
                        if (!this.ApplyAttributesChanges(compAttribute,0, newComputerID,
                            false, 0))
                        {
                            // Stops the whole batch at the first computer whose attributes fail.
                            Log.Error("error on setting attributes");
                            // False makes the caller roll back every insert in the transaction.
                            return false;
                        }

                        // This field counts successful inserts across the run; the worker resets
                        // it to zero at the start.
                        InsertedComputersCount++;
                        // Example: after the 3rd of 7 computers the bar shows 300/7 = 42, plus 1,
                        // so 43.
                        UpdateProgressBar(InsertedComputersCount, importedList.Count);
                        // Refreshes the progress text with the new count.
                        UpdateStepDescription(importedList.Count > 0 ? String.Format(computergroupproperties.Properties.Resources.IDS_AddingComputersProgress, InsertedComputersCount, importedList.Count) : computergroupproperties.Properties.Resources.IDS_AddingNonComputersProgress);
                    } //if (worker.CancellationPending)
                } //for int t

                // Reached after the loop ends normally or is cancelled.
                return true;
            } //try
            catch (Exception ex)
            {
                // Logs the exception.
                Log.Error(ex);
                // False makes the caller roll back.
                return false;
            }
        }

        /// <summary>
        /// Shows progress text from any thread. Off the UI thread it re-invokes itself through
        /// Invoke, which waits until the label is updated.
        /// </summary>
        private void UpdateStepDescription(string description)
        {
            // Errors, such as invoking on a closed form, are only logged.
            try
            {
                // True when called from the worker thread.
                if (lblProgressDescription.InvokeRequired)
                {
                    // Marshals the call onto the UI thread.
                    lblProgressDescription.Invoke(new DelUpdateStepDescription(UpdateStepDescription), description);
                }
                else
                {
                    // The label is also made visible, so the first update shows it.
                    lblProgressDescription.Visible = true;
                    // Sets the progress text.
                    lblProgressDescription.Text = description;
                }
            }
            catch (Exception ex)
            {
                // Logged; the label keeps its old text.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Converts a completed/total pair to a 1–100 percentage on the UI thread. Integer division
        /// is followed by +1 and a cap, so 0 of 5 shows 1 and 7 of 7 shows 100 (101 capped).
        /// </summary>
        private void UpdateProgressBar(int longcompleted, int longtotal)
        {
            // A total of zero throws on the division and is only logged, so the bar is left
            // unchanged.
            try
            {
                // Marshals to the UI thread when called from a worker.
                if (pbProcessRules.InvokeRequired)
                    pbProcessRules.Invoke(new DelUpdateProgressBar(UpdateProgressBar), longcompleted, longtotal);
                else
                {
                    // Integer division rounds down before the +1. For example, 1 of 3 gives 33 + 1
                    // = 34.
                    int IntProgress = (Convert.ToInt32(longcompleted * 100 / longtotal)) + 1;
                    // Makes sure the bar is visible.
                    this.pbProcessRules.Visible = true;
                    // The +1 can exceed 100 on the last item, so the cap keeps the value in range.
                    if (IntProgress > 100)
                        IntProgress = 100;
                    // Writes the percentage to the bar.
                    pbProcessRules.EditValue = IntProgress;
                }
            }
            catch (Exception ex)
            {
                // Logged; the bar keeps its previous value.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Sets the progress bar to a percentage the caller has already computed, marshalling to
        /// the UI thread when needed. Values over 100 are capped; no lower bound is applied.
        /// </summary>
        private void UpdateProgressBarSpecific(int longcompleted)
        {
            // Errors are only logged.
            try
            {
                // Marshals the call like UpdateProgressBar.
                if (pbProcessRules.InvokeRequired)
                    pbProcessRules.Invoke(new DelUpdateProgressBarSpecific(UpdateProgressBarSpecific), longcompleted);
                else
                {
                    // Used as given, without a +1.
                    int IntProgress = longcompleted;
                    // Makes sure the bar is visible.
                    this.pbProcessRules.Visible = true;
                    // Caps the value at 100.
                    if (IntProgress > 100)
                        IntProgress = 100;
                    // Writes the percentage to the bar.
                    pbProcessRules.EditValue = IntProgress;
                }
            }
            catch (Exception ex)
            {
                // Logged; the bar keeps its previous value.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Applies the attribute config to every target in lvTarget, choosing the ID and flag
        /// arguments by entity type. It stops and returns false at the first failure. It reads item
        /// 0 before the try block, so it expects at least one target.
        /// </summary>
        private bool ThreadSettingAttributesForCurrentSelection(CrmiModuleLib.ComputerAttributeConfig compAttribute)
        {
            // Resets the bar to the start of the target count.
            this.UpdateProgressBar(0, this.lvTarget.Items.Count);
            // Names the first target before the loop starts.
            UpdateStepDescription(String.Format(computergroupproperties.Properties.Resources.IDS_AddingAttributesFor,
                this.lvTarget.Items[0].Text));

            // An exception while applying returns false, and the caller rolls back.
            try
            {
                // Records how many targets this run covers.
                this.ComputersCount = this.lvTarget.Items.Count;

                // Targets are processed in list order.
                for (int item = 0; item < this.lvTarget.Items.Count; item++)
                {
                    // The text is updated before each target's work, so it names the target being
                    // processed.
                    UpdateStepDescription(
                        String.Format(computergroupproperties.Properties.Resources.IDS_AddingAttributesFor,
                        this.lvTarget.Items[item].Text));
                    
                    // Each list item's Tag holds the target entity that supplies the type and IDs.
                    ITargetEntity targetEntity = this.lvTarget.Items[item].Tag as ITargetEntity;
                    // A type with no case here applies nothing, but the progress bar still
                    // advances.
                    switch ((EntityType)targetEntity.Type)
                    {
                        // Computers are applied by computer ID with flag false and last argument
                        // 1.
                        case EntityType.Computer:
                            // Computer targets pass their computer ID.
                            if (!this.ApplyAttributesChanges(compAttribute, 0, targetEntity.ComputerID,
                                false, 1))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // False ends the loop at the first failed target.
                                return false;
                            }
                            // End of the computer case.
                            break;
                        // The local domain uses zero IDs with the flag set to true.
                        case EntityType.LocalDomain:
                            // Local-domain targets pass no group or computer ID.
                            if (!this.ApplyAttributesChanges(compAttribute, 0, 0, true, 0))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // Stops at the first failure.
                                return false;
                            }
                            // End of the local-domain case.
                            break;
                        // Groups pass their group ID. The last argument is 2 when the parent group
                        // ID is -5 or -6, and 0 otherwise.
                        case EntityType.Group:
                            // Group targets pass their group ID and flag true.
                            if (!this.ApplyAttributesChanges(compAttribute, targetEntity.GroupID, 0, true,
                                targetEntity.ParentGroupID == -5 || targetEntity.ParentGroupID == -6 ? 2 : 0))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // Stops at the first failure.
                                return false;
                            }
                            // End of the group case.
                            break;
                        // Mobile devices pass their computer ID with last argument 2.
                        case EntityType.MobileDevice:
                            // Mobile-device targets pass their computer ID and flag false.
                            if (!this.ApplyAttributesChanges(compAttribute, 0, targetEntity.ComputerID, false, 2))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // Stops at the first failure.
                                return false;
                            }
                            // End of the mobile-device case.
                            break;
                        // Mobile device groups pass their group ID with flag false and last
                        // argument 2.
                        case EntityType.MobileDeviceGroup:
                            // Mobile-group targets pass their group ID.
                            if (!this.ApplyAttributesChanges(compAttribute, targetEntity.GroupID, 0, false, 2))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // Stops at the first failure.
                                return false;
                            }
                            // End of the mobile-device-group case.
                            break;
                        // This type passes zero IDs with last argument 2.
                        case EntityType.MobileDevices:
                            // No group or computer ID is given.
                            if (!this.ApplyAttributesChanges(compAttribute, 0, 0, false, 2))
                            {
                                // Logs the failure.
                                Log.Error("error on setting attributes");
                                // Stops at the first failure.
                                return false;
                            }
                            // End of the last case.
                            break;
                    }
                    // item + 1 reports targets done, so the last one reaches 100%.
                    this.UpdateProgressBar(item + 1, this.lvTarget.Items.Count);
                }
                // Every target was applied.
                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception.
                Log.Error(ex);
                // False makes the caller roll back.
                return false;
            }
        }

        /// <summary>
        /// Runs the final save on a worker thread. It creates one connection and starts a
        /// transaction, then adds computers or sets attributes by mode and source. It commits only
        /// when the chosen step returned true and no cancel is pending, and rolls back otherwise.
        /// The two flags record what exists, so the catch block undoes exactly that.
        /// </summary>
        private void workerAddItemsToDatabase_DoWork(object sender, DoWorkEventArgs e)
        {
            // Marks entry into the save.
            Log.Debug("<<");
            // Handle of the connection, kept outside the try so the catch can roll back and free
            // it.
            int nssaConnectionId = 0;
            // True while the connection handle must still be freed.
            bool nssaCreated = false;
            // True while the transaction is open and must still be ended.
            bool transStarted = false;
            // Exceptions fall to the catch, which undoes whatever the flags show as still open.
            try
            {
                // Runs before any resource text is formatted on this background thread.
                LocalizationMethods.SetThreadCulture();
                // Resets the shared counters so a second run does not add onto the first.
                ComputersCount = 0;
                // The insert loop increments this from zero.
                InsertedComputersCount = 0;

                // Defaults to failure; if no branch below runs, the transaction is rolled back.
                e.Result = false;

                // Logs the step.
                Log.Info("before create adoConnection and NSSADOConnection");
                // The connection is created from a fixed identifier; the returned handle is used
                // by every later call.
                nssaConnectionId = UnmanagedLibraries.DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                // From here on the handle must be freed.
                nssaCreated = true;

                // Logs the step.
                Log.Info("before create ComputerAttributeConfig");
                // The attribute config object does its work on the connection attached next.
                CrmiModuleLib.ComputerAttributeConfig compAttribute = new CrmiModuleLib.ComputerAttributeConfigClass();

                // Logs the step.
                Log.Info("before attach nssAdoConnection");
                // Attaching the handle makes the config's writes part of this transaction.
                compAttribute.NssAdoConnection = nssaConnectionId;
                // Logs the step.
                Log.Info("before BeginTrans");
                // All inserts and attribute changes below share this one transaction.
                UnmanagedLibraries.DBProcessorOPLibrary.BeginTrans(nssaConnectionId);
                // From here on the transaction must be committed or rolled back.
                transStarted = true;

                // Logs the step.
                Log.Info("after create adoConnection and NSSADOConnection");
                // Skipping attributes empties listAttributes, which is the source's own list bound
                // to the grid, not a copy.
                if (this.rbSkipAttributes.Checked)
                {
                    // Clearing the shared list empties that source's attribute list.
                    listAttributes.Clear();
                }
                // Attribute mode wins over the source radios; otherwise the first checked radio
                // picks the path.
                if (Mode == WizardMode.Attributes)
                {
                    // Logs the chosen path.
                    Log.Info("consider current selection");
                    // Applies attributes to the current target list.
                    e.Result = this.ThreadSettingAttributesForCurrentSelection(compAttribute);
                }
                else if (this.rbAddComputersFromAD.Checked)
                {
                    // Logs the chosen path.
                    Log.Info("rbAddComputersFromAD.Checked");
                    // The AD path is handled by a separate method that gets the same worker,
                    // connection and config.
                    e.Result = ThreadAddingComputerGroupToDatabase(sender as BackgroundWorker,
                        e, nssaConnectionId, compAttribute);
                }
                else if (this.rbAddComputersFromFile.Checked)
                {
                    // Logs the chosen path.
                    Log.Info("rbAddComputersFromFile.Checked");
                    // Records the total before inserting.
                    this.ComputersCount = this.importedComputerList.Count;
                    // Inserts the imported list.
                    e.Result = this.AddComputersToDatabase(sender as BackgroundWorker,
                        e, nssaConnectionId, this.importedComputerList, compAttribute);
                }
                else if (this.rbAddComputersManually.Checked)
                {
                    // Logs the chosen path.
                    Log.Info("rbAddComputersManually.Checked");
                    // Records the total before inserting.
                    this.ComputersCount = this.manuallyComputerList.Count;
                    // Inserts the manual list.
                    e.Result = this.AddComputersToDatabase(sender as BackgroundWorker,
                        e, nssaConnectionId, this.manuallyComputerList, compAttribute);
                }
                // A cancel request rolls back even when every step succeeded.
                if (!(sender as BackgroundWorker).CancellationPending && (bool)e.Result)
                {
                    // Everything from this run is saved at once.
                    UnmanagedLibraries.DBProcessorOPLibrary.CommitTrans(nssaConnectionId);
                }
                else
                {
                    // Rolls back after a failed step or a cancel request.
                    UnmanagedLibraries.DBProcessorOPLibrary.RollbackTrans(nssaConnectionId);
                }
                // Cleared so the catch does not roll back a transaction that is already closed.
                transStarted = false;

                // On an exception thrown above, the catch below rolls back and frees the
                // connection.
                UnmanagedLibraries.DBProcessorOPLibrary.FreeNssa(nssaConnectionId);
                // Cleared so the catch does not free the handle twice.
                nssaCreated = false;
            }
            catch (Exception ex)
            {
                // Logs the exception.
                Log.Error(ex);
                // Each cleanup step has its own try, so a rollback failure does not skip freeing
                // the connection.
                if (transStarted)
                {
                    // Rollback errors are caught separately.
                    try
                    {
                        // Undoes any partial work in the open transaction.
                        UnmanagedLibraries.DBProcessorOPLibrary.RollbackTrans(nssaConnectionId);
                    }
                    catch (Exception rex)
                    {
                        // Logs the rollback error and goes on to free the connection.
                        Log.Error(rex);
                    }
                }
                // Frees the connection only if it is still held.
                if (nssaCreated)
                {
                    // Free errors are caught separately.
                    try
                    {
                        // Releases the connection handle.
                        UnmanagedLibraries.DBProcessorOPLibrary.FreeNssa(nssaConnectionId);
                    }
                    catch (Exception fex)
                    {
                        // Logs the free error.
                        Log.Error(fex);
                    }
                }
            }
            // Marks exit from the save.
            Log.Debug(">>");
        }
    }
}
