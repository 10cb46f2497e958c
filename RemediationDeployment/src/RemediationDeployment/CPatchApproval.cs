/*
 * Lists the patches from the patch database that are not auto-approved, so the user can approve or
 * unapprove them, and saves each change in the autoremediation configuration.
 * InitiateLoadingOfPatches reads the three auto-approve flags and picks a query, then starts a
 * BackgroundWorker. That worker's LoadPatches fills a queue which the UI thread drains in
 * ProgressChanged into listPatches, the list the grid binds to once progress reaches 100.
 * SetApproveState then marks approved entries by matching configuration keys of the form title +
 * "_" + superSedIndex. The approval state is reported to the ScheduleScanUI module both when
 * loading ends and when OnRequest is asked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;

using CalvaTro;
using CalvaTro.UI;
using bralavio;
using NorveRio;

using CRMIMODULELib;

using Utils;
using ManagedCoreOP;
using ManagedCoreOP.Utils;
using Utils.RemediationDeployment;
using AutoUninstallValidation;

using ComputersOverview;


namespace RemediationDeployment
{
    [PagePart]
    public partial class CPatchApproval : PageControl
    {
        #region Members
        /// <summary>
        /// When false, ComparerForPatches negates every result, so the default order is descending.
        /// </summary>
        private bool sortCriteriaIsAscending = false;
        /// <summary>
        /// Chooses the branch of the switch in ComparerForPatches; 4 selects the DatePosted
        /// comparison.
        /// </summary>
        private int sortColumn = 4;

        /// <summary>
        /// Patches shown in the grid; each patch's ItemIndex is its position here, and grid rows
        /// map back to it through the colItemIndex column.
        /// </summary>
        List<TPatchItem> listPatches = new List<TPatchItem>();
        /// <summary>
        /// Hands patches from the worker thread to the UI thread; every Enqueue and Dequeue happens
        /// inside lock (lockQueue).
        /// </summary>
        Queue<TPatchItem> queuePatches = new Queue<TPatchItem>();
        object lockQueue = new object();

        /// <summary>
        /// Set true by LoadPatches for the first queued patch, then recomputed by SetApproveState
        /// from the final approval states; read by OnRequest and RunWorkerCompleted.
        /// </summary>
        private bool atLeastOneUnapproved = false;
        /// <summary>
        /// The three flags are marked volatile because the UI thread writes them and IsAutoApproved
        /// reads them on the worker thread.
        /// </summary>
        private volatile bool autoApproveMsPatches = false;
        private volatile bool autoApproveMsSPs = false;
        private volatile bool autoApproveNonMsPatches = false;
        /// <summary>
        /// Written by LoadPatches before its final ReportProgress(100), so UpdateUI sees the final
        /// count when it handles that report.
        /// </summary>
        private volatile int patchCount = 0;
        /// <summary>
        /// Set while a running load is being cancelled; LoadPatches and SetApproveState check it
        /// together with CancellationPending and stop early.
        /// </summary>
        private volatile bool stopLoading = false;
        /// <summary>
        /// Row handle of the last match found by FindText; -1 makes the next search start at the
        /// first row and make a single pass.
        /// </summary>
        private int lastFindIndex = -1;
        private string currentLanguage = "";
        /// <summary>
        /// Guards qryPatchManangement, which the UI thread writes and LoadPatches reads on the
        /// worker thread.
        /// </summary>
        private object lockSettings = new object();
        /// <summary>
        /// Query text picked by the auto-approve flags, with the short language code filled into
        /// its {0} placeholder.
        /// </summary>
        private string qryPatchManangement = "";
        /// <summary>
        /// Configuration object for approvals and auto-approve flags; InitiateLoadingOfPatches
        /// replaces it on each load, so changes saved by the options dialog are read again.
        /// </summary>
        private AutoremediationConfig autoRMD = new AutoremediationConfigClass();
        #endregion //Members

        #region CPatchApproval

        public CPatchApproval()
        {
            // Must run first, because every later statement here uses controls that it creates.
            InitializeComponent();
            GFILog.InitializeLogging("PatchApproval", "configtools");
            // Attaches the menu with the advanced-options entry to the page area outside the grid;
            // the grid has its own contextMenuPatchDeployment.
            this.ContextMenuStrip = contextMenuNode;
            currentLanguage = Commons.GetShortLanguage();
            GFILog.LogInfo("Constructor - Calling initial db check");
            // Loading begins as soon as the page is built, before the page is first selected.
            InitiateLoadingOfPatches();

            // Places the find box 6 pixels to the right of its label, and the button 6 pixels to
            // the right of the box; for example, a label at Left 10 with Width 40 puts the box at
            // 56.
            textBoxFind.Left = lblFind.Left + lblFind.Width + 6;
            btnFind.Left = textBoxFind.Left + textBoxFind.Width + 6;
        }

        #endregion // CPatchApproval

        #region ComparerForPatches

        /// <summary>
        /// Comparison delegate for TPatchItem: it compares on the column chosen by sortColumn, then
        /// breaks ties with secondary keys, and finally applies the direction. Severity is compared
        /// in reverse, so higher severity values come first before the direction is applied.
        /// </summary>
        private int ComparerForPatches(TPatchItem patch1, TPatchItem patch2)
        {
            int comparerResult = 0;
            try
            {
                switch (sortColumn)
                {
                    case 0: //Approved
                        comparerResult = patch1.approved.CompareTo(patch2.approved);
                        break;
                    case 1: //BID
                        comparerResult = patch1.bid.CompareTo(patch2.bid);
                        break;
                    case 2: //Severity
                        comparerResult = patch2.severity.CompareTo(patch1.severity); // descend
                        break;
                    case 3: //QNumber
                        comparerResult = patch1.qNumber.CompareTo(patch2.qNumber);
                        break;
                    case 4: //DatePosted
                        comparerResult = patch1.datePosted.CompareTo(patch2.datePosted);
                        break;
                    case 5: //Title
                        comparerResult = patch1.title.CompareTo(patch2.title);
                        break;
                }

                // Ties on the approval column are broken by BID. Ties on any other column are
                // broken by approval and then by descending severity; severity is skipped as a
                // tie-breaker when it is already the main key.
                if (comparerResult == 0)
                {
                    if (sortColumn == 0)
                    {
                        comparerResult = patch1.bid.CompareTo(patch2.bid);
                    }
                    else
                    {
                        comparerResult = patch1.approved.CompareTo(patch2.approved);
                        if (comparerResult == 0)
                        {
                            if (sortColumn != 2)
                            {
                                comparerResult = patch2.severity.CompareTo(patch1.severity); // descend
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If a field is null, CompareTo throws; the exception is logged and the comparer
                // returns 0, so the pair counts as equal.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            // Example with the defaults (column 4, descending): equal dates, patch1 unapproved and
            // patch2 approved give false.CompareTo(true) = -1, which is negated to 1, so the
            // approved patch sorts first.
            return sortCriteriaIsAscending ? comparerResult : comparerResult * -1;
        }

        #endregion //ComparerForPatches

        #region OnRequest
        /// <summary>
        /// the module uses this method to provide message/method communication between itself
        /// and other modules
        /// </summary>
        public override object OnRequest(string senderId, string method, params object[] list)
        {
            // Handles three request types. Returns a bool for "CheckUnapprovedPatches" and null
            // for everything else, including requests that fail with an exception.
            GFILog.LogInfo("Received request \"{0}\" from module \"{1}\"", method, senderId);
            try
            {
                // Framework messages arrive as an XML string in the first parameter; only a plain
                // substring check for CheckUnapproved is made, and the XML is not parsed.
                if (method == "from framework" && list.Length > 0 && list[0] is string)
                {
                    string paramXml = list[0] as string;
                    GFILog.LogInfo("Received request \"{0}\" contains an XML: \"{1}\"", method, paramXml);
                    if (paramXml.Contains("CheckUnapproved"))
                    {
                        // Unapproved patches only count when at least one category is still
                        // approved by hand; if all three categories are auto-approved, nothing is
                        // sent.
                        if (atLeastOneUnapproved && (!autoApproveMsPatches || !autoApproveMsSPs || !autoApproveNonMsPatches))
                        {
                            string xml = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"AtLeastOneUnapproved\" broadcast=\"0\"></call></module>";
                            // The module's own ID becomes both the module name and the caller, and
                            // ScheduleScanUI is the target module of the AtLeastOneUnapproved
                            // call.
                            xml = string.Format(xml, ID, "ScheduleScanUI");
                            GFILog.LogInfo("There is at least one unapproved patch. Sending request \"{0}\" to module \"{1}\"", xml, "ScheduleScanUI");
                            this.Framework.SendRequest(ID, "ScheduleScanUI", "NOT_USED", false, xml);
                        }
                        else
                        {
                            GFILog.LogInfo("All patches are approved");
                        }
                    }
                }
                else if (method == "Refresh" || method == "Refresh2")
                {
                    GFILog.LogInfo("Refresh request received, Refreshing...");
                    // Both refresh variants rebuild the list from scratch.
                    RefreshList();
                }
                else if (method == "CheckUnapprovedPatches")
                {
                    // The value returned here follows the same rule as the framework branch above,
                    // as a direct answer instead of a message.
                    if (atLeastOneUnapproved)
                    {
                        if (!autoApproveMsPatches || !autoApproveMsSPs || !autoApproveNonMsPatches)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return null;
        }
        #endregion //OnRequest

        #region OnSelect

        /// <summary>
        /// called when a page becomes active
        /// </summary>
        public override void OnSelect()
        {
            // Clears the status bar before the base class runs; the list is then reloaded every
            // time the page becomes active.
            Framework.SetStatusBar("", -1, false);
            base.OnSelect();
            RefreshList();
        }
        #endregion //OnSelect

        #region OnContextHelp

        /// <summary>
        /// Executes when the user clicks on Help Context
        /// </summary>
        public override bool OnContextHelp()
        {
            // Returning true tells the framework that help was handled here.
            HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Main);
            return true;
        }

        #endregion //OnContextHelp

        #region InitiateLoadingOfPatches

        /// <summary>
        /// Starts a (re)load. It reads the auto-approve flags, sets the info banner and query,
        /// cancels any running worker, and then either starts the worker or marks the list empty
        /// and reports that everything is approved. It must be called on the UI thread, because it
        /// touches controls and pumps messages while waiting.
        /// </summary>
        private void InitiateLoadingOfPatches()
        {
            try
            {
                GFILog.LogInfo("Initial db check");
                // A new configuration object is created each time, so the flags and approvals
                // below reflect what is currently stored.
                autoRMD = null;
                autoRMD = new AutoremediationConfigClass();
                // A flag counts as set only when its property reads exactly "1"; any other value,
                // or none, counts as off.
                autoRMD.GetProperty("AutoApprovePatches", out string value);
                autoApproveMsPatches = (value == "1");
                autoRMD.GetProperty("AutoApproveServicePacks", out value);
                autoApproveMsSPs = (value == "1");
                autoRMD.GetProperty("AutoApproveNonMsPatches", out value);
                autoApproveNonMsPatches = (value == "1");

                lblAutoApproveInfo.Text = "";
                linkManualApprove.Visible = false;
                lblAutoApproveInfo.Visible = true;
                lblLinkAutoApprove.Visible = true;

                bool needToLoadPatches = true;
                string dbName = Commons.GetDBName();
                // With no database path there is nothing to query; the grid is disabled and the
                // no-database text is shown with no link.
                if (string.IsNullOrEmpty(dbName))
                {
                    GFILog.LogWarning("There is no patch databases");
                    lblAutoApproveInfo.Text = Properties.Resources.IDS_NoDb;
                    lblLinkAutoApprove.TaggedText = "";
                    needToLoadPatches = false;
                    dgvItems.Enabled = false;
                }
                else if (autoApproveMsPatches && autoApproveMsSPs && autoApproveNonMsPatches)
                {
                    GFILog.LogInfo("Both patches and Ms service packs are approved automatically");
                    lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveAll;
                    lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_AutoApproveAll;
                    needToLoadPatches = false;
                    dgvItems.Enabled = false;
                }
                else
                {
                    dgvItems.Enabled = true;
                    lock (lockSettings)
                    {
                        // GetAll is the default and stays in place only when all three flags are
                        // off; each else-if below covers one of the six mixed combinations.
                        qryPatchManangement = Properties.Queries.GetAll;
                        if (autoApproveMsPatches && autoApproveMsSPs && !autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Non-Ms patches are loaded. Ms service packs and Ms patches are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveMsPatchesAndMsSPs;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyNonMsPatches;
                            qryPatchManangement = Properties.Queries.GetNonMsPatches;
                        }
                        else if (autoApproveMsPatches && !autoApproveMsSPs && autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Ms service packs are loaded. Ms patches and Non-Ms patches are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveMsPatchesAndNonMsPatches;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyMsSPs;
                            qryPatchManangement = Properties.Queries.GetSPs;
                        }
                        else if (!autoApproveMsPatches && autoApproveMsSPs && autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Ms patches are loaded. Ms service packs and Non-Ms patches are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveMsSPsAndNonMsPatches;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyMsPatches;
                            qryPatchManangement = Properties.Queries.GetMsPatches;
                        }
                        else if (autoApproveMsPatches && !autoApproveMsSPs && !autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Ms service packs and Non-Ms patches are loaded. Ms patches are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveMsPatches;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyMsSPsAndNonMsPatches;
                            qryPatchManangement = Properties.Queries.GetNonMsPatchesAndSPs;
                        }
                        else if (!autoApproveMsPatches && !autoApproveMsSPs && autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Ms service packs and Ms patches are loaded. Non-Ms patches are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveNonMsPatches;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyMsPatchesAndMsSPs;
                            qryPatchManangement = Properties.Queries.GetMsPatchesAndSPs;
                        }
                        else if (!autoApproveMsPatches && autoApproveMsSPs && !autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Only Ms patches and Non-Ms patches are loaded. Ms service packs are approved automatically");
                            lblAutoApproveInfo.Text = Properties.Resources.IDS_AutoApproveMsSPs;
                            lblLinkAutoApprove.TaggedText = Properties.Resources.IDS_LinkDesc_OnlyMsPatchesAndNonMsPatches;
                            qryPatchManangement = Properties.Queries.GetMsPatchesAndNonMsPatches;
                        }
                        else if (!autoApproveMsPatches && !autoApproveMsSPs && !autoApproveNonMsPatches)
                        {
                            GFILog.LogInfo("Loading all patches and service packs");
                            // With nothing auto-approved, the auto-approve banner and link are
                            // hidden and the manual-approve link is shown in their place.
                            lblAutoApproveInfo.Visible = false;
                            lblLinkAutoApprove.Visible = false;
                            linkManualApprove.Visible = true;
                        }

                        // Fills the {0} placeholder of whichever query was chosen with the short
                        // language code.
                        qryPatchManangement = string.Format(qryPatchManangement, Commons.GetShortLanguage());
                    }
                }

                GFILog.LogInfo("Checking worker state...");
                // A previous load may still be running, for example when Refresh arrives during
                // loading. It is cancelled and waited for before the shared list is reset.
                if (backgroundWorkerLoadPatches.IsBusy)
                {
                    GFILog.LogInfo("Worker is busy. Canceling current job...");
                    stopLoading = true;
                    backgroundWorkerLoadPatches.CancelAsync();
                    // DoEvents keeps the UI thread pumping while it waits. LoadPatches spins until
                    // queuePatches is empty, and only the ProgressChanged handler on this thread
                    // empties it; RunWorkerCompleted, which ends IsBusy, is also delivered on this
                    // thread. Without the pumping, this loop would never end.
                    while (backgroundWorkerLoadPatches.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    // Reset before the next worker starts; if left true, the new load would stop
                    // after its first queued patch.
                    stopLoading = false;
                    // The old worker may have appended patches while it was stopping.
                    dgvItems.DataSource = null;
                    listPatches.Clear();
                    GFILog.LogInfo("Job canceled.");
                }
                GFILog.LogInfo("No current worker running (LV state: {0})...", dgvItems.Enabled);

                if (needToLoadPatches)
                {
                    GFILog.LogInfo("Starting worker for loading patches...");
                    // Stays disabled until UpdateUI(100) enables it once patchCount is known.
                    dgvItems.Enabled = false;
                    backgroundWorkerLoadPatches.RunWorkerAsync();
                }
                else
                {
                    GFILog.LogInfo("Worker not needed. Clearing list and updating UI...");
                    // No worker runs here, so patchCount is zeroed by hand; UpdateUI then takes
                    // its no-patches branch and binds the empty list.
                    patchCount = 0;
                    UpdateUI(100);
                    GFILog.LogInfo("Sending PatchApprovalState_AllApproved");
                    string eventID = "PatchApprovalState_AllApproved";
                    // Sent on this path because RunWorkerCompleted, which normally reports the
                    // state, does not run when no worker was started.
                    string xml = string.Format(Commons.MOD_COMM_XML_SS, this.ID, "ScheduleScanUI", eventID);
                    this.Framework.SendRequest(ID, "ScheduleScanUI", eventID, false, xml);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the page for a load progress value of 0 to 100. The grid is unbound on every
        /// call and bound to listPatches again only at 100, so partial data is never shown while
        /// the list is still growing.
        /// </summary>
        private void UpdateUI(int progress)
        {
            try
            {
                // Taken when no patches were loaded and no worker is running, as on the
                // no-database or all-auto-approved paths; every action and the find controls are
                // disabled.
                if (patchCount == 0 && !backgroundWorkerLoadPatches.IsBusy)
                {
                    // No patches and no longer need to wait for any additional 
                    GFILog.LogInfo("No patches, worker finished");
                    dgvItems.Enabled = false;
                    progressBarLoading.Visible = false;
                    lblLoading.Visible = false;
                    textBoxFind.Enabled = false;
                    lblFind.Enabled = false;
                    btnShowBid.Enabled = false;
                    actionApprove.Enabled = false;
                    actionRemoveApproval.Enabled = false;
                    actionShowBid.Enabled = false;
                    //No need to clear list
                }
                else
                {
                    // ProgressChanged runs while IsBusy is still true, including the final report
                    // of 100, because LoadPatches is still waiting for the queue to drain then.
                    if (backgroundWorkerLoadPatches.IsBusy)
                    {
                        //background worker still working at adding patch items to list
                        if (progress != 100)
                        {
                            progressBarLoading.Visible = true;
                            progressBarLoading.Value = progress;
                            lblLoading.Visible = true;
                            textBoxFind.Enabled = false;
                            lblFind.Enabled = false;
                            btnShowBid.Enabled = false;
                        }
                        else
                        {
                            progressBarLoading.Visible = false;
                            lblLoading.Visible = false;
                            textBoxFind.Enabled = true;
                            lblFind.Enabled = true;
                        }

                        // The approval links stay off while loading; SelectionChanged, called
                        // below at 100, enables them again from the selection.
                        actionApprove.Enabled = false;
                        actionRemoveApproval.Enabled = false;
                        actionShowBid.Enabled = false;
                    }
                    else
                    {
                        //there is at least one patch and backgorund worker finished
                        GFILog.LogInfo("There are patches, worker finished");
                        progressBarLoading.Visible = false;
                        lblLoading.Visible = false;
                        // Focuses the first row so that SelectionChanged has a row to read.
                        gridViewItemList.FocusedRowHandle = 0;
                        dgvItems.Enabled = true;
                        textBoxFind.Enabled = true;
                        lblFind.Enabled = true;
                    }
                }

                dgvItems.DataSource = null;
                if (progress == 100)
                {
                    GFILog.LogInfo("Updating UI when everything has finished loading. {0} patches", patchCount);
                    // An empty result leaves the grid disabled even after it is bound.
                    dgvItems.Enabled = (patchCount > 0);
                    dgvItems.DataSource = listPatches;
                    SelectionChanged();
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Decides, from the three flags, whether a row from the query is skipped because its
        /// category is approved automatically. A QNumber whose first character is a digit is told
        /// apart from others by Byte.TryParse, and type "9" is told apart from other types, as the
        /// branch comments pair them. An empty QNumber makes name[0] throw, which ends the
        /// LoadPatches loop through its catch.
        /// </summary>
        bool IsAutoApproved(string type, string name)
        {
            if (autoApproveMsPatches && autoApproveMsSPs && autoApproveNonMsPatches)
            {
                return true;
            }

            byte digit;

            // Example: QNumber "123456" gives TryParse("1") = true, so the row is skipped; a
            // QNumber starting with a letter is kept.
            if (autoApproveMsPatches && autoApproveMsSPs && !autoApproveNonMsPatches)
            {
                //If Ms service packs and Ms patches are auto approved, then we should skip non-ms patches, since type is crap
                return Byte.TryParse(name[0].ToString(), out digit);
            }
            else if (autoApproveMsPatches && !autoApproveMsSPs && autoApproveNonMsPatches)
            {
                // If Ms patches ans Non-Ms patches are auto approved, then we should skipp Ms service packs
                return type != "9";
            }
            else if (!autoApproveMsPatches && autoApproveMsSPs && autoApproveNonMsPatches)
            {
                //If Ms service packs and Non-Ms patches are auto approved then we should skip Ms patches
                if (type == "9")
                {
                    return true;
                }
                return !Byte.TryParse(name[0].ToString(), out digit);
            }
            else if (autoApproveMsPatches && !autoApproveMsSPs && !autoApproveNonMsPatches)
            {
                // If Ms Patches are approved, then we should skip Ms servicePacks and Non-ms patches
                if (type != "9")
                {
                    return Byte.TryParse(name[0].ToString(), out digit);
                }
                return false;
            }
            else if (!autoApproveMsPatches && !autoApproveMsSPs && autoApproveNonMsPatches)
            {
                //If Non-MS patches ar approed, then we skip MS service packs and MS boulletins
                return !Byte.TryParse(name[0].ToString(), out digit);
            }
            else if (!autoApproveMsPatches && autoApproveMsSPs && !autoApproveNonMsPatches)
            {
                //If Ms serivce packs are approved, then we should skipp Ms boulletins and non-ms patches
                return type == "9";
            }

            // Reached only when all three flags are off, since every other combination returns
            // above; nothing is skipped then.
            return false;
        }

        /// <summary>
        /// Applies one approval state to every selected row and saves each change to the
        /// configuration as it goes. Row handles become listPatches positions through the ItemIndex
        /// cell, so this works whatever sorting or filtering the grid applies.
        /// </summary>
        private void SetApprovalForSelected(bool bApprove)
        {
            try
            {
                int[] selectedRows = gridViewItemList.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(selectedRows[i], colItemIndex.FieldName));
                    listPatches[listPatchesIndex].approved = bApprove;
                    listPatches[listPatchesIndex].approvedString = Commons.GetApprovalString(listPatches[listPatchesIndex].approved);
                    // SetApproval calls SaveConfig for each patch, so a selection of n rows writes
                    // the configuration n times.
                    SetApproval(listPatches[listPatchesIndex]);
                    gridViewItemList.RefreshRow(selectedRows[i]);
                }

                // Every selected row now has the same state, so only the opposite action stays
                // available.
                if (bApprove)
                {
                    actionApprove.Enabled = false;
                    actionRemoveApproval.Enabled = true;
                }
                else
                {
                    actionRemoveApproval.Enabled = false;
                    actionApprove.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Enables the show-info action only for a single selected row. The approve and unapprove
        /// actions are enabled from the states in the selection: the focused row sets them first,
        /// and each further selected row enables whichever action would change it. It also resets
        /// the find position when nothing is selected.
        /// </summary>
        void SelectionChanged()
        {
            try
            {
                if (gridViewItemList.SelectedRowsCount == 1)
                {
                    actionShowBid.Enabled = true;
                }
                else
                {
                    actionShowBid.Enabled = false;
                }

                if (gridViewItemList.SelectedRowsCount == 0)
                {
                    actionApprove.Enabled = false;
                    actionRemoveApproval.Enabled = false;
                    lastFindIndex = -1;
                }
                else if (gridViewItemList.SelectedRowsCount >= 1)
                {
                    int[] selectedRows = gridViewItemList.GetSelectedRows();

                    // The focused row is read here, not selectedRows[0], so its state sets the
                    // starting pair of enabled actions.
                    int listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex.FieldName));
                    if (listPatches[listPatchesIndex].approved)
                    {
                        actionApprove.Enabled = false;
                        actionRemoveApproval.Enabled = true;
                    }
                    else
                    {
                        actionApprove.Enabled = true;
                        actionRemoveApproval.Enabled = false;
                    }

                    if (selectedRows.Length > 1)
                    {
                        // Starts at the second selected row. Example: focused row approved, so
                        // only remove is enabled; a later unapproved row also enables approve, and
                        // the loop stops because both are now enabled.
                        for (int i = 1; i < selectedRows.Length; i++)
                        {
                            listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(selectedRows[i], colItemIndex.FieldName));
                            if (!listPatches[listPatchesIndex].approved)
                            {
                                actionApprove.Enabled = true;
                            }
                            else
                            {
                                actionRemoveApproval.Enabled = true;
                            }

                            if (actionApprove.Enabled && actionRemoveApproval.Enabled)
                                break;
                        }
                    }
                }

                // The button mirrors the link, so both allow show-info only for a single selected
                // row.
                btnShowBid.Enabled = actionShowBid.Enabled;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        void ModuleComm(string modCommID)
        {
            // Formats the shared module-communication template with this module's name and the
            // target ID, and sends it with the run flag set to true.
            string xml = string.Format(Commons.MOD_COMM_XML, Commons.MODULE_NAME, modCommID);
            Framework.SendRequest(ID, modCommID, "NOT_USED", true, xml);
        }

        private void commonTaskConfigurePatchAutodownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdvancedOptionsDialog();
        }

        /// <summary>
        /// Opens the options dialog modally, passing this page as its parent. Only a DialogResult
        /// of OK reloads the list, so cancelling leaves the current list and flags as they were.
        /// </summary>
        private void OpenAdvancedOptionsDialog()
        {
            try
            {
                DPatchApprovalOptions dlgPatchApprovalOptions = new DPatchApprovalOptions();
                dlgPatchApprovalOptions.parent = this;
                DialogResult res = dlgPatchApprovalOptions.ShowDialog(this);
                if (res == DialogResult.OK)
                {
                    GFILog.LogInfo("Dialog result is OK, Refreshing...");
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Unbinds the grid before clearing, so the grid never shows the list while it is being
        /// emptied, and then starts a full reload.
        /// </summary>
        public void RefreshList()
        {
            dgvItems.DataSource = null;
            listPatches.Clear();
            GFILog.LogInfo("RefreshList - Calling initial db check");
            InitiateLoadingOfPatches();
        }

        /// <summary>
        /// Runs every 1000 ms while enabled. FocusedRowChanged enables it while Shift is held, so
        /// button states follow a Shift-extended selection without a recount on each focus change;
        /// it is switched off by the next focus change made without Shift.
        /// </summary>
        private void timerListViewShiftSelect_Tick(object sender, EventArgs e)
        {
            SelectionChanged();
        }

        private void actionApprove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetApprovalForSelected(true);
        }

        private void actionRemoveApproval_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetApprovalForSelected(false);
        }

        /// <summary>
        /// Saves one patch's approval. The configuration key is title + "_" + superSedIndex, the
        /// same key as patchUID, which SetApproveState matches on. Nothing happens when autoRMD is
        /// null.
        /// </summary>
        private void SetApproval(TPatchItem patch)
        {
            if (autoRMD != null)
            {
                if (patch.approved)
                {
                    autoRMD.AddPatch(patch.title + "_" + patch.superSedIndex);
                }
                else
                {
                    autoRMD.RemovePatch(patch.title + "_" + patch.superSedIndex);
                }
                autoRMD.SaveConfig();
            }
        }

        private bool IsApproved(TPatchItem patch)
        {
            if (autoRMD != null)
            {
                // Only a return value of exactly 1 counts as approved; any other value, or a null
                // autoRMD, means not approved.
                if (autoRMD.PatchApproved(patch.title + "_" + patch.superSedIndex) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private void ShowInfoForSelected()
        {
            try
            {
                // Only a focused row with a non-negative handle is read; negative handles are not
                // data rows.
                if (gridViewItemList.FocusedRowHandle >= 0)
                {
                    int focusedRowHandle = gridViewItemList.FocusedRowHandle;
                    int listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(focusedRowHandle, colItemIndex.FieldName));
                    TPatchItem patch = listPatches[listPatchesIndex];
                    // Passes only the database file name, without its folder, along with the
                    // QNumber and title.
                    Commons.DisplayPatchInfoExNoOwner(patch.qNumber, patch.title, Path.GetFileName(Commons.GetDBName()));
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void actionShowBid_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInfoForSelected();
        }

        private void mniAdvancedOptions_Click(object sender, EventArgs e)
        {
            OpenAdvancedOptionsDialog();
        }

        private void btnShowBID_Click(object sender, EventArgs e)
        {
            ShowInfoForSelected();
        }

        private void btnManageSS_Click(object sender, EventArgs e)
        {
            ManageScheduledScans();
        }

        /// <summary>
        /// Shows the applicable scheduled scans dialog and acts on the code it leaves in
        /// ssIdToOpen. -4 groups computers by vulnerable patches, -3 and -2 send requests to
        /// ScheduleScanUI, a value of 0 or more opens that scan, and -1 does nothing.
        /// </summary>
        private void ManageScheduledScans()
        {
            try
            {
                ApplicabaleScheduleScans dlgAS = new ApplicabaleScheduleScans();
                dlgAS.ShowDialog();

                if (dlgAS.ssIdToOpen == -4)
                {
                    Framework.SendRequest(ID, Mod_Analyze_Computers.Path, "GroupByField", true, ComputersOverview.Utils.DataFieldType.VULNERABLE_PATCHES, 1);
                }
                else if (dlgAS.ssIdToOpen == -3)
                {
                    ModuleComm("ScheduleScanUI", "NOT_USED", "");
                }
                else if (dlgAS.ssIdToOpen == -2)
                {
                    ModuleComm("ScheduleScanUI", "ShowNewSSForUninstApps", "");
                }
                else if (dlgAS.ssIdToOpen > -1)
                {
                    // Example: ssIdToOpen 7 produces an OpenSS call to ScheduleScanUI with an SSId
                    // parameter of value 7.
                    string xml = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"><params><param name=\"SSId\" ID=\"1\" value=\"{3}\" type=\"2\"/></params></call></module>";
                    xml = string.Format(xml, ID, "ScheduleScanUI", "OpenSS", dlgAS.ssIdToOpen);
                    GFILog.LogInfo("Sending request to module {0}, param: {1}", "ScheduleScanUI", xml);
                    Framework.SendRequest(ID, "ScheduleScanUI", "NOT_USED", true, xml);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        void ModuleComm(string modCommID, string method, string otherParams)
        {
            // Like the one-argument overload, but the method name and extra parameters go into
            // MOD_COMM_XML_MC, and the method is passed to SendRequest.
            string xml = string.Format(Commons.MOD_COMM_XML_MC, Commons.MODULE_NAME, modCommID, method, otherParams);
            Framework.SendRequest(ID, modCommID, method, true, xml);
        }

        private void textBoxFind_TextChanged(object sender, EventArgs e)
        {
            // Any change to the text resets the button caption from Find Next to Find, so a new
            // term reads as a fresh search; lastFindIndex is not reset here.
            if (textBoxFind.Text.Length > 0)
            {
                btnFind.Text = Properties.Resources.IDS_BtnFind_Find;
                btnFind.Enabled = true;
            }
            else
            {
                btnFind.Enabled = false;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindText();
        }

        /// <summary>
        /// Case-insensitive search of the BID, title and QNumber cells for the find text, starting
        /// after the last match and wrapping to the top once. Row indexes follow the grid's current
        /// sort and filter, so Find Next moves down the visible order.
        /// </summary>
        void FindText()
        {
            try
            {
                btnFind.Text = Properties.Resources.IDS_BtnFind_FindNext;

                int index = lastFindIndex + 1;
                bool fullCheck = false;
                // Starting from the top already covers every row, so that search is marked
                // complete after one pass.
                if (index == 0)
                {
                    fullCheck = true;
                }

                bool bFound = true;
                // Example: lastFindIndex 5 searches from row 6 to the end. On a miss, the loop
                // runs again from row 0 with fullCheck set, then stops, so the match at row 5
                // itself can be found again.
                do
                {
                    if (!bFound)
                    {
                        fullCheck = true;
                        index = 0;
                    }

                    bFound = false;

                    //The list is already sorted
                    for (int i = index; i < gridViewItemList.RowCount; i++)
                    {
                        // ToUpper on both sides is what makes the match ignore case.
                        string find = textBoxFind.Text.ToUpper();

                        string bid = gridViewItemList.GetRowCellValue(i, colBulletin).ToString();
                        string title = gridViewItemList.GetRowCellValue(i, colItemTitle).ToString();
                        string qNumber = gridViewItemList.GetRowCellValue(i, colQNumber).ToString();

                        if (bid.ToUpper().Contains(find) || title.ToUpper().Contains(find) || qNumber.ToUpper().Contains(find))
                        {
                            bFound = true;
                            lastFindIndex = i;
                            break;
                        }
                    }
                }
                while (!bFound && !fullCheck);

                if (bFound)
                {
                    // The matched row replaces the current selection.
                    gridViewItemList.ClearSelection();
                    gridViewItemList.SelectRow(lastFindIndex);
                }
                else
                {
                    // After a miss, the next search starts at the top again.
                    lastFindIndex = -1;
                    btnFind.Text = Properties.Resources.IDS_BtnFind_Find;
                    MessageBox.Show(Properties.Resources.IDS_Message_NotFound, Commons.DialogCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void textBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the Enter key as handled so the text box does no further handling of it,
                // and runs the search.
                e.Handled = true;
                FindText();
            }
        }
        private void contextMenuPatchDeployment_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu items copy the states of the side-panel links, which SelectionChanged and
            // SetApprovalForSelected keep current.
            mniApproveSelected.Enabled = actionApprove.Enabled;
            mniRemoveApproval.Enabled = actionRemoveApproval.Enabled;
            mniShowBID.Enabled = actionShowBid.Enabled;

        }

        private void mniApproveSelected_Click(object sender, EventArgs e)
        {
            SetApprovalForSelected(true);
        }

        private void mniRemoveApproval_Click(object sender, EventArgs e)
        {
            SetApprovalForSelected(false);
        }

        private void mniShowBID_Click(object sender, EventArgs e)
        {
            ShowInfoForSelected();
        }

        private void mniAdvanced_Click(object sender, EventArgs e)
        {
            OpenAdvancedOptionsDialog();
        }

        private void linkManualApprove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdvancedOptionsDialog();
        }

        private void lblLinkAutoApprove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdvancedOptionsDialog();
        }

        /// <summary>
        /// Sleeps in 10 ms steps up to 2500 times, about 25 seconds in all, and returns early as
        /// soon as stopLoading or a cancellation request is seen.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //Emulate len of items
            for (int i = 0; i < 2500; i++)
            {
                Thread.Sleep(10);
                if (stopLoading || backgroundWorkerLoadPatches.CancellationPending)
                {
                    GFILog.LogInfo("Cancellation request detected. Exiting...");
                    return;
                }
            }
        }

        private void backgroundWorkerLoadPatches_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; every result reaches the UI through the queue and
            // ReportProgress.
            LoadPatches();
            GFILog.LogInfo("Last worker log");
        }

        /// <summary>
        /// Runs on the UI thread for each report. It moves all queued patches into listPatches,
        /// filling in each one's display severity and ItemIndex, and then updates the page for the
        /// reported percentage. Emptying the queue here is what lets LoadPatches finish its final
        /// wait.
        /// </summary>
        private void backgroundWorkerLoadPatches_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                lock (lockQueue)
                {
                    while (queuePatches.Count > 0)
                    {
                        TPatchItem patch = queuePatches.Dequeue();
                        // Each severity code is mapped to a localized string; the code for missing
                        // severity maps to an empty string, and an unknown code is logged and its
                        // string is left unchanged.
                        if (patch.severity == Commons.QSEVERITY_CRITICAL) patch.severityString = Properties.Resources.IDS_SVRT_Critical;
                        else if (patch.severity == Commons.QSEVERITY_IMPORTANT) patch.severityString = Properties.Resources.IDS_SVRT_Important;
                        else if (patch.severity == Commons.QSEVERITY_MISSING) patch.severityString = "";
                        else if (patch.severity == Commons.QSEVERITY_MODERATE) patch.severityString = Properties.Resources.IDS_SVRT_Moderate;
                        else if (patch.severity == Commons.QSEVERITY_LOW) patch.severityString = Properties.Resources.IDS_SVRT_Low;
                        else GFILog.LogError("Unknown severity: {0}", patch.severity);

                        // The position before Add is the new item's index, so ItemIndex always
                        // equals its place in listPatches.
                        patch.ItemIndex = listPatches.Count;
                        listPatches.Add(patch);
                    }
                }

                UpdateUI(e.ProgressPercentage);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Reports the final approval state to ScheduleScanUI. Unapproved patches are reported only
        /// when at least one category is approved by hand; every other case is reported as all
        /// approved. It then fills the severity and approval combo boxes with localized items.
        /// </summary>
        private void backgroundWorkerLoadPatches_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (atLeastOneUnapproved)
            {
                if (!autoApproveMsPatches || !autoApproveMsSPs || !autoApproveNonMsPatches)
                {
                    GFILog.LogInfo("Sending PatchApprovalState_UnapprovedPatches");
                    string eventID = "PatchApprovalState_UnapprovedPatches";
                    string xml = string.Format(Commons.MOD_COMM_XML_SS, this.ID, "ScheduleScanUI", eventID);
                    this.Framework.SendRequest(ID, "ScheduleScanUI", eventID, false, xml);
                }
                else
                {
                    GFILog.LogInfo("Sending PatchApprovalState_AllApproved");
                    string eventID = "PatchApprovalState_AllApproved";
                    string xml = string.Format(Commons.MOD_COMM_XML_SS, this.ID, "ScheduleScanUI", eventID);
                    this.Framework.SendRequest(ID, "ScheduleScanUI", eventID, false, xml);
                }
            }
            else
            {
                GFILog.LogInfo("Sending PatchApprovalState_AllApproved");
                string eventID = "PatchApprovalState_AllApproved";
                string xml = string.Format(Commons.MOD_COMM_XML_SS, this.ID, "ScheduleScanUI", eventID);
                this.Framework.SendRequest(ID, "ScheduleScanUI", eventID, false, xml);
            }

            // The combo box items are cleared first, so repeated loads do not add duplicate
            // entries.
            cmbSeverity.Items.Clear();
            cmbSeverity.Items.Add(Properties.Resources.IDS_SVRT_Critical);
            cmbSeverity.Items.Add(Properties.Resources.IDS_SVRT_Important);
            cmbSeverity.Items.Add(Properties.Resources.IDS_SVRT_Moderate);
            cmbSeverity.Items.Add(Properties.Resources.IDS_SVRT_Low);

            cmbApproval.Items.Clear();
            cmbApproval.Items.Add(Properties.Resources.IDS_Approved);
            cmbApproval.Items.Add(Properties.Resources.IDS_NotApproved);
        }

        /// <summary>
        /// Runs on the worker thread. It queries the database, turns each row that is not
        /// auto-approved into a queued TPatchItem, and reports progress every 50 patches. It then
        /// waits until the UI has drained the queue and applies the stored approvals. Errors are
        /// logged and end the loop, but the patches queued so far are still reported.
        /// </summary>
        void LoadPatches()
        {
            GFILog.LogInfo("Loading patches...");
            int count = 0;
            try
            {
                // Opens the database file with the Jet OLE DB provider.
                string strConnection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", Commons.GetDBName());
                OleDbConnection conn = new OleDbConnection(strConnection);

                try
                {
                    DataSet m_DataSetLineItem = new DataSet();

                    conn.Open();
                    OleDbDataAdapter _DataAdapter;
                    // The query text is read under the same lock the UI thread uses when it writes
                    // the text.
                    lock (lockSettings)
                    {
                        _DataAdapter = new OleDbDataAdapter(qryPatchManangement, conn);
                        _DataAdapter.Fill(m_DataSetLineItem);
                        if (m_DataSetLineItem.Tables.Count == 0)
                        {
                            throw new Exception(string.Format("No tables found for query: {0}", qryPatchManangement));
                        }
                    }

                    // itemCount includes rows that are later skipped as auto-approved, so count
                    // never exceeds it and progress stays at 100 or below.
                    int itemCount = m_DataSetLineItem.Tables[0].Rows.Count;
                    GFILog.LogInfo("Preparing for loading {0} items...", itemCount);

                    foreach (DataRow row in m_DataSetLineItem.Tables[0].Rows)
                    {
                        if (!IsAutoApproved(row["type"].ToString(), row["QNumber"].ToString()))
                        {
                            TPatchItem patch = new TPatchItem();
                            patch.bid = row["BID"].ToString();
                            if (patch.bid == Commons.BID_NA)
                            {
                                patch.bid = Properties.Resources.IDS_BID_NA;
                            }

                            String severityString = row["Severity"].ToString();
                            // A severity of HIGH is treated the same as CRITICAL.
                            if (severityString == Commons.OSVRT_HIGH)
                            {
                                severityString = Commons.OSVRT_CRITICAL;
                            }

                            if (severityString == Commons.OSVRT_CRITICAL)
                            {
                                patch.severity = Commons.QSEVERITY_CRITICAL;
                                patch.iind = Commons.IIND_CRITICAL;
                            }
                            else if (severityString == Commons.OSVRT_IMPORTANT)
                            {
                                patch.severity = Commons.QSEVERITY_IMPORTANT;
                                patch.iind = Commons.IIND_IMPORTANT;
                            }
                            else if (severityString == Commons.OSVRT_MISSING)
                            {
                                // Missing severity gets its own severity code but uses the
                                // critical icon.
                                patch.severity = Commons.QSEVERITY_MISSING;
                                patch.iind = Commons.IIND_CRITICAL;
                            }
                            else if (severityString == Commons.OSVRT_MODERATE)
                            {
                                patch.severity = Commons.QSEVERITY_MODERATE;
                                patch.iind = Commons.IIND_MODERATE;
                            }
                            else if (severityString == Commons.OSVRT_LOW)
                            {
                                patch.severity = Commons.QSEVERITY_LOW;
                                patch.iind = Commons.IIND_LOW;
                            }
                            else
                            {
                                GFILog.LogError("Unknown severity: {0}", severityString);
                            }

                            patch.qNumber = row["QNumber"].ToString();

                            patch.datePosted = row["DatePosted"].ToString();
                            // Reads fixed positions of the DatePosted text: characters 0-3 are the
                            // year, 5-6 the month and 8-9 the day, and the separators at 4 and 7
                            // are ignored. A shorter or non-numeric value throws, which ends the
                            // load at that row.
                            patch.datePostedDT = new System.DateTime(Convert.ToInt32(patch.datePosted.Substring(0, 4)), Convert.ToInt32(patch.datePosted.Substring(5, 2)), Convert.ToInt32(patch.datePosted.Substring(8, 2)));
                            patch.title = row["Title"].ToString();
                            patch.superSedIndex = row["supersedindex"].ToString();
                            // The same key that SetApproval writes and SetApproveState matches.
                            patch.patchUID = patch.title + "_" + patch.superSedIndex;
                            patch.approved = false;
                            patch.approvedString = Commons.GetApprovalString(patch.approved);
                            patch.Category = row["Category"].ToString();

                            // Every new patch starts unapproved, so the first one sets this flag;
                            // SetApproveState recomputes it after approvals are applied.
                            if (!atLeastOneUnapproved)
                            {
                                atLeastOneUnapproved = !patch.approved;
                            }

                            //The check for autoAdd already done
                            lock (lockQueue)
                            {
                                queuePatches.Enqueue(patch);
                            }

                            ++count;
                            if (count % 50 == 0)
                            {
                                GFILog.LogInfo("Loaded so far {0} items", count);
                                // Example: 400 rows in the query and 50 patches queued so far give
                                // 100 * 50 / 400 = 12 percent.
                                int progress = 100 * count / itemCount;
                                backgroundWorkerLoadPatches.ReportProgress(progress);
                            }

                            // Checked only after a patch is queued, so a long run of skipped rows
                            // is not interrupted.
                            if (stopLoading || backgroundWorkerLoadPatches.CancellationPending)
                            {
                                GFILog.LogInfo("Cancellation request detected. Exiting...");
                                break;
                            }
                        }
                    }

                    GFILog.LogInfo("Loaded {0} items...", count);
                }
                finally
                {
                    // Closes the connection whether the read succeeded or threw.
                    if (conn.State != System.Data.ConnectionState.Closed)
                        conn.Close();
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            // Set before the final report so that UpdateUI(100) sees the final count.
            patchCount = count;
            // The last partial batch, fewer than 50 patches, is moved into listPatches only when
            // the UI handles this report.
            backgroundWorkerLoadPatches.ReportProgress(100);

            //Just for sure wait a while for dq all
            GFILog.LogInfo("Waiting to dequeue...");
            Thread.Sleep(0);
            bool bFoundInQueue = true;
            // Spins until the UI thread has dequeued everything, so SetApproveState sees the
            // complete listPatches.
            while (bFoundInQueue) //If some patches are added after ReportProgress
            {
                lock (lockQueue)
                {
                    bFoundInQueue = queuePatches.Count > 0;
                }
            }
            GFILog.LogInfo("Waiting ended...");

            lock (lockQueue)
            {
                // Holding lockQueue keeps the ProgressChanged handler from moving patches into
                // listPatches while approvals are applied.
                SetApproveState();
            }

            GFILog.LogInfo("Patch count {0}...", patchCount);

            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Walks the approved keys stored in the configuration, from GetFirstPatch through
        /// GetNextPatch until a null or empty key, and marks each listPatches entry whose patchUID
        /// matches. Keys with no matching patch are only logged. It then recomputes
        /// atLeastOneUnapproved from the whole list.
        /// </summary>
        void SetApproveState()
        {
            GFILog.LogInfo(">>");
            try
            {
                if (autoRMD == null)
                    return;

                GFILog.LogInfo("Setting approve state...");
                int pc = 0;
                autoRMD.GetFirstPatch(out string approvedPatch);
                while (!string.IsNullOrEmpty(approvedPatch))
                {
                    TPatchItem patch = listPatches.Find(p => p.patchUID == approvedPatch);
                    if (patch != null)
                    {
                        ++pc;
                        patch.approved = true;
                        patch.approvedString = Commons.GetApprovalString(patch.approved);
                    }
                    else
                    {
                        GFILog.LogInfo("Approved patch not found in list: '{0}'", approvedPatch);
                    }

                    // A cancellation stops marking approvals partway through, leaving the
                    // remaining patches shown as unapproved.
                    if (stopLoading || backgroundWorkerLoadPatches.CancellationPending)
                    {
                        GFILog.LogInfo("Cancellation request detected. Exiting...");
                        break;
                    }

                    autoRMD.GetNextPatch(out approvedPatch);
                }
                GFILog.LogInfo("Approve state set for {0} patches.", pc);
                // An empty list gives false, so no unapproved patches are reported.
                atLeastOneUnapproved = listPatches.Exists(p => !p.approved);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        #endregion //InitiateLoadingOfPatches

        #region GridEvents

        /// <summary>
        /// Create custom colors for "approved" and not
        /// </summary>
        private void gridViewItemList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the approval text column is restyled: text equal to the localized Approved
            // string is drawn in regular black, and any other text in italic dark gray.
            if (e.Column == this.colApprovalText)
            {
                int focusedRowHandle = gridViewItemList.FocusedRowHandle;
                bool bIsHihglited = Convert.ToBoolean(gridViewItemList.GetRowCellValue(focusedRowHandle, colCheck));
                if (e.DisplayText == Properties.Resources.IDS_Approved)
                {
                    e.Appearance.BeginUpdate();
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.EndUpdate();
                }
                else
                {
                    e.Appearance.BeginUpdate();
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                    e.Appearance.ForeColor = Color.DarkGray;
                    e.Appearance.EndUpdate();
                }
            }
        }

        private void cbApproval_Click(object sender, EventArgs e)
        {
        }

        private void gridViewItemList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The grid is not editable, so the check column is toggled here. The click is mapped
            // through ItemIndex, the change is saved at once, and the row is redrawn.
            if (e.Column == this.colCheck)
            {
                int listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colItemIndex));
                listPatches[listPatchesIndex].approved = !listPatches[listPatchesIndex].approved;
                listPatches[listPatchesIndex].approvedString = Commons.GetApprovalString(listPatches[listPatchesIndex].approved);
                SetApproval(listPatches[listPatchesIndex]);
                gridViewItemList.RefreshRow(e.RowHandle);
            }
        }

        /// <summary>
        /// While Shift is held, the recount is left to the one-second timer; otherwise the timer is
        /// stopped and button states are recomputed at once.
        /// </summary>
        private void gridViewItemList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //If Shift is pressed, start the timer to check if the Shift state is changed
            Keys keyCode = ModifierKeys & Keys.Shift;
            if (keyCode == Keys.Shift)
            {
                if (!timerListViewShiftSelect.Enabled)
                {
                    timerListViewShiftSelect.Enabled = true;
                }
            }
            else
            {
                if (timerListViewShiftSelect.Enabled)
                {
                    timerListViewShiftSelect.Enabled = false;
                }
                SelectionChanged();
            }
        }

        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles only the focused row, even when more rows are selected, and saves the
            // change at once.
            if (e.KeyCode == Keys.Space)
            {
                int focusedRowHandle = gridViewItemList.FocusedRowHandle;
                int listPatchesIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(focusedRowHandle, colItemIndex.FieldName));
                listPatches[listPatchesIndex].approved = !listPatches[listPatchesIndex].approved;
                listPatches[listPatchesIndex].approvedString = Commons.GetApprovalString(listPatches[listPatchesIndex].approved);
                SetApproval(listPatches[listPatchesIndex]);
                gridViewItemList.RefreshRow(focusedRowHandle);
            }
            else
            if (e.KeyCode == Keys.Enter)
            {
                ShowInfoForSelected();
            }
        }

        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            ShowInfoForSelected();
        }

        private void gridViewItemList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A filter change can alter the visible rows and selection, so the focus handler is
            // called with placeholder arguments (0, 0) to recount the button states, or to start
            // the timer if Shift is held.
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs emty = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0);
            //Reset selection
            gridViewItemList_FocusedRowChanged(sender, emty);
        }
        #endregion
    }
}
