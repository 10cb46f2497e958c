/*
 * Keeps the check boxes of the malware-protection and uninstall-applications grids in step and
 * decides whether btnRemediate is enabled. Each master row maps to an item (an OESIS action or
 * application) and its detail rows map to that item's computers. Clicks, the space key and
 * context-menu commands update the item's CheckState, each computer's CheckState and the item's
 * CheckedComputers count together. Every change ends in CheckDeployStatus, which counts checked
 * computers under checked items and, when a restriction applies, compares that count with
 * AvailableCount and refreshes a warning label. The shared fields currentAction,
 * currentApplication, currentChildViewUA and MasterRowExpandedCollapsed carry the focused item,
 * the clicked child view and a one-click expand/collapse marker between handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LsapiDotnet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using RemediationCenter.Properties;
using DevExpress.XtraGrid.Views.Base;

namespace RemediationCenter {
    public partial class dlgConfirmDeployPatchesSP : System.Windows.Forms.Form {
        /// <summary>
        /// Marks that a row was just expanded or collapsed, so the RowCellClick that follows skips
        /// the check toggle for that one click.
        /// </summary>
        private void gridViewMalwareProtection_MasterRowCollapsed(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e) {
            MasterRowExpandedCollapsed = true;
        }

        private void gridViewMalwareProtection_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e) {
            MasterRowExpandedCollapsed = true;
        }

        private void gridViewMalwareProtection_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // Toggles only when the check column was clicked, an action is focused and the click
            // did not come right after an expand or collapse.
            if (e.Column == colMPCheck && currentAction != null &&
                MasterRowExpandedCollapsed == false) {
                    currentAction.CheckState = !currentAction.CheckState;

                    gridViewMalwareProtection.RefreshRow(gridViewMalwareProtection.FocusedRowHandle);

                    // Computers may be null here; then only the action's own flag changes and
                    // CheckedComputers keeps its old value.
                    if (currentAction.Computers != null) {
                        for (int k = 0; k < currentAction.Computers.Count; k++) {
                            currentAction.Computers[k].CheckState = currentAction.CheckState;
                        }

                        // Select or clear is all-or-nothing, so the count is either the full list
                        // or zero: with 3 computers, checking gives 3 and unchecking gives 0.
                        currentAction.CheckedComputers = currentAction.CheckState ? currentAction.Computers.Count : 0;
                    }

                    // GetDetailView returns null when the focused row is not expanded, so the
                    // computer rows are repainted only if they are on screen.
                    GridView childView = gridViewMalwareProtection.GetDetailView(gridViewMalwareProtection.FocusedRowHandle, 0) as GridView;
                    if (childView != null) {
                        childView.LayoutChanged();
                    }

                    btnRemediate.Enabled = CheckDeployStatus();
            }

            // Reset after every click, whether or not it toggled, so the expand/collapse marker
            // affects only one click.
            MasterRowExpandedCollapsed = false;
        }

        /// <summary>
        /// Checks every malware action in the view, and all of its computers. Rows are mapped to
        /// CheckedOESISActions through their ItemIndex cell, not their row handle.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                for (int x = 0; x < gridViewMalwareProtection.RowCount; x++) {
                    int index = Convert.ToInt32(gridViewMalwareProtection.GetRowCellValue(x, "ItemIndex"));
                    CheckedOESISActions[index].CheckState = true;

                    gridViewMalwareProtection.RefreshRow(x);

                    if (CheckedOESISActions[index].Computers != null) {
                        for (int k = 0; k < CheckedOESISActions[index].Computers.Count; k++) {
                            CheckedOESISActions[index].Computers[k].CheckState = CheckedOESISActions[index].CheckState;
                        }

                        CheckedOESISActions[index].CheckedComputers = CheckedOESISActions[index].Computers.Count;
                    }
                }

                // Repaints the computers level once after the loop, not once per row.
                gridViewComputersMalwareProtection.LayoutChanged();
                btnRemediate.Enabled = CheckDeployStatus();
            }
            catch (Exception ex) {
                // Only the message is logged. Rows handled before the failure stay checked, and
                // btnRemediate is not recomputed.
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of select-all: clears every action and its computers and sets each count to zero.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
            try {
                for (int x = 0; x < gridViewMalwareProtection.RowCount; x++) {
                    int index = Convert.ToInt32(gridViewMalwareProtection.GetRowCellValue(x, "ItemIndex"));
                    CheckedOESISActions[index].CheckState = false;

                    gridViewMalwareProtection.RefreshRow(x);

                    if (CheckedOESISActions[index].Computers != null) {
                        for (int k = 0; k < CheckedOESISActions[index].Computers.Count; k++) {
                            CheckedOESISActions[index].Computers[k].CheckState = CheckedOESISActions[index].CheckState;
                        }

                        CheckedOESISActions[index].CheckedComputers = 0;
                    }
                }

                gridViewComputersMalwareProtection.LayoutChanged();

                btnRemediate.Enabled = CheckDeployStatus();
            }
            catch (Exception ex) {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Swaps the grid's context menu to match the level that has focus. Right-clicking an
        /// application row then offers application commands, and a computer row offers computer
        /// commands.
        /// </summary>
        private void dgvUninstallApplications_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e) {
            if (e.View.Name == gridViewApplications.Name) {
                dgvUninstallApplications.ContextMenuStrip = contextMenuUA;
            }
            else if (e.View.Name == gridViewComputersApplications.Name) {
                dgvUninstallApplications.ContextMenuStrip = contextMenuComputersUA;
            }
        }

        /// <summary>
        /// Expects currentChildViewUA to have been set by the Click, MouseDown or RowCellClick
        /// handlers of the computers view it acts on.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e) { //select all computers UA
            GridView childView = currentChildViewUA;

            // SourceRowHandle is the owning row in gridViewApplications, and its ItemIndex cell
            // locates the application in CheckedApplications.
            int parentIndex = Convert.ToInt32(gridViewApplications.GetRowCellValue(childView.SourceRowHandle, "ItemIndex"));

            Utils.ApplicationInfo app = CheckedApplications[parentIndex];

            for (int x = 0; x < childView.RowCount; x++) {
                int index = Convert.ToInt32(childView.GetRowCellValue(x, "ItemIndex"));
                // Only computers shown in this child view are flagged, while the count below is
                // set to the whole list size.
                app.Computers[index].CheckState = true;
            }

            childView.LayoutChanged();

            app.CheckedComputers = app.Computers.Count;

            // The application's flag follows whether any computer is checked; for an application
            // with an empty computer list this leaves it unchecked.
            bool state = app.CheckedComputers > 0;
            if (state != app.CheckState ) {
                app.CheckState = state;
            }

            // Repaints the parent row so its check box shows the updated application state.
            gridViewApplications.RefreshRow(childView.SourceRowHandle);

            btnRemediate.Enabled = CheckDeployStatus();
        }

        /// <summary>
        /// Mirror of select-all: clears every shown computer, sets the count to zero and so
        /// unchecks the application.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, EventArgs e) { //unselect all computers UA
            GridView childView = currentChildViewUA;

            int parentIndex = Convert.ToInt32(gridViewApplications.GetRowCellValue(childView.SourceRowHandle, "ItemIndex"));

            Utils.ApplicationInfo app = CheckedApplications[parentIndex];

            for (int x = 0; x < childView.RowCount; x++) {
                int index = Convert.ToInt32(childView.GetRowCellValue(x, "ItemIndex"));
                app.Computers[index].CheckState = false;
            }

            childView.LayoutChanged();

            app.CheckedComputers = 0;

            bool state = app.CheckedComputers > 0;
            if (state != app.CheckState) {
                app.CheckState = state;
            }

            gridViewApplications.RefreshRow(childView.SourceRowHandle);

            btnRemediate.Enabled = CheckDeployStatus();
        }

        /// <summary>
        /// Several detail views can be open at once, so the sender records which one later menu
        /// commands act on.
        /// </summary>
        private void gridViewComputersApplications_Click(object sender, EventArgs e) {
            currentChildViewUA = sender as GridView;
        }

        /// <summary>
        /// Space toggles the focused computer of the owning application and updates the count step
        /// by step.
        /// </summary>
        private void gridViewComputersApplications_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space) {
                GridView view = sender as GridView;

                int index = Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "ItemIndex"));

                int indexApp = Convert.ToInt32(gridViewApplications.GetRowCellValue(view.SourceRowHandle, "ItemIndex"));
                Utils.ApplicationInfo app = CheckedApplications[indexApp];

                app.Computers[index].CheckState = !app.Computers[index].CheckState;

                view.RefreshRow(view.FocusedRowHandle);

                // The count moves by one instead of being recounted: with 2 of 5 checked, checking
                // another gives 3 and unchecking one gives 1. It stays right only while the count
                // matched the flags before.
                app.CheckedComputers = app.Computers[index].CheckState ? app.CheckedComputers + 1 : app.CheckedComputers - 1;

                // The parent row is repainted only when the application's flag actually flips, for
                // example when the count moves between 0 and 1.
                bool state = app.CheckedComputers > 0;
                if (state != app.CheckState) {
                    app.CheckState = state;
                    gridViewApplications.RefreshRow(view.SourceRowHandle);
                }

                btnRemediate.Enabled = CheckDeployStatus();
            }
        }

        private void gridViewComputersApplications_MouseDown(object sender, MouseEventArgs e) {
            currentChildViewUA = sender as GridView;
        }

        /// <summary>
        /// Same toggle as the space key, run only when the check column was clicked. The column is
        /// compared by FieldName, which matches in any detail view built from the pattern view.
        /// </summary>
        private void gridViewComputersApplications_RowCellClick(object sender, RowCellClickEventArgs e) {
            currentChildViewUA = sender as GridView;

            if (e.Column.FieldName == colUAComputersCheck.FieldName) {
                GridView view = sender as GridView;

                int index = Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "ItemIndex"));

                int indexApp = Convert.ToInt32(gridViewApplications.GetRowCellValue(view.SourceRowHandle, "ItemIndex"));
                Utils.ApplicationInfo app = CheckedApplications[indexApp];

                app.Computers[index].CheckState = !app.Computers[index].CheckState;

                view.RefreshRow(view.FocusedRowHandle);

                app.CheckedComputers = app.Computers[index].CheckState ? app.CheckedComputers + 1 : app.CheckedComputers - 1;

                bool state = app.CheckedComputers > 0;
                if (state != app.CheckState) {
                    app.CheckState = state;
                    gridViewApplications.RefreshRow(view.SourceRowHandle);
                }

                btnRemediate.Enabled = CheckDeployStatus();
            }
        }

        /// <summary>
        /// Checks every application and all of its computers; unlike the malware version this has
        /// no exception handling.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e) {
            for (int x = 0; x < gridViewApplications.RowCount; x++) {
                int index = Convert.ToInt32(gridViewApplications.GetRowCellValue(x, "ItemIndex"));
                CheckedApplications[index].CheckState = true;

                gridViewApplications.RefreshRow(x);

                if (CheckedApplications[index].Computers != null) {
                    for (int k = 0; k < CheckedApplications[index].Computers.Count; k++) {
                        CheckedApplications[index].Computers[k].CheckState = CheckedApplications[index].CheckState;
                    }

                    CheckedApplications[index].CheckedComputers = CheckedApplications[index].Computers.Count;
                }
            }

            // One repaint of the computers level after all rows are updated.
            gridViewComputersApplications.LayoutChanged();

            this.btnRemediate.Enabled = CheckDeployStatus();
        }

        /// <summary>
        /// Clears every application and its computers and sets each count to zero.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e) {
            for (int x = 0; x < gridViewApplications.RowCount; x++) {
                int index = Convert.ToInt32(gridViewApplications.GetRowCellValue(x, "ItemIndex"));
                CheckedApplications[index].CheckState = false;

                gridViewApplications.RefreshRow(x);

                if (CheckedApplications[index].Computers != null) {
                    for (int k = 0; k < CheckedApplications[index].Computers.Count; k++) {
                        CheckedApplications[index].Computers[k].CheckState = CheckedApplications[index].CheckState;
                    }

                    CheckedApplications[index].CheckedComputers = 0;
                }
            }

            gridViewComputersApplications.LayoutChanged();

            this.btnRemediate.Enabled = CheckDeployStatus();
        }

        /// <summary>
        /// Tracks the focused application for the key, click and properties handlers. Negative
        /// handles are skipped, so currentApplication keeps its previous value when focus moves to
        /// such a row.
        /// </summary>
        private void gridViewApplications_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            try {
                int handle = gridViewApplications.FocusedRowHandle;
                if (handle >= 0) {
                    int index = Convert.ToInt32(gridViewApplications.GetRowCellValue(handle, "ItemIndex"));

                    if (index >= 0) {
                        currentApplication = CheckedApplications[index];
                    }
                }
            }
            catch (Exception ex) {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Space toggles the focused application and all its computers; Return opens its
        /// properties.
        /// </summary>
        private void gridViewApplications_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space) {
                if (currentApplication != null) {
                    currentApplication.CheckState = !currentApplication.CheckState;

                    gridViewApplications.RefreshRow(gridViewApplications.FocusedRowHandle);

                    // Unlike the malware click path, Computers is used here without a null check.
                    for (int k = 0; k < currentApplication.Computers.Count; k++) {
                        currentApplication.Computers[k].CheckState = currentApplication.CheckState;
                    }

                    currentApplication.CheckedComputers = currentApplication.CheckState ? currentApplication.Computers.Count : 0;

                    GridView childView = gridViewApplications.GetDetailView(gridViewApplications.FocusedRowHandle, 0) as GridView;
                    if (childView != null) {
                        childView.LayoutChanged();
                    }
                }

                // Recomputed even when no application is focused, so the button always reflects
                // the current selection after a space press.
                btnRemediate.Enabled = CheckDeployStatus();
            }
            else if (e.KeyCode == Keys.Return) {
                if (currentApplication != null) {
                    currentApplication.ShowApplicationProperties();
                }
            }
        }

        /// <summary>
        /// Same one-click expand/collapse marker as the malware grid, read and reset by
        /// gridViewApplications_RowCellClick.
        /// </summary>
        private void gridViewApplications_MasterRowCollapsed(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e) {
            MasterRowExpandedCollapsed = true;
        }

        private void gridViewApplications_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e) {
            MasterRowExpandedCollapsed = true;
        }

        /// <summary>
        /// Toggles only when the check column was clicked, an application is focused and the click
        /// did not come right after an expand or collapse.
        /// </summary>
        private void gridViewApplications_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            if (e.Column == colUACheck && currentApplication != null &&
                MasterRowExpandedCollapsed == false) {
                    currentApplication.CheckState = !currentApplication.CheckState;

                    gridViewApplications.RefreshRow(gridViewApplications.FocusedRowHandle);

                    for (int k = 0; k < currentApplication.Computers.Count; k++) {
                        currentApplication.Computers[k].CheckState = currentApplication.CheckState;
                    }

                    // All-or-nothing count, as in the space-key path: the full list size when
                    // checked, 0 when cleared.
                    currentApplication.CheckedComputers = currentApplication.CheckState ? currentApplication.Computers.Count : 0;

                    GridView childView = gridViewApplications.GetDetailView(gridViewApplications.FocusedRowHandle, 0) as GridView;
                    if (childView != null) {
                        childView.LayoutChanged();
                    }

                    btnRemediate.Enabled = CheckDeployStatus();
            }

            // Reset after every click so the marker covers only the click that followed the expand
            // or collapse.
            MasterRowExpandedCollapsed = false;
        }

        /// <summary>
        /// Context-menu route to the focused application's properties, the same action as Return
        /// and double-click.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e) {
            if (currentApplication != null) {
                currentApplication.ShowApplicationProperties();
            }
        }

        private void gridViewApplications_DoubleClick(object sender, EventArgs e) {
            if (currentApplication != null) {
                currentApplication.ShowApplicationProperties();
            }
        }

        #region Utility methods

        /// <summary>
        /// Counts the checked (item, computer) pairs for the given deploy type. A computer counts
        /// only when both it and its item are checked. For example, two checked patches with 3 and
        /// 1 checked computers give 4. Types without a case return -1; an exception is logged and
        /// the count reached so far is returned.
        /// </summary>
        private long GetSelectedDeployCount(Utils.DeploymentContents DeployType) {
            long value = -1;
            try {
                switch (DeployType) {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                    case Utils.DeploymentContents.dcUninstallPatches:
                    case Utils.DeploymentContents.dcUninstallSPs: {
                            value = 0;
                            // The four patch and service-pack types share gridViewPatchesSP and
                            // CheckedPatches; the index is read through the colItemIndex column
                            // object.
                            int rows = gridViewPatchesSP.RowCount;

                            for (int x = 0; x < rows; x++) {
                                int index = Convert.ToInt32(gridViewPatchesSP.GetRowCellValue(x, colItemIndex));
                                // Computers under an unchecked item are ignored even if their own
                                // flags are still set.
                                if (CheckedPatches[index].CheckState) {

                                    for (int y = 0; y < CheckedPatches[index].Computers.Count; y++) {
                                        if (CheckedPatches[index].Computers[y].CheckState) {
                                            value++;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // Same counting over the malware grid and CheckedOESISActions.
                    case Utils.DeploymentContents.dcDeployMalware: {
                            value = 0;
                            int rows = gridViewMalwareProtection.RowCount;

                            for (int x = 0; x < rows; x++) {
                                int index = Convert.ToInt32(gridViewMalwareProtection.GetRowCellValue(x, "ItemIndex"));

                                if (CheckedOESISActions[index].CheckState) {
                                    for (int y = 0; y < CheckedOESISActions[index].Computers.Count; y++) {
                                        if (CheckedOESISActions[index].Computers[y].CheckState) {
                                            value++;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Same counting over the applications grid and CheckedApplications.
                    case Utils.DeploymentContents.dcUninstallApp: {
                            value = 0;
                            int rows = gridViewApplications.RowCount;

                            for (int x = 0; x < rows; x++) {
                                int index = Convert.ToInt32(gridViewApplications.GetRowCellValue(x, "ItemIndex"));

                                if (CheckedApplications[index].CheckState) {
                                    for (int y = 0; y < CheckedApplications[index].Computers.Count; y++) {
                                        if (CheckedApplications[index].Computers[y].CheckState) {
                                            value++;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex) {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }

            return value;
        }

        /// <summary>
        /// Shows the restriction warning only for patch and service-pack deployments; other types
        /// leave the panel unchanged. When the selection exceeds the allowance, a second sentence
        /// is added; for example, 12 selected against 10 available gives the percent message plus
        /// the allowance message with 12 and 10. A negative AvailableCount is shown as 0.
        /// </summary>
        private void SetWarningMessage(Utils.DeploymentContents DeployType, long percent, long SelectedCount, long AvailableCount) {
            try {
                long avail;
                switch (DeployType) {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                        pnlWarningDeployPatchesSP.Visible = true;
                        if (SelectedCount > AvailableCount) {
                            avail = AvailableCount > 0 ? AvailableCount : 0;
                            lblWarningDeployPatchesSP.Text = string.Format("{0} {1}",
                                                                           string.Format(Properties.Resources.IDS_WarningDeployPatchesMain, percent),
                                                                           string.Format(Properties.Resources.IDS_WaringDeployPatchesAllow, SelectedCount, avail));
                        }
                        else {
                            lblWarningDeployPatchesSP.Text = string.Format(Properties.Resources.IDS_WarningDeployPatchesMain, percent);
                        }
                        break;
                }
            }
            catch (Exception ex) {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Decides whether remediation may start and stores the selected count in SelectedCount.
        /// Without a restriction, any selection above zero enables it, and a -1 from an unknown
        /// type disables it. With a restriction, the selection must also fit: with 10 available, 10
        /// selected enables and 11 disables. If an exception is thrown before any result is
        /// computed, true is returned.
        /// </summary>
        private bool CheckDeployStatus() {
            bool value = true;
            try {
                SelectedCount = GetSelectedDeployCount(_deployType);

                value = SelectedCount > 0;

                if (ConsiderRestriction) {
                    if (AvailableCount >= 0) {
                        // The negated subtraction is the same as AvailableCount >= SelectedCount.
                        value = (SelectedCount > 0) && (!((AvailableCount - SelectedCount) < 0));
                    }
                    else {
                        // A negative AvailableCount disables deployment under restriction,
                        // whatever the selection.
                        value = false;
                    }

                    // The warning text is refreshed on every call under restriction, whether or
                    // not the button ends up enabled.
                    SetWarningMessage(_deployType, RestrictionDeployPercent, SelectedCount, AvailableCount);
                }
            }
            catch (Exception ex) {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
            return value;
        }

        #endregion

        /// <summary>
        /// Releases the designer's components container before the base form disposes itself;
        /// nothing is released when called from a finalizer (disposing false).
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
