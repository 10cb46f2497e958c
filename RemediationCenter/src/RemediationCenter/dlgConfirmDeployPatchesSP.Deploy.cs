/*
 * Two background workers bracket the user's choices: the first builds the dialog's own copies in
 * CheckedPatches, CheckedOESISActions and CheckedApplications, and the second reads those same
 * lists to write the job. Each copy's ItemIndex is its position in its Checked list, and every
 * grid handler maps a grid row back to its object through that value, so sorting the grids never
 * breaks the mapping. The tick handlers change the copies' CheckState and CheckedComputers and
 * then re-run CheckDeployStatus for the Remediate button. The Deploy click disables the tabs and
 * buttons so the lists cannot change while backgroundDeploy reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace RemediationCenter
{
    /// <summary>
    /// The dialog's run: when shown it takes the items ticked on the page (in the page grid's
    /// order), loads their computers and supersedence warnings in the background, lets the user
    /// untick items and computers, and Continue writes the job (DeploymentMethods) and hands its id
    /// to the remediation jobs page.
    /// </summary>
    public partial class dlgConfirmDeployPatchesSP
    {
        /// <summary>
        /// True for the four deploy types described by the patches list: install or uninstall of
        /// patches and of service packs. It decides whether the supersedence list is fetched and
        /// which dialog description is written.
        /// </summary>
        bool IsPatchType
        {
            get
            {
                return _deployType == Utils.DeploymentContents.dcPatches || _deployType == Utils.DeploymentContents.dcServicePacks
                    || _deployType == Utils.DeploymentContents.dcUninstallPatches || _deployType == Utils.DeploymentContents.dcUninstallSPs;
            }
        }

        /// <summary>The page's items in its grid's order (all of them when no grid was given).</summary>
        List<T> InGridOrder<T>(List<T> items)
        {
            // A null list becomes an empty one, so the casts and filters in
            // backgroundProcessPatches_DoWork always get a list.
            if (items == null)
                return new List<T>();
            // Without a page grid the items keep their list order; ToList hands the worker a new
            // list object rather than the page's own list.
            if (MainGridView == null)
                return items.ToList();
            List<T> ordered = new List<T>();
            // Each grid row carries ItemIndex, the item's position in the page's list. Example:
            // rows carrying 2 then 0 give items[2], items[0]. An item with no row in the view is
            // not passed on.
            for (int row = 0; row < MainGridView.RowCount; row++)
            {
                object index = MainGridView.GetRowCellValue(row, "ItemIndex");
                // Rows without an ItemIndex value are skipped.
                if (index != null && index != DBNull.Value)
                    ordered.Add(items[Convert.ToInt32(index)]);
            }
            return ordered;
        }

        /// <summary>
        /// The cap is read and the worker is started in this order. Remediate stays disabled and
        /// the marquee shows until the worker's completion handler runs.
        /// </summary>
        private void dlgConfirmDeployPatchesSP_Shown(object sender, EventArgs e)
        {
            // Patches and service packs may be capped by the licence (a percent below 100 of the
            // missing items); the cap is checked again on every change of the selection.
            RestrictionDeployPercent = UtilMethods.GetDataEx4ForRemediateRestriction();
            // The cap counts only when the percent is from 0 to 99 and the type installs patches
            // or service packs. Example: 80 with dcPatches is capped; 80 with dcUninstallPatches,
            // or 100 with dcPatches, is not.
            ConsiderRestriction = RestrictionDeployPercent >= 0 && RestrictionDeployPercent < 100
                && (_deployType == Utils.DeploymentContents.dcPatches || _deployType == Utils.DeploymentContents.dcServicePacks);
            // AvailableCount is worked out only when the cap counts; otherwise it keeps whatever
            // value it had.
            if (ConsiderRestriction)
                AvailableCount = UtilMethods.GetAvailableDeploymentCount(RestrictionDeployPercent, _deployType, Framework);
            pnlWarningDeployPatchesSP.Visible = ConsiderRestriction;

            btnRemediate.Enabled = false;
            pgbProgress.Visible = false;
            marqueeProgressBar.Visible = true;
            // The grid-order copies are made here on the UI thread because InGridOrder reads
            // MainGridView. The object array's positions (patches, actions, applications) must
            // match the casts in DoWork.
            backgroundProcessPatches.RunWorkerAsync(new object[] { InGridOrder(Patches), InGridOrder(OESISActions), InGridOrder(Applications) });
        }

        /// <summary>
        /// Copies the ticked items (so unticking here leaves the page alone), numbering them by
        /// their place in this dialog, and loads the computers of those that have none yet.
        /// </summary>
        private void backgroundProcessPatches_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unpacked by the positions fixed in the Shown handler.
            object[] lists = (object[])e.Argument;
            // Items the user left unticked on the page never reach this dialog.
            List<Utils.PatchInfo> patches = ((List<Utils.PatchInfo>)lists[0]).Where(p => p.CheckState).ToList();
            List<Utils.OESISAction> actions = ((List<Utils.OESISAction>)lists[1]).Where(a => a.CheckState).ToList();
            List<Utils.ApplicationInfo> applications = ((List<Utils.ApplicationInfo>)lists[2]).Where(a => a.CheckState).ToList();
            // The supersedence lookup runs once, before the loop that reads lstSupersed, and only
            // when there is at least one patch of a patch type.
            if (IsPatchType && patches.Count > 0)
                GetSupersedList();

            // The total is at least 1. Example: 3 patches and 1 action give total 4, and progress
            // goes 1/4, 2/4 and so on.
            int done = 0, total = Math.Max(1, patches.Count + actions.Count + applications.Count);
            foreach (Utils.PatchInfo patch in patches)
            {
                UpdateProcessPatchText(patch.Title);
                Utils.PatchInfo copy = (Utils.PatchInfo)patch.Clone();
                // Computers are loaded only for copies that have none yet; patches get them by
                // deploy type, the other kinds without one.
                if (copy.Computers == null)
                    copy.GetComputers(Framework, _deployType);
                // A patch that a newer one supersedes is marked, and its tooltip tells why.
                if (lstSupersed.Any(s => s.PatchID == copy.Name))
                    copy.WarningMessage = Properties.Resources.IDS_WarningSupersedMessage;
                // The index is taken before Add, so CheckedPatches[i].ItemIndex == i (the first
                // copy gets 0, the next 1). The grid handlers rely on this when they index
                // CheckedPatches by a row's ItemIndex.
                copy.ItemIndex = CheckedPatches.Count;
                CheckedPatches.Add(copy);
                UpdateProgressBar(++done, total);
            }
            foreach (Utils.OESISAction action in actions)
            {
                UpdateProcessPatchText(action.ActionCaption);
                Utils.OESISAction copy = (Utils.OESISAction)action.Clone();
                if (copy.Computers == null)
                    copy.GetComputers(Framework);
                copy.ItemIndex = CheckedOESISActions.Count;
                CheckedOESISActions.Add(copy);
                UpdateProgressBar(++done, total);
            }
            foreach (Utils.ApplicationInfo application in applications)
            {
                UpdateProcessPatchText(application.AppName);
                Utils.ApplicationInfo copy = (Utils.ApplicationInfo)application.Clone();
                if (copy.Computers == null)
                    copy.GetComputers(Framework);
                copy.ItemIndex = CheckedApplications.Count;
                CheckedApplications.Add(copy);
                UpdateProgressBar(++done, total);
            }

            // The description gets the item count and the number of distinct ticked computers over
            // all items. An item whose Computers is null counts as having none.
            if (IsPatchType)
                UpdateDialogDescription(CheckedPatches.Count, CountComputers(CheckedPatches.SelectMany(p => p.Computers ?? new List<Utils.ComputerInfo>())));
            else if (_deployType == Utils.DeploymentContents.dcDeployMalware)
                UpdateDialogDescriptionMP(CheckedOESISActions.Count, CountComputers(CheckedOESISActions.SelectMany(a => a.Computers ?? new List<Utils.ComputerInfo>())));
            else if (_deployType == Utils.DeploymentContents.dcUninstallApp)
                UpdateDialogDescriptionUA(CheckedApplications.Count, CountComputers(CheckedApplications.SelectMany(a => a.Computers ?? new List<Utils.ComputerInfo>())));
        }

        /// <summary>Distinct computers that are ticked.</summary>
        static int CountComputers(IEnumerable<Utils.ComputerInfo> computers)
        {
            // A computer shared by several items counts once. Example: patch A on computers {1,2}
            // and B on {2,3}, all ticked, gives 3.
            return computers.Where(c => c.CheckState).Select(c => c.ComputerID).Distinct().Count();
        }

        private void backgroundProcessPatches_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            marqueeProgressBar.Visible = false;
            lblProgressDescription.Visible = false;
            // The grids are bound only after the worker has finished filling the lists, so they
            // never show a list while it changes.
            dgvPatchesSP.DataSource = CheckedPatches;
            dgvMalwareProtection.DataSource = CheckedOESISActions;
            dgvUninstallApplications.DataSource = CheckedApplications;
            btnRemediate.Enabled = CheckDeployStatus();
        }

        private void btnDeploy_Click(object sender, EventArgs e)
        {
            // Tabs and buttons stay disabled while backgroundDeploy reads the Checked lists. Only
            // the failure branch of the completion handler enables them again; on success the
            // dialog closes.
            btnRemediate.Enabled = false;
            btnCancel.Enabled = false;
            tcDeployConfirmation.Enabled = false;
            pgbProgress.EditValue = 0;
            pgbProgress.Visible = true;
            // Must be set before the worker runs, because BackgroundWorker.ReportProgress throws
            // InvalidOperationException when progress reporting is off.
            backgroundDeploy.WorkerReportsProgress = true;
            backgroundDeploy.RunWorkerAsync();
        }

        /// <summary>
        /// Writes the job: one computer record per ticked computer (shared by all items it
        /// receives) and one detail per ticked item and computer, then the options, and enables
        /// the job last so that it never starts half written.
        /// </summary>
        private void backgroundDeploy_DoWork(object sender, DoWorkEventArgs e)
        {
            DeploymentMethods.DeploymentsType type;
            DeploymentMethods.DeploymentDetailType detailType;
            // Each deploy type gives the job record type and its detail record type. The default
            // branch covers dcPatches and any other type.
            switch (_deployType)
            {
                case Utils.DeploymentContents.dcServicePacks:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_SERVICEPACKS;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_SERVICEPACK;
                    break;
                case Utils.DeploymentContents.dcUninstallPatches:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLPATCHES;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLPATCH;
                    break;
                case Utils.DeploymentContents.dcUninstallSPs:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLSERVICEPACKS;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLSERVICEPACK;
                    break;
                case Utils.DeploymentContents.dcUninstallApp:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLAPPLICATIONS;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLAPPLICATION;
                    break;
                case Utils.DeploymentContents.dcDeployMalware:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_OESIS;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_OESIS;
                    break;
                default:
                    type = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_PATCHES;
                    detailType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_PATCH;
                    break;
            }

            // The job record is written first, as pending; its id links the computer records,
            // details and options written below.
            long deploymentsID = DeploymentMethods.AddNewRecordDeployments(Framework, type, DeployDate, DateTime.Now, 0,
                DeploymentMethods.DeploymentsStatus.DEPLOYMENTS_STATUS_PENDING, DeploymentMethods.GenSessionID(DateTime.Now));
            // Cleared so that DeploymentOf writes fresh computer records under this job id,
            // including when Deploy is pressed again after a failed run.
            lstDeployComputers.Clear();
            // The total counts every item in the lists, ticked or not. Example: 4 items, with the
            // second one finished, report 2 * 100 / 4 = 50.
            int done = 0, total = Math.Max(1, CheckedPatches.Count + CheckedOESISActions.Count + CheckedApplications.Count);

            // Unticked items and items with no computers write nothing.
            foreach (Utils.PatchInfo patch in CheckedPatches.Where(p => p.CheckState && p.Computers != null))
            {
                // Each ticked computer gets one detail under its computer record. Null DownloadDir
                // or FileName become "" because Path.Combine throws on null.
                foreach (Utils.ComputerInfo computer in patch.Computers.Where(c => c.CheckState))
                    DeploymentMethods.AddNewRecordDeploymentDetails(Framework, DeploymentOf(computer, deploymentsID), detailType,
                        patch.FileURL, Path.Combine(patch.DownloadDir ?? "", patch.FileName ?? ""), patch.InstallParameters, patch.UninstallCommand,
                        patch.FileDigest, computer.Language, patch.Title, patch.Name, patch.BulletinID, patch.AppliesToCategory, patch.Date,
                        patch.Severity, patch.URL, patch.FileSize, DeploymentMethods.DeploymentDetailStatus.DEPLOYMENTDETAIL_STATUS_PENDING, "", 0);
                // Integer percent. Example: after 1 of 3 items, 100 / 3 gives 33.
                backgroundDeploy.ReportProgress(++done * 100 / total);
            }
            foreach (Utils.OESISAction action in CheckedOESISActions.Where(a => a.CheckState && a.Computers != null))
            {
                // Each computer gets its own copy of the XML with its own product values. The
                // detail's title is the action caption followed by the computer's application name
                // in parentheses.
                foreach (Utils.ComputerInfo computer in action.Computers.Where(c => c.CheckState))
                {
                    // The product id and version go into the action's remediation XML as CDATA.
                    string xml = (action.RemediationXML ?? "")
                        .Replace("%%ProductID%%", "<![CDATA[" + computer.OESISProducID + "]]>")
                        .Replace("%%ProductVersion%%", "<![CDATA[" + computer.OESISApplicationVersion + "]]>");
                    DeploymentMethods.AddNewRecordDeploymentDetails(Framework, DeploymentOf(computer, deploymentsID), detailType,
                        "", "", "", xml, "", "", action.ActionCaption + string.Format(" ({0})", computer.OESISApplicationName),
                        action.ActionName, "", "", "", "", "", "", DeploymentMethods.DeploymentDetailStatus.DEPLOYMENTDETAIL_STATUS_PENDING, "", 0);
                }
                backgroundDeploy.ReportProgress(++done * 100 / total);
            }
            foreach (Utils.ApplicationInfo application in CheckedApplications.Where(a => a.CheckState && a.Computers != null))
            {
                // The uninstall string goes into the same argument as the OESIS remediation XML,
                // and AppName serves as both title and name.
                foreach (Utils.ComputerInfo computer in application.Computers.Where(c => c.CheckState))
                    DeploymentMethods.AddNewRecordDeploymentDetails(Framework, DeploymentOf(computer, deploymentsID), detailType,
                        "", "", "", application.UninstallString, "", "", application.AppName, application.AppName, "", application.AppPublisher,
                        "", "", "", "", DeploymentMethods.DeploymentDetailStatus.DEPLOYMENTDETAIL_STATUS_PENDING, "", 0);
                backgroundDeploy.ReportProgress(++done * 100 / total);
            }

            DeploymentMethods.AddNewRecordDeploymentsOptions(Framework, deploymentsID, DeploymentsSettings, LogOnType, UserName, Password);
            // Kept for the completion handler, which sends it to the jobs page. It is set only
            // when every write above returned without throwing.
            LastDeploymentsID = deploymentsID;
            DeploymentMethods.UpdateDeploymentsEnableStatus(Framework, deploymentsID, 1);
        }

        /// <summary>The computer's record in this job, written the first time the computer is met.</summary>
        long DeploymentOf(Utils.ComputerInfo computer, long deploymentsID)
        {
            // Computers are matched by ComputerID, so one computer ticked under patches A and B
            // gets one record. The id is stored on the first ComputerInfo met, and later objects
            // with the same ComputerID get that object's id.
            Utils.ComputerInfo known = lstDeployComputers.Find(c => c.ComputerID == computer.ComputerID);
            if (known != null)
                return known.DeploymentID;
            // The new record's id is kept on the object so that later lookups in this job return
            // it.
            computer.DeploymentID = DeploymentMethods.AddNewRecordDeployment(Framework, deploymentsID, computer.ComputerName, computer.ComputerIP,
                computer.MAC, computer.ComputerID, DeploymentMethods.DeploymentStatus.DEPLOYMENT_STATUS_PENDING);
            lstDeployComputers.Add(computer);
            return computer.DeploymentID;
        }

        private void backgroundDeploy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped so the bar never goes past 100.
            pgbProgress.EditValue = Math.Min(100, e.ProgressPercentage);
        }

        /// <summary>Opens the new job on the jobs page and closes; a failed write is logged and the dialog stays open.</summary>
        private void backgroundDeploy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The job's enable flag is set only at the end of DoWork, so a run that threw before
            // that leaves its job not enabled. The user can then change the selection and press
            // Deploy again.
            if (e.Error != null)
            {
                NorveRio.LANDETROLog.LogError("Deployment failed: {0}", e.Error.Message);
                btnCancel.Enabled = true;
                tcDeployConfirmation.Enabled = true;
                pgbProgress.Visible = false;
                btnRemediate.Enabled = CheckDeployStatus();
                return;
            }
            // The new job's id goes to the jobs page before the dialog closes with OK.
            Framework.SendRequest("idRemediate", "idRemediate", "RemediationJobsNewJob", false, true, LastDeploymentsID);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void pgbProgress_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows the bar's value with a percent sign, e.g. 45%.
            e.DisplayText = string.Format("{0}%", pgbProgress.EditValue);
        }

        /// <summary>The warning column shows its message as a tooltip.</summary>
        private void toolTipControllerWarning_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the patches grid has the warning column.
            if (e.SelectedControl != dgvPatchesSP)
                return;
            var hit = gridViewPatchesSP.CalcHitInfo(e.ControlMousePosition);
            // Only the warning column's cells get a tooltip, and only when the message is not
            // empty.
            if (hit.InRowCell && hit.Column == colWarningMessage)
            {
                string text = Convert.ToString(gridViewPatchesSP.GetRowCellValue(hit.RowHandle, colWarningMessage));
                if (!string.IsNullOrEmpty(text))
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(hit.RowHandle.ToString() + hit.Column.FieldName, text);
            }
        }

        #region Patches grid: master rows are the patches, detail rows their computers

        private void dgvItems2_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            // The focused view decides the menu: the computers detail view gets the computer menu,
            // and the patches view gets the patch menu.
            dgvPatchesSP.ContextMenuStrip = e.View.Name == gridViewComputersPatchesSP.Name ? contextMenuSBPComputer : contextMenuSBPPatches;
        }

        private void gridViewItemList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row is mapped to CheckedPatches through its ItemIndex. Negative handles
            // leave currentPatch as it was.
            int handle = gridViewPatchesSP.FocusedRowHandle;
            if (handle >= 0)
                currentPatch = CheckedPatches[Convert.ToInt32(gridViewPatchesSP.GetRowCellValue(handle, "ItemIndex"))];
        }

        private void gridViewItemList_MasterRowCollapsed(object sender, CustomMasterRowEventArgs e)
        {
            // Read and cleared by the next RowCellClick.
            MasterRowExpandedCollapsed = true;
        }

        private void gridViewItemList_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Same flag as on collapse.
            MasterRowExpandedCollapsed = true;
        }

        /// <summary>Ticking a patch ticks or unticks all of its computers.</summary>
        void TogglePatch()
        {
            if (currentPatch == null)
                return;
            // The patch's tick drives all its computers. CheckedComputers becomes either the full
            // count or 0.
            currentPatch.CheckState = !currentPatch.CheckState;
            gridViewPatchesSP.RefreshRow(gridViewPatchesSP.FocusedRowHandle);
            SetComputers(currentPatch.Computers, currentPatch.CheckState);
            currentPatch.CheckedComputers = currentPatch.CheckState && currentPatch.Computers != null ? currentPatch.Computers.Count : 0;
            // A detail view exists only while the row is expanded, hence the null check.
            // LayoutChanged redraws the computers' new ticks.
            GridView childView = gridViewPatchesSP.GetDetailView(gridViewPatchesSP.FocusedRowHandle, 0) as GridView;
            if (childView != null)
                childView.LayoutChanged();
        }

        static void SetComputers(List<Utils.ComputerInfo> computers, bool state)
        {
            if (computers != null)
                computers.ForEach(c => c.CheckState = state);
        }

        private void gridViewItemList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The click that expanded or collapsed a row does not also tick it.
            if (e.Column == colCheck && !MasterRowExpandedCollapsed)
            {
                TogglePatch();
                btnRemediate.Enabled = CheckDeployStatus();
            }
            // Cleared after every click, so only the click that expanded or collapsed a row is
            // held back.
            MasterRowExpandedCollapsed = false;
        }

        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the focused patch, and Return opens its properties.
            if (e.KeyCode == Keys.Space)
            {
                TogglePatch();
                btnRemediate.Enabled = CheckDeployStatus();
            }
            else if (e.KeyCode == Keys.Return && currentPatch != null)
            {
                currentPatch.ShowPatchProperties();
            }
        }

        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            if (currentPatch != null)
                currentPatch.ShowPatchProperties();
        }

        /// <summary>Check all patches.</summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            SetAllPatches(true);
        }

        /// <summary>Uncheck all patches.</summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            SetAllPatches(false);
        }

        void SetAllPatches(bool state)
        {
            // The loop walks the view's rows and maps each through its ItemIndex, so only patches
            // that have a row in the view change.
            for (int x = 0; x < gridViewPatchesSP.RowCount; x++)
            {
                Utils.PatchInfo patch = CheckedPatches[Convert.ToInt32(gridViewPatchesSP.GetRowCellValue(x, "ItemIndex"))];
                patch.CheckState = state;
                SetComputers(patch.Computers, state);
                patch.CheckedComputers = state && patch.Computers != null ? patch.Computers.Count : 0;
                gridViewPatchesSP.RefreshRow(x);
            }
            gridViewComputersPatchesSP.LayoutChanged();
            btnRemediate.Enabled = CheckDeployStatus();
        }

        /// <summary>Shows the patch's details through the product's patch information dialog.</summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if (currentPatch != null)
                DisplayPatchInfoExNoOwner(IntPtr.Zero, currentPatch.Name, currentPatch.Title, currentPatch.DigestAlgorithm);
        }

        /// <summary>Opens the patch's web page.</summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (currentPatch != null)
                ShellExecute(0, "open", currentPatch.URL, null, null, 1);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            if (currentPatch != null)
                currentPatch.ShowPatchProperties();
        }

        private void gridViewComputers_Click(object sender, EventArgs e)
        {
            // The last computers view clicked is what the check-all and uncheck-all menu items act
            // on.
            currentChildView = sender as GridView;
        }

        private void gridViewComputers_MouseDown(object sender, MouseEventArgs e)
        {
            // Set on mouse-down too, so a right-click that opens the menu first points it at this
            // view.
            currentChildView = sender as GridView;
        }

        private void gridViewComputers_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the focused computer of this detail view.
            if (e.KeyCode == Keys.Space)
                ToggleComputer(sender as GridView, gridViewPatchesSP, CheckedPatches.Cast<object>().ToList());
        }

        private void gridViewComputers_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            currentChildView = sender as GridView;
            // Compared by field name because each expanded detail view is a clone of the pattern
            // view with its own column objects.
            if (e.Column.FieldName == colComputerCheck.FieldName)
                ToggleComputer(sender as GridView, gridViewPatchesSP, CheckedPatches.Cast<object>().ToList());
        }

        /// <summary>Check all computers of the patch whose computers were clicked last.</summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Does nothing until a computers view has been clicked.
            SetChildComputers(currentChildView, gridViewPatchesSP, CheckedPatches.Cast<object>().ToList(), true);
        }

        /// <summary>Uncheck all computers of that patch.</summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SetChildComputers(currentChildView, gridViewPatchesSP, CheckedPatches.Cast<object>().ToList(), false);
        }

        #endregion

        #region Malware protection grid

        private void dgvMalwareProtection_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            // Same menu choice as for the patches grid.
            dgvMalwareProtection.ContextMenuStrip = e.View.Name == gridViewComputersMalwareProtection.Name ? contextMenuComputersMP : contextMenuActions;
        }

        private void gridViewMalwareProtection_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int handle = gridViewMalwareProtection.FocusedRowHandle;
            // Same ItemIndex mapping, into CheckedOESISActions.
            if (handle >= 0)
                currentAction = CheckedOESISActions[Convert.ToInt32(gridViewMalwareProtection.GetRowCellValue(handle, "ItemIndex"))];
        }

        private void gridViewMalwareProtection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && currentAction != null)
            {
                // The action's tick drives all its computers, as for patches. No detail view is
                // redrawn here.
                currentAction.CheckState = !currentAction.CheckState;
                SetComputers(currentAction.Computers, currentAction.CheckState);
                currentAction.CheckedComputers = currentAction.CheckState && currentAction.Computers != null ? currentAction.Computers.Count : 0;
                gridViewMalwareProtection.RefreshRow(gridViewMalwareProtection.FocusedRowHandle);
                btnRemediate.Enabled = CheckDeployStatus();
            }
        }

        private void gridViewComputersMalwareProtection_Click(object sender, EventArgs e)
        {
            // Kept apart from currentChildView so that each grid's menu acts on its own detail
            // views.
            currentChildViewMP = sender as GridView;
        }

        private void gridViewComputersMalwareProtection_MouseDown(object sender, MouseEventArgs e)
        {
            currentChildViewMP = sender as GridView;
        }

        private void gridViewComputersMalwareProtection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                ToggleComputer(sender as GridView, gridViewMalwareProtection, CheckedOESISActions.Cast<object>().ToList());
        }

        private void gridViewComputersMalwareProtection_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            currentChildViewMP = sender as GridView;
            if (e.Column.FieldName == colMPComputersCheck.FieldName)
                ToggleComputer(sender as GridView, gridViewMalwareProtection, CheckedOESISActions.Cast<object>().ToList());
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Ticks every computer shown in the last malware computers view clicked.
            SetChildComputers(currentChildViewMP, gridViewMalwareProtection, CheckedOESISActions.Cast<object>().ToList(), true);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Unticks them.
            SetChildComputers(currentChildViewMP, gridViewMalwareProtection, CheckedOESISActions.Cast<object>().ToList(), false);
        }

        #endregion

        #region Computers of an item (detail rows)

        /// <summary>The item a detail view belongs to, with its computers, tick and count.</summary>
        static void ItemState(object item, out List<Utils.ComputerInfo> computers, out Action<bool, int> set)
        {
            // An item that is not a PatchInfo is taken as an OESISAction. The returned delegate
            // writes the tick and count back onto that same object.
            Utils.PatchInfo patch = item as Utils.PatchInfo;
            Utils.OESISAction action = item as Utils.OESISAction;
            if (patch != null)
            {
                computers = patch.Computers;
                set = (state, count) => { patch.CheckState = state; patch.CheckedComputers = count; };
            }
            else
            {
                computers = action.Computers;
                set = (state, count) => { action.CheckState = state; action.CheckedComputers = count; };
            }
        }

        /// <summary>
        /// Toggles the focused computer; its item is ticked while any of its computers is.
        /// </summary>
        void ToggleComputer(GridView view, GridView master, List<object> items)
        {
            // No view, or no focused data row, means nothing to toggle.
            if (view == null || view.FocusedRowHandle < 0)
                return;
            // SourceRowHandle is the master row the detail view hangs under, and its ItemIndex
            // picks the item. The focused detail row's ItemIndex is then used as the computer's
            // position in that item's Computers.
            object item = items[Convert.ToInt32(master.GetRowCellValue(view.SourceRowHandle, "ItemIndex"))];
            List<Utils.ComputerInfo> computers;
            Action<bool, int> set;
            ItemState(item, out computers, out set);
            Utils.ComputerInfo computer = computers[Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "ItemIndex"))];
            computer.CheckState = !computer.CheckState;
            // The item's tick follows the count. Example: with 3 computers, unticking one leaves
            // 2, so the item stays ticked with count 2; unticking all three unticks it with 0.
            int count = computers.Count(c => c.CheckState);
            set(count > 0, count);
            view.RefreshRow(view.FocusedRowHandle);
            // The master row is refreshed so the item's tick and count redraw.
            master.RefreshRow(view.SourceRowHandle);
            btnRemediate.Enabled = CheckDeployStatus();
        }

        void SetChildComputers(GridView childView, GridView master, List<object> items, bool state)
        {
            if (childView == null)
                return;
            object item = items[Convert.ToInt32(master.GetRowCellValue(childView.SourceRowHandle, "ItemIndex"))];
            List<Utils.ComputerInfo> computers;
            Action<bool, int> set;
            ItemState(item, out computers, out set);
            // Only computers with a row in this detail view are set; the count below covers all of
            // the item's computers.
            for (int x = 0; x < childView.RowCount; x++)
                computers[Convert.ToInt32(childView.GetRowCellValue(x, "ItemIndex"))].CheckState = state;
            int count = computers.Count(c => c.CheckState);
            set(count > 0, count);
            // Redraws the detail rows and then the master row with its new tick and count.
            childView.LayoutChanged();
            master.RefreshRow(childView.SourceRowHandle);
            btnRemediate.Enabled = CheckDeployStatus();
        }

        #endregion
    }
}
