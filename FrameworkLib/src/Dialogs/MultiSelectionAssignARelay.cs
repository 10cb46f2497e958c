/*
 * Lets the user set or clear the relay used by each computer, group and network folder in the
 * current tree selection, shown in a checkable, groupable grid. On Shown a background worker loads
 * existing relay settings, the selected targets and the list of relays; the grid is then bound to
 * selectedTargets and the relay combo is filled. Choosing a relay disables rows that cannot use
 * it, saving each row's CheckState into BeforeDisabledValue and restoring it on re-enable. OK runs
 * a second worker that writes the relay attribute for every checked, enabled row inside one
 * transaction while a modal progress dialog reports each target. SelectedMainItems is a running
 * count of checked rows that the header check box, the toggle-all click and the OK button all
 * read.
 */
namespace FrameworkLib.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraEditors.Repository;

    using HubBetweenProducts;
    using Logging;
    using CalvaTro;
    using CalvaTro.Agent;
    using CrmiModuleLib;
    using CalvaTro.ComputerTreeTypes;
    using Dependency;
    using UnmanagedLibraries;

    public partial class MultiSelectionAssignARelay : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Running count of checked rows. The header check box draws checked only when it equals
        /// the grid's DataRowCount, and OK does nothing while it is zero, so every path that
        /// changes CheckState adjusts it.
        /// </summary>
        private int SelectedMainItems = 0;

        /// <summary>
        /// Slots in imageCollection1 for the target icon, chosen per entity type in
        /// AddCurrentSelectionToTarget; types not mapped fall back to slot 0.
        /// </summary>
        private int IMGIDX_TARGET_GROUP = 1;
        private int IMGIDX_TARGET_COMPUTER = 2;
        private int IMGIDX_TARGET_NETWORK = 0;

        /// <summary>
        /// Help topic passed to the help launcher when the title-bar help button is clicked.
        /// </summary>
        private const string RelayManager_TopicID = "Home_Welcome";

        /// <summary>
        /// Entities returned by the computers tree; each SelectedTarget's ItemIndex is its position
        /// in this list and in selectedTargets.
        /// </summary>
        List<ITargetEntity> currentRawSelection = new List<ITargetEntity>();
        /// <summary>
        /// Grid data source; the ItemIndex values read from checked rows index straight into this
        /// list, so its order is fixed once loading ends.
        /// </summary>
        List<SelectedTarget> selectedTargets = new List<SelectedTarget>();
        /// <summary>
        /// Every relay setting row read from the database, searched by SetRelayAgent to fill each
        /// target's current RelayAgent text.
        /// </summary>
        List<ComputerSettingRelay> computerSettingRelays = new List<ComputerSettingRelay>();


        /// <summary>
        /// Active relays. Combo items are added in the same order, showing Name or, when that is
        /// empty, IP; lookups by combo text match either field to recover the relay's ComputerID.
        /// </summary>
        List<RelayComputer> RelayComputers = new List<RelayComputer>();
        /// <summary>
        /// Single progress dialog shown modally by btnOK_Click and closed by
        /// workerApplyChanges_RunWorkerCompleted; worker threads update it only through Invoke.
        /// </summary>
        AssignARelayProgressDialog progressDialog = new AssignARelayProgressDialog();

        /// <summary>
        /// Must be set before the form is shown, since both workers read its database connection
        /// and computers tree.
        /// </summary>
        public IFramework Framework { get; set; }

        /// <summary>
        /// Signature used to marshal GetAttributeValue and GetAttributeCaption back to the UI
        /// thread.
        /// </summary>
        private delegate string GetAttributeDetailCallback(string initialValue);

        public MultiSelectionAssignARelay()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the radio buttons already have their
            // resource-applied positions.
            FixOverlappingItems();
        }

        /// <summary>
        /// Positions the relay list to unoverlap it from the 
        /// "Use Relay" and "Do not use Relay" radio buttons.
        /// </summary>
        private void FixOverlappingItems()
        {
            // Places the combo 5 pixels right of whichever radio button reaches farther; for
            // example, right edges of 120 and 100 give a Left of 125.
            int overlapRightMargin = (rbNotUseRelay.Right > rbUseRelay.Right ? rbNotUseRelay.Right : rbUseRelay.Right);
            cmbRelays.Left = overlapRightMargin + 5;
        }

        private void SetRelayForSelectedComputers_Shown(object sender, EventArgs e)
        {
            // Loading runs on a worker so the dialog can paint first; the grid stays unbound until
            // RunWorkerCompleted.
            workerLoadCurrentSelection.RunWorkerAsync();
        }

        #region MainItems Grid Manipulation


        /// <summary>
        /// Checks or clears every data row under a group, recursing into nested groups; leaf rows
        /// skip their own repaint and the form is invalidated once at the end.
        /// </summary>
        public void SelectGroup(int rowHandle, bool select)
        {

            try
            {

                // A fully checked group is left alone when checking, while clearing always walks
                // the children.
                if (IsGroupRowSelected(rowHandle) && select)
                    return;

                for (int i = 0; i < gridViewComputers.GetChildRowCount(rowHandle); i++)
                {
                    int childRowHandle = gridViewComputers.GetChildRowHandle(rowHandle, i);

                    // Nested groups recurse so that their own children are reached.
                    if (gridViewComputers.IsGroupRow(childRowHandle))
                        SelectGroup(childRowHandle, select);

                    else
                        SelectRow(childRowHandle, select, false);
                }

                Invalidate();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Public overload that repaints after the change.
        /// </summary>
        public void SelectRow(int rowHandle, bool select)
        {
            SelectRow(rowHandle, select, true);
        }

        /// <summary>
        /// Sets CheckState and moves SelectedMainItems by one. Returning early when the state
        /// already matches keeps the counter from drifting.
        /// </summary>
        private void SelectRow(int rowHandle, bool select, bool invalidate)
        {

            try
            {

                if (IsRowSelected(rowHandle) == select)
                    return;

                gridViewComputers.GetRow(rowHandle);

                gridViewComputers.SetRowCellValue(rowHandle, colCheckState, select);
                SelectedMainItems = select ? SelectedMainItems + 1 : SelectedMainItems - 1;

                if (invalidate)
                    Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// A group counts as selected only if every descendant data row is checked; a group with no
        /// children returns true.
        /// </summary>
        public bool IsGroupRowSelected(int rowHandle)
        {
            for (int i = 0; i < gridViewComputers.GetChildRowCount(rowHandle); i++)
            {
                int childRowHandle = gridViewComputers.GetChildRowHandle(rowHandle, i);

                if (gridViewComputers.IsGroupRow(childRowHandle))
                {
                    if (!IsGroupRowSelected(childRowHandle))
                        return false;
                }
                else
                {
                    if (!IsRowSelected(childRowHandle))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Group handles defer to IsGroupRowSelected; data rows read the CheckState cell as a bool.
        /// </summary>
        public bool IsRowSelected(int rowHandle)
        {
            if (gridViewComputers.IsGroupRow(rowHandle))
                return IsGroupRowSelected(rowHandle);


            gridViewComputers.GetRow(rowHandle);

            return (bool)gridViewComputers.GetRowCellValue(rowHandle, colCheckState);
        }

        private void gridViewComputers_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {

            try
            {

                // Only the check-box column is custom drawn: its caption elements are cleared, the
                // header background is painted, then a check box is drawn that shows checked when
                // every data row is counted as selected.
                if (e.Column.FieldName == "CheckState")
                {
                    e.Info.InnerElements.Clear();

                    e.Painter.DrawObject(e.Info);
                    DrawCheckBox(e.Graphics, e.Bounds, SelectedMainItems == (sender as GridView).DataRowCount);

                    // Handled stops the grid from drawing its default header over this one.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridViewComputers_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {

                // Only single left clicks act; double clicks and other buttons pass through.
                if (e.Clicks == 1 && e.Button == MouseButtons.Left)
                {
                    GridHitInfo hitInfo;
                    // Hit-testing uses the current cursor position translated into grid
                    // coordinates.
                    Point mousePoint = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
                    hitInfo = (sender as GridView).CalcHitInfo(mousePoint);

                    if (hitInfo.InColumn && hitInfo.Column == colCheckState)
                    {
                        // Clicking the check-box header toggles all rows: when the counter equals
                        // DataRowCount everything is cleared, otherwise everything is checked.
                        if (SelectedMainItems == (sender as GridView).DataRowCount)
                            toolStripMenuItem6_Click(null, null);
                        else
                            toolStripMenuItem5_Click(null, null);
                    }

                    // A click on a group row, except on its expand button, flips the whole group:
                    // a fully checked group is cleared and any other group is fully checked.
                    if (hitInfo.InRow && gridViewComputers.IsGroupRow(hitInfo.RowHandle) && hitInfo.HitTest != GridHitTest.RowGroupButton)
                    {
                        bool selected = IsGroupRowSelected(hitInfo.RowHandle);
                        SelectGroup(hitInfo.RowHandle, !selected);
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridViewComputers_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {

            try
            {

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info;
                info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                // Pads the caption with spaces to leave room for the check box drawn after the
                // expand button.
                info.GroupText = "         " + info.GroupText.TrimStart();

                // The background is filled before the default painter draws, so the padded text
                // sits on the row's own color.
                e.Info.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                e.Painter.DrawObject(e.Info);

                // The check box goes two button widths to the right of the expand button; for
                // example, a 12-pixel button at x 4 puts it at x 28.
                Rectangle bounds = info.ButtonBounds;
                bounds.Offset(bounds.Width * 2, 0);

                DrawCheckBox(e.Graphics, bounds, IsGroupRowSelected(e.RowHandle));
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        #endregion MainItems Grid Manipulation



        private void gridViewComputers_OnSmartIconSelection(object sender, ManagedCoreUI.CustomGridControl.OnSmartIconSelectionEventArgs e)
        {
            // Group rows have negative handles, so the icon for a group is taken from its first
            // child row.
            int targetRow = e.RowHandle < 0 ? gridViewComputers.GetChildRowHandle(e.RowHandle, 0) : e.RowHandle;

            try
            {

                if (e.Column == colTarget)
                {
                    // A disabled row shows slot 5 of imageCollection1. Otherwise the ImageIndex
                    // cell is parsed: non-numeric text yields 0, and a null cell keeps -1, meaning
                    // no icon.
                    int imageIndex = -1; // No image 
                    if (rowStateHelper1.IsRowDisabled(targetRow))
                        imageIndex = 5;
                    else if (gridViewComputers.GetRowCellValue(targetRow, colImageIndex) != null)
                        int.TryParse(gridViewComputers.GetRowCellValue(targetRow, colImageIndex).ToString(), out imageIndex);
                    e.ImageIndex = imageIndex;
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        private void gridViewComputers_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            try
            {

                // Clicks on the check column flip CheckState only on enabled rows, and the counter
                // follows the flip.
                if (e.Column == colCheckState && !rowStateHelper1.IsRowDisabled(e.RowHandle))
                {
                    // Update CheckState
                    bool state = (bool)gridViewComputers.GetRowCellValue(e.RowHandle, colCheckState);
                    gridViewComputers.SetRowCellValue(e.RowHandle, colCheckState, !state);
                    SelectedMainItems = state ? SelectedMainItems - 1 : SelectedMainItems + 1;
                    gridViewComputers.Invalidate();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Checks all rows. With grouping, top-level group handles run -1, -2 and so on until an
        /// invalid one, and each group is set recursively; without grouping, disabled rows are
        /// skipped.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

            try
            {

                if (gridViewComputers.GroupCount > 0)
                    for (int i = -1; gridViewComputers.IsValidRowHandle(i); i--)
                        SetMainItemCheckState(i, true);
                else
                    for (int i = 0; i < gridViewComputers.RowCount; i++)
                        if (!rowStateHelper1.IsRowDisabled(i))
                            SetMainItemCheckState(i, true);

                // Setting the counter to the full data row count makes the header check box draw
                // as checked.
                SelectedMainItems = gridViewComputers.DataRowCount;
                gridViewComputers.RefreshData();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Clears every row by the same walk as toolStripMenuItem5_Click, disabled rows included,
        /// and resets the counter to zero.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

            try
            {

                if (gridViewComputers.GroupCount > 0)
                    for (int i = -1; gridViewComputers.IsValidRowHandle(i); i--)
                        SetMainItemCheckState(i, false);
                else
                    for (int i = 0; i < gridViewComputers.RowCount; i++)
                            SetMainItemCheckState(i, false);

                SelectedMainItems = 0;
                gridViewComputers.RefreshData();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Enables the combo only for Use relay and restores all disabled rows. When a relay is in
        /// use, it re-applies the applicability filter and also disables the row of the relay
        /// computer itself.
        /// </summary>
        private void rbUseRelay_CheckedChanged(object sender, EventArgs e)
        {
            cmbRelays.Enabled = rbUseRelay.Checked;

            // First let's enable all the previously disabled rows.

            for (int i = rowStateHelper1.DisabledRows.Count - 1; i >= 0; i--)
            {
                // Walking from the end keeps the indexes still to visit valid if EnableRow removes
                // entries; each row gets back the CheckState saved when it was disabled.
                int rowHandle = rowStateHelper1.DisabledRows[i];
                rowStateHelper1.EnableRow(rowHandle);

                object checkValue = gridViewComputers.GetRowCellValue(rowHandle, this.colBeforeDisabledValue);
                gridViewComputers.SetRowCellValue(rowHandle, colCheckState, checkValue);
                gridViewComputers.RefreshRow(rowHandle);
            }


            // Then, if we are using relay, disable the row of the selected relay itself

            if (rbUseRelay.Checked)
            {
                // Computers that cannot use the selected relay are disabled first.
                cmbRelays_SelectedIndexChanged(cmbRelays, EventArgs.Empty);

                // Looks for a grid row whose target text exactly equals the combo text, starting
                // at row 0; int.MinValue means the relay is not among the targets.
                int targetRow = FindRow(colTarget, cmbRelays.Text, 0, true);

                // A row already disabled by the applicability filter keeps its saved value;
                // without this check, its null CheckState would be saved over the real one.
                if (targetRow != int.MinValue && !rowStateHelper1.IsRowDisabled(targetRow))
                {
                    rowStateHelper1.DisableRow(targetRow);
                    object checkValue = gridViewComputers.GetRowCellValue(targetRow, colCheckState);
                    // The check value is saved before being nulled so that re-enabling can restore
                    // it.
                    gridViewComputers.SetRowCellValue(targetRow, colBeforeDisabledValue, checkValue);
                    gridViewComputers.SetRowCellValue(targetRow, colCheckState, null);
                    gridViewComputers.RefreshRow(targetRow);
                }
            }
        }

        /// <summary>
        /// Does nothing while Do not use relay is checked. Otherwise it re-enables all rows, then
        /// disables every computer row whose ApplicableRelays lacks the chosen relay's ID.
        /// </summary>
        private void cmbRelays_SelectedIndexChanged(object sender, EventArgs e)
        {


            try
            {
                if (rbUseRelay.Checked)
                {
                    long selectedRelayID;

                    // First let's enable all the previously disabled rows.

                    for (int i = rowStateHelper1.DisabledRows.Count - 1; i >= 0; i--)
                    {
                        int rowHandle = rowStateHelper1.DisabledRows[i];
                        rowStateHelper1.EnableRow(rowHandle);

                        object checkValue = gridViewComputers.GetRowCellValue(rowHandle, this.colBeforeDisabledValue);
                        gridViewComputers.SetRowCellValue(rowHandle, colCheckState, checkValue);
                        gridViewComputers.RefreshRow(rowHandle);
                    }

                    //Get the ID of the selected relay
                    selectedRelayID = 0;

                    // Matches the combo text to a relay by Name or IP. If none matches, the ID
                    // stays 0 and every computer whose list lacks 0 is disabled.
                    foreach (RelayComputer item in RelayComputers)
                    {
                        if (item.Name == cmbRelays.Text || item.IP == cmbRelays.Text)
                        {
                            selectedRelayID = item.ComputerID;
                            break;
                        }
                    }



                    //Then, disable the computers that cannot use this relay.
                    for (int i = 0; i < gridViewComputers.RowCount; i++)
                    {
                        // Visible row positions differ from list positions when the grid is sorted
                        // or grouped, so the data source index is used to pick the matching
                        // SelectedTarget.
                        int index = gridViewComputers.GetDataSourceRowIndex(i);
                        var row = selectedTargets[index];

                        // Only computers are filtered; groups, containers and network folders stay
                        // enabled.
                        if (row.Type == EntityType.computer && !row.ApplicableRelays.Contains(selectedRelayID))
                        {
                            rowStateHelper1.DisableRow(i);
                            object checkValue = gridViewComputers.GetRowCellValue(i, colCheckState);
                            gridViewComputers.SetRowCellValue(i, colBeforeDisabledValue, checkValue);
                            gridViewComputers.SetRowCellValue(i, colCheckState, null);
                            gridViewComputers.RefreshRow(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }



        #region AuxiliarMethods

        /// <summary>
        /// Add all the entities in the current selection of selected targets and 
        /// set their current relay to use.
        /// </summary>
        private void AddCurrentSelectionToTarget()
        {
            // Maps each entity type to an icon slot; a group container uses the group icon.
            Dictionary<EntityType, int> imageIndexByType =
                new Dictionary<EntityType, int>()
            { { EntityType.computer, IMGIDX_TARGET_COMPUTER },
              { EntityType.networkFolder, IMGIDX_TARGET_NETWORK },
              { EntityType.group, IMGIDX_TARGET_GROUP },
              { EntityType.groupContainer, IMGIDX_TARGET_GROUP }
            };

            Log.Debug(">>");

            try
            {
                // A DataBaseType of 1 selects the query named for SQL, and any other value selects
                // the one named for Access.
                string comandSQL = (new DbConfig()).DataBaseType == 1 ? Data.Queries.GetAllComputersRelaysSQL : Data.Queries.GetAllComputersRelaysAccess;

                using (DataSet relaysDataSet = Framework.DBConnection.GetDataSet(comandSQL))
                {
                    // An empty data set is turned into an exception that the catch below logs,
                    // which leaves selectedTargets unfilled.
                    if (relaysDataSet.Tables.Count == 0)
                        throw new InvalidOperationException("relaysDataSet should contains at least 1 table.");

                    var query = from dataRow in relaysDataSet.Tables[0].AsEnumerable()
                                select new ComputerSettingRelay()
                                {
                                    // Null IDs become 0 through GetValueOrDefault and null names
                                    // become empty strings, so later matching and display need no
                                    // null checks.
                                    RelayName = dataRow.Field<string>("RelayName") ?? string.Empty,
                                    RelayIP = dataRow.Field<string>("RelayIP") ?? string.Empty,
                                    ComputerID = dataRow.GetField<long?>("ComputerID").GetValueOrDefault(),
                                    ComputerGroupID = dataRow.Field<int?>("ComputerGroupID").GetValueOrDefault(),
                                    ComputerSettingID = dataRow.Field<int>("ComputerSettingID"),
                                    ItemValue = dataRow.Field<string>("ItemValue")
                                };
                    computerSettingRelays = query.ToList();
                }

                // The selection is expanded to the level given here, and its order fixes each
                // target's ItemIndex.
                currentRawSelection = Framework.ComputersTree.GetCurrentRawSelection(SelectionProcessingLevel.level7_Computer_NG);

                for (int i = 0; i < currentRawSelection.Count; i++)
                {
                    ITargetEntity rawSelection = currentRawSelection[i];

                    // A group container is named with the local domain resource. DatabaseID is the
                    // computer ID for computers, the group ID for groups and containers, and 0
                    // otherwise; SetRelayAgent matches on this key.
                    var selectedTarget = new SelectedTarget
                    {
                        Name = rawSelection.Type == EntityType.groupContainer ?
                            Properties.Resources.LocalDomain :
                            rawSelection.Caption,
                        Type = rawSelection.Type,
                        ItemIndex = i,
                        ImageIndex = imageIndexByType.ContainsKey(rawSelection.Type) ?
                            imageIndexByType[rawSelection.Type] : 0,
                        CheckState = true,
                        DatabaseID = rawSelection.Type == EntityType.computer ?
                            rawSelection.ComputerID :
                            rawSelection.Type == EntityType.group ||
                                rawSelection.Type == EntityType.groupContainer ?
                            rawSelection.GroupID :
                            0
                    };

                    // computerSettingRelays must already be loaded above, since SetRelayAgent
                    // searches it.
                    SetRelayAgent(selectedTarget, rawSelection);

                    if (rawSelection.Type == EntityType.computer)
                    {
                        // Only computers get an applicable relay list, which
                        // cmbRelays_SelectedIndexChanged later checks.
                        GetApplicabaleRelaysList(selectedTarget);
                    }

                    selectedTargets.Add(selectedTarget);
                }

                if (currentRawSelection.Count == 0)
                {
                    Log.Warn("No computer selected in left tree");
                }

                // Every loaded target starts checked, so the counter starts at the selection size.
                SelectedMainItems = currentRawSelection.Count;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Finds the first relay setting for the target and writes its relay name, or its IP when
        /// the name is blank, into RelayAgent; when nothing matches, the not-using-relay text is
        /// written.
        /// </summary>
        private void SetRelayAgent(SelectedTarget selectedTarget, ITargetEntity rawSelection)
        {
            if (selectedTarget == null)
            {
                throw new ArgumentNullException("selectedTarget");
            }

            if (rawSelection == null)
            {
                throw new ArgumentNullException("rawSelection");
            }

            Predicate<ComputerSettingRelay> predicate = null;

            if (rawSelection.Type == EntityType.computer)
            {
                predicate = p => p.ComputerID == selectedTarget.DatabaseID;

            }
            else if (rawSelection.Type == EntityType.networkFolder)
            {
                // A network folder has DatabaseID 0, so this matches a setting whose computer and
                // group IDs were both null and were turned into 0 when loaded.
                predicate = p => p.ComputerID == selectedTarget.DatabaseID
                                    && p.ComputerGroupID == selectedTarget.DatabaseID;
            }
            // Currenrly a group container will be treated as a group
            // If a grouping container need to be treated different, you can
            // take this condition out and perform the proper changes.
            else if (rawSelection.Type == EntityType.group ||
                        rawSelection.Type == EntityType.groupContainer)
            {
                predicate = p => p.ComputerGroupID == selectedTarget.DatabaseID;
            }

            // Types with no predicate leave RelayAgent untouched.
            if (predicate != null)
            {
                var computerSettingRelay = computerSettingRelays.Find(predicate);

                selectedTarget.RelayAgent =
                    computerSettingRelay != null ?
                        (String.IsNullOrWhiteSpace(computerSettingRelay.RelayName) ?
                                    computerSettingRelay.RelayIP :
                                    computerSettingRelay.RelayName) :
                    Properties.Resources.IDS_NotUsingRelay;
            }
        }

        /// <summary>
        /// Runs on a worker thread. Targets load first, then relays; GetAllRelays marshals its
        /// combo updates to the UI thread.
        /// </summary>
        private void workerLoadCurrentSelection_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AddCurrentSelectionToTarget();
            GetAllRelays();
        }

        private void workerLoadCurrentSelection_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once loading ends, so binding here happens only after
            // selectedTargets is complete.
            dgvComputers.DataSource = selectedTargets;
            // With no relays, a placeholder item is shown and relay use is locked off.
            if (cmbRelays.Items.Count == 0)
            {
                cmbRelays.Items.Add(Properties.Resources.IDS_NoActiveRelays);
                cmbRelays.SelectedIndex = 0;
                rbNotUseRelay.Checked = true;
                rbUseRelay.Enabled = false;
                cmbRelays.Enabled = false;
            }
            else
            {
                // Checking Use relay raises rbUseRelay_CheckedChanged, which applies the first row
                // filter for the preselected relay.
                rbUseRelay.Checked = true;
            }
        }

        /// <summary>
        /// Reads the active relays into RelayComputers, adds one combo item each and selects the
        /// first; nothing is added when the query returns no rows.
        /// </summary>
        private void GetAllRelays()
        {
            Log.Debug(">>");

            try
            {
                var relays = Framework.DBConnection.GetDataSet(Data.Queries.GetAllRelays);

                if (relays.Tables.Count > 0 && relays.Tables[0].Rows.Count > 0)
                {
                    RelayComputers = relays.Tables[0].AsEnumerable().Select(dr =>
                        new RelayComputer()
                        {
                            Name = dr.Field<string>("Name") ?? "",
                            IP = dr.Field<string>("IP") ?? "",
                            ComputerID = dr.GetField<long>("ComputerID")
                        }).ToList();

                    // Combo items belong to the UI thread while this runs on the worker, so they
                    // are added through Invoke. Setting SelectedIndex raises
                    // cmbRelays_SelectedIndexChanged, which does nothing yet because Use relay is
                    // still unchecked.
                    this.Invoke((MethodInvoker)delegate
                    {
                        foreach (var relay in RelayComputers)  
                        {
                            cmbRelays.Items.Add(string.IsNullOrEmpty(relay.Name) ? relay.IP : relay.Name);
                        }
                        cmbRelays.SelectedIndex = 0;
                    });
                }
                else
                {
                    Log.Info("There are not applicable relays found.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Queries the relays the computer may use, passing its database ID for both parameters,
        /// and stores their computer IDs in ApplicableRelays only when rows come back.
        /// </summary>
        private void GetApplicabaleRelaysList(SelectedTarget computer)
        {
            Log.Debug(">>");

            try
            {
                Log.DebugFormat("Loading relay for computer '{0}' with computer ID: {1}.", computer.Name, computer.DatabaseID);
                var computerIDParameter = new OleDbParameter("@paramComputerID", computer.DatabaseID);
                var groupNameParameter = new OleDbParameter("@paramGroupName", computer.DatabaseID.ToString());

                DataSet relayDataGroup = Framework.DBConnection.GetDataSet(Data.Queries.SQL_RelayGetApplicableRelays,
                    computerIDParameter, groupNameParameter);

                if (relayDataGroup.Tables.Count > 0 && relayDataGroup.Tables[0].Rows.Count > 0)
                {
                    // Only the ComputerID column of each returned row is kept, as the list of
                    // relay IDs.
                    computer.ApplicableRelays = relayDataGroup.Tables[0].AsEnumerable().Select(dr => dr.GetField<long>("ComputerID")).ToList();
                }

                Log.DebugFormat("{0} applicable relays loaded for '{1}'", computer.ApplicableRelays.Count, computer.Name);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Returns the chosen relay's ComputerID as text when Use relay is checked, otherwise
        /// initialValue; an empty result makes ApplyAttributesChanges remove the attribute. When
        /// called from the worker, it re-invokes itself on the UI thread to read the controls.
        /// </summary>
        private string GetAttributeValue(string initialValue)
        {
            string attributeValue = initialValue;
            if (rbUseRelay.InvokeRequired)
                attributeValue = this.Invoke(new GetAttributeDetailCallback(GetAttributeValue), initialValue).ToString();
            else
            {
                if (rbUseRelay.Checked)
                {
                    attributeValue = RelayComputers.Find(p => p.Name == cmbRelays.Text || p.IP == cmbRelays.Text).ComputerID.ToString();
                }
            }

            return attributeValue;
        }

        /// <summary>
        /// Follows the same pattern as GetAttributeValue but yields the combo text shown in the
        /// grid's RelayAgent column, or initialValue when no relay is used.
        /// </summary>
        private string GetAttributeCaption(string initialValue)
        {
            string attributeValue = initialValue;
            if (rbUseRelay.InvokeRequired)
                attributeValue = this.Invoke(new GetAttributeDetailCallback(GetAttributeCaption), initialValue).ToString();
            else
            {
                if (rbUseRelay.Checked)
                {
                    return cmbRelays.Text;
                }
            }
            return attributeValue;
        }



        /// <summary>
        /// Runs on the worker. It opens a native connection, starts a transaction, reads the chosen
        /// value and caption from the UI thread, and applies them to every checked row; it commits
        /// only when not cancelled and every row succeeded.
        /// </summary>
        private void workerApplyChanges_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Log.Info("before create adoConnection and NSSADOConnection");
                int nssAdoConnection = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                Log.Info("before create ComputerAttributeConfig");
                ComputerAttributeConfig compAttribute = new ComputerAttributeConfigClass();
                Log.Info("before attach nssAdoConnection");
                compAttribute.NssAdoConnection = nssAdoConnection;
                Log.Info("before BeginTrans");
                DBProcessorOPLibrary.BeginTrans(nssAdoConnection);
                Log.Info("after create adoConnection and NSSADOConnection");

                Log.Info("consider current selection");
                string attributeName = "RelayToUseAttribute";
                // String.Empty stays the value when no relay is used, which makes each target's
                // attribute be removed.
                string attributeValue = GetAttributeValue(String.Empty); // emptry string means don't use realay
                string attributeCaption = GetAttributeCaption(Properties.Resources.IDS_NotUsingRelay);
                e.Result = ThreadSettingAttributesForCurrentSelection( sender as BackgroundWorker, e,
                                nssAdoConnection, compAttribute, attributeName, attributeValue, attributeCaption);

                // Cancellation or a false result leaves the transaction uncommitted.
                if ( (! (sender as BackgroundWorker).CancellationPending) && ((bool)e.Result) )
                    DBProcessorOPLibrary.CommitTrans(nssAdoConnection);

                DBProcessorOPLibrary.FreeNssa(nssAdoConnection);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Back on the UI thread, refreshing shows the RelayAgent texts written by
        /// ApplyComputerAttribute, and closing the progress dialog ends the ShowDialog call in
        /// btnOK_Click.
        /// </summary>
        private void workerApplyChanges_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Update visual elements
            dgvComputers.RefreshDataSource();
            progressDialog.Close();
            btnOK.Enabled = true;
        }

        delegate void delUpdateProcessTarget(string value);

        /// <summary>
        /// Marshals to the progress dialog's thread, then shows the formatted message for the
        /// current target.
        /// </summary>
        private void UpdateProcessTargetText(string value)
        {
            if (progressDialog.InvokeRequired)
            {
                progressDialog.Invoke(new delUpdateProcessTarget(UpdateProcessTargetText), new object[] { value });
            }
            else
            {
                progressDialog.ProgressDescription =
                   string.Format(Properties.Resources.IDS_SettingRelayFor, value);
                progressDialog.Refresh();
            }
        }

        delegate void delUpdateProgressBar(int longcompleted, int longtotal);

        /// <summary>
        /// The percent shown is completed*100/total plus one, capped at 100; for example, 0 of 4
        /// shows 1, 3 of 4 shows 76 and 4 of 4 shows 100.
        /// </summary>
        private void UpdateProgressBar(int longcompleted, int longtotal)
        {
            if (progressDialog.InvokeRequired)
                progressDialog.Invoke(new delUpdateProgressBar(UpdateProgressBar), new object[] { longcompleted, longtotal });
            else
            {
                int lProgressIncrease = Convert.ToInt32((longcompleted * 100) / longtotal) + 1;
                if (lProgressIncrease > 100)
                    lProgressIncrease = 100;
                progressDialog.ProgressPosition = lProgressIncrease;
            }
        }

        private delegate void ApplyComputerAttributeDelegate(int compIndex, string attributeValue);

        /// <summary>
        /// Walks the checked, enabled targets in grid order, writes the attribute for each
        /// according to its type, then updates that target's displayed relay and the progress bar.
        /// It returns false on the first failed write or on any exception, which keeps the caller
        /// from committing.
        /// </summary>
        private bool ThreadSettingAttributesForCurrentSelection(
            BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e,
            int NSSADOConnection, ComputerAttributeConfig compAttribute, 
            string attributeName, string attributeValue, string attributeCaption)
        {
            UpdateProgressBar(0, gridViewComputers.RowCount);
            bool blnReturn;

            try
            {
                // The values are ItemIndex numbers, so they index selectedTargets directly.
                List<int> checkedRows = GetCheckedRows();

                for (int i = 0; i < checkedRows.Count; ++i)
                {
                    int itemIndex = checkedRows[i];
                    SelectedTarget target = selectedTargets[itemIndex];

                    UpdateProcessTargetText(selectedTargets[itemIndex].Name);

                    switch (target.Type)
                    {
                        // Computers are opened by computer ID without forcing an overwrite, while
                        // groups are opened by group ID with overwrite forced.
                        case EntityType.computer:
                            if (!ApplyAttributesChanges(NSSADOConnection, compAttribute, 0, target.DatabaseID,
                                                        false, attributeName, attributeValue))
                            {
                                Log.Error("error on setting attributes");
                                return false;
                            }
                            break;
                        case EntityType.group:
                            if (!ApplyAttributesChanges(NSSADOConnection, compAttribute, (int)target.DatabaseID, 0,
                                                        true, attributeName, attributeValue))
                            {
                                Log.Error("error on setting attributes");
                                return false;
                            }
                            break;
                        // Containers get no database change but still have their displayed relay
                        // updated below; network folders likewise fall through the switch.
                        case EntityType.groupContainer:
                            //Nothing to do in this case
                            break;
                    }

                    // The grid shows the caption, not the ID.
                    ApplyComputerAttribute(itemIndex, attributeCaption);

                    //Update progress bar
                    UpdateProgressBar(i+1, gridViewComputers.RowCount);

                }

                blnReturn = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                blnReturn = false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Writes the caption into the target's RelayAgent on the grid's thread; an empty caption
        /// shows the not-using-relay text instead.
        /// </summary>
        private void ApplyComputerAttribute(int compIndex, string attributeValue)
        {
            try
            {
                if (dgvComputers.InvokeRequired)
                {
                    dgvComputers.Invoke(new ApplyComputerAttributeDelegate(ApplyComputerAttribute), compIndex, attributeValue);
                }
                else
                {
                    if (string.IsNullOrEmpty(attributeValue))
                        selectedTargets[compIndex].RelayAgent = Properties.Resources.IDS_NotUsingRelay;
                    else
                        selectedTargets[compIndex].RelayAgent = attributeValue;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs a scalar query for the group and parses the result as an unsigned number: "42"
        /// gives 42, while null or non-numeric text gives 0 and a warning.
        /// </summary>
        private long GetComputerIDRelayContainer(uint groupID)
        {
            Log.Debug(">>");
            long computerID = 0;

            try
            {
                OleDbParameter groupIDParameter = Framework.DBConnection.CreateOleDBParameter("@paramGroupID", DbType.Int32, groupID, 0);
                string strComputerID = Framework.DBConnection.ExecuteScalar(Data.Queries.SQL_GetRelayGroupName, new OleDbParameter[] { groupIDParameter }) as string;
                uint uintComputerID;

                if (uint.TryParse(strComputerID, out uintComputerID))
                {
                    Log.DebugFormat("Computer ID for relay collected as: '{0}'", uintComputerID);
                    computerID = uintComputerID;
                }
                else
                {
                    computerID = 0;
                    Log.WarnFormat("Failed to collect Computer ID for relay. Raw value is: '{0}'", strComputerID);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.DebugFormat("<< (computerID:{0}.)", computerID);

            return computerID;

        }

        /// <summary>
        /// Opens the attribute object by computer ID when that is non-zero, otherwise by group ID,
        /// then sets the value or removes it when the value is empty; returns true only if no call
        /// threw.
        /// </summary>
        private bool ApplyAttributesChanges(int nssAdoConnection, ComputerAttributeConfig compAttribute, int groupID, long computerID, bool forceOverride, string attributeName, string attributeValue)
        {
            bool blnReturn = false;

            try
            {
                compAttribute.ShouldOverwriteWhenSettingItem = (forceOverride);

                if (computerID != 0)
                    compAttribute.OpenByComputerID(computerID);
                else
                    compAttribute.OpenByComputerGroupID((uint)groupID);

                // With relay grouping active in the tree, removing the relay attribute also
                // reconnects the computer, or the group's relay container computer, straight to
                // the main server; if that ID resolves to 0, nothing is changed.
                if (String.IsNullOrEmpty(attributeValue))
                {
                    if (attributeName == "RelayToUseAttribute"
                            && ((ComputersTreeControl)Framework.ComputersTree).IsRelayGrouping)
                    {
                        // If we are using grouping by relay and relay not to be used,
                        // then connecto the entity directly to its main server and clean attribute.

                        long relayComputerID = computerID != 0 ?
                                                    computerID :
                                                    GetComputerIDRelayContainer((uint)groupID);

                        if (relayComputerID != 0)
                        {
                            Log.DebugFormat("Connecting computer {0} directly with main.", relayComputerID);
                            var relayManger = new RelayManagementConfigClass();
                            relayManger.NssAdoConnection = nssAdoConnection;
                            relayManger.OpenByComputerID(relayComputerID);
                            relayManger.ConnectDirectlyToMain();
                            relayManger.DeleteAttribute(attributeName);
                        }
                    }
                    else
                    {
                        // Outside relay grouping, an empty value just deletes the attribute from
                        // the opened entity.
                        compAttribute.DeleteAttribute(attributeName, 0);
                    }
                }
                else
                    compAttribute.SetAttribute(attributeName, attributeValue, 0);

                blnReturn = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return blnReturn;
        }

        /// <summary>
        /// Sets CheckState on a data row, or recursively on every descendant of a group. It does
        /// not touch SelectedMainItems, so callers reset the counter themselves.
        /// </summary>
        private void SetMainItemCheckState(int rowIndex, bool checkValue)
        {

            try
            {

                if (gridViewComputers.IsDataRow(rowIndex))
                    gridViewComputers.SetRowCellValue(rowIndex, colCheckState, checkValue);
                else if (gridViewComputers.IsGroupRow(rowIndex))
                {
                    for (int i = 0; i < gridViewComputers.GetChildRowCount(rowIndex); i++)
                    {
                        SetMainItemCheckState(gridViewComputers.GetChildRowHandle(rowIndex, i), checkValue);
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the ItemIndex of each checked, enabled data row under the handle, recursing into
        /// groups.
        /// </summary>
        private List<int> GetCheckedRows(int rowIndex)
        {
            List<int> checkedRows = new List<int>();

            if (gridViewComputers.IsDataRow(rowIndex))
            {
                if ((bool)gridViewComputers.GetRowCellValue(rowIndex, "CheckState") && !rowStateHelper1.IsRowDisabled(rowIndex))
                {
                    int itemIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(rowIndex, "ItemIndex"));
                    checkedRows.Add(itemIndex);
                }
            }
            else if (gridViewComputers.IsGroupRow(rowIndex))
            {
                for (int i = 0; i < gridViewComputers.GetChildRowCount(rowIndex); i++)
                {
                    checkedRows.AddRange(GetCheckedRows(gridViewComputers.GetChildRowHandle(rowIndex, i)));
                }
            }

            return checkedRows;
        }

        /// <summary>
        /// Collects ItemIndex values for all checked, enabled rows: grouped grids are walked
        /// through top-level group handles -1, -2 and so on, and ungrouped grids row by row. On an
        /// exception it logs and returns whatever was gathered so far.
        /// </summary>
        private List<int> GetCheckedRows()
        {
            List<int> checkedRows = new List<int>();

            try
            {

                if (gridViewComputers.GroupCount > 0)
                    for (int i = -1; gridViewComputers.IsValidRowHandle(i); i--)
                        checkedRows.AddRange(GetCheckedRows(i));
                else
                    for (int i = 0; i < gridViewComputers.RowCount; i++)
                        if ((bool)gridViewComputers.GetRowCellValue(i, "CheckState") && !rowStateHelper1.IsRowDisabled(i))
                        {
                            int itemIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(i, "ItemIndex"));
                            checkedRows.Add(itemIndex);
                        }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return checkedRows;
        }

        /// <summary>
        /// Scans rows from startRowHandle, clamped to 0, forward or backward, comparing each cell's
        /// display text exactly with searchText. Returns the first matching handle, or int.MinValue
        /// when there is no match, the column is null or an error occurs.
        /// </summary>
        private int FindRow(GridColumn searchColumn, string searchText, int startRowHandle, bool isForward)
        {
            if (searchColumn == null)
                return Int32.MinValue;

            startRowHandle = Math.Max(0, startRowHandle);
            var grid = searchColumn.View as GridView;

            try
            {
                int count = isForward ? 1 : -1;
                int index = startRowHandle;
                while (grid.IsValidRowHandle(index))
                {
                    if ((searchColumn.View as GridView).GetRowCellDisplayText(index, searchColumn) == searchText)
                        return index;
                    index += count;
                }
            }
            catch
            {
            }

            return Int32.MinValue;
        }
        #endregion AuxiliarMethods

        #region HandlerEvents

        private void RelaysManager_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ManagedCoreOP.HelpLauncher.Launch(this, RelayManager_TopicID);
        }

        #endregion HandlerEvents

        /// <summary>
        /// Returns true when at least one checked target's current RelayAgent differs, ignoring
        /// case, from the text the change would write; for example, a target showing "relay1" with
        /// "Relay1" chosen counts as unchanged.
        /// </summary>
        private bool AnyChangePending()
        {
            bool result = false;

            try
            {
                if (SelectedMainItems > 0)
                {
                    string relayToCompare = rbNotUseRelay.Checked ?
                        Properties.Resources.IDS_NotUsingRelay :
                        cmbRelays.SelectedItem.ToString();


                    result = selectedTargets.Count(p => p.CheckState &&
                        string.Compare(p.RelayAgent, relayToCompare, true) != 0) > 0;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }



        #region UI Buttons
        /// <summary>
        /// Starts the apply worker only when rows are checked and some relay would change, then
        /// blocks in the modal progress dialog until the worker's completion handler closes it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            try
            {
                if (SelectedMainItems <= 0)
                    return;

                if (!AnyChangePending())
                    return;

                // Stays disabled until workerApplyChanges_RunWorkerCompleted re-enables it, so a
                // second run cannot start while one is active.
                btnOK.Enabled = false;

                // Cancellation support lets DoWork check CancellationPending before it commits.
                workerApplyChanges.WorkerSupportsCancellation = true;
                workerApplyChanges.RunWorkerAsync();

                progressDialog.Text = Text;
                progressDialog.ProgressDescription = Properties.Resources.IDS_SettingRelayForSelectedTargets;
                progressDialog.ShowDialog();
            }
            catch ( Exception ex )
            {
                Log.Error(ex);
            }
        }
        #endregion UI Buttons
    }
}
