/*
 * Loads remediation actions from an XML configuration file, shows them in a grid of actions and a
 * grid of the computers each action applies to, and turns the user's check marks into deployment
 * records. An import BackgroundWorker fills OESISActionList, and its completion handler binds the
 * list to dgvItems and focuses the first row. Focusing an action row sets currentAction and binds
 * that action's Computers list to dgvComputers. Check-box clicks, Space presses and the context
 * menus keep three counters in step: each computer's CheckState, each action's CheckedComputers,
 * and SelectedMainItems, which alone decides whether the start button is enabled. LaunchDeployment
 * then writes one deployment header, one record per distinct computer and one detail row per
 * checked action and computer pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using CalvaTro.UI;
using NorveRio;
using CommonUtils;
using CRMIMODULELib;
using computergroupproperties;
using System.Threading;
using Utils;
using static RemediationCenter.Utils;

namespace RemediationCenter
{
    partial class DeploySoftwareOESIS : EmptyPageControl
    {
        #region Public Properties

        /// <summary>
        /// Deployment options shared by three consumers: the options dialog edits them in place
        /// through a ref argument, the confirmation dialog receives them, and LaunchDeployment
        /// stores them with the new deployment.
        /// </summary>
        public AutoRemediationSettings DeploymentsSettings;

        /// <summary>
        /// The action behind the focused row of gridViewItemList, assigned in
        /// gridViewItemList_FocusedRowChanged. The computer-grid handlers and the single-action
        /// menu items dereference it without a null check, so they rely on a row having been
        /// focused first.
        /// </summary>
        public OESISAction currentAction
        ;

        public bool m_SelectionChanged; // bool variable to memorize state of selection change
        /// <summary>
        /// Progress dialog that the deployment worker's completion handler closes when it is set.
        /// </summary>
        private dlgThreadProgress m_ThreadProgress;
        /// <summary>
        /// ID of the Deployments record written by the last successful LaunchDeployment. The
        /// completion handler sends it on and then resets it to 0.
        /// </summary>
        public long LastDeploymentsID;

        /// <summary>
        /// Number of checked actions. Every handler that checks or unchecks an action updates it
        /// and then sets btnSBCStart.Enabled to SelectedMainItems &gt; 0.
        /// </summary>
        private int SelectedMainItems;

        /// <summary>
        /// Actions bound to dgvItems. Each action's ItemIndex equals its position in this list, and
        /// the hidden colItemIndex column uses that value to map a grid row back to its action.
        /// </summary>
        public List<OESISAction> OESISActionList = new List<OESISAction>();

        internal bool CalledFromOutside = false;
        internal string PreferredMalwareName = "";
        private long RestrictionDeployPercent = 0;
        private bool ConsiderRestriction = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DeploySoftwareOESIS()
        {
            // Double-buffered user painting, set before the child controls are created.
            SetStyle(ControlStyles.UserPaint |
                   ControlStyles.AllPaintingInWmPaint |
                   ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();

            // The field has no initializer and InitializeComponent does not assign it, so these
            // defaults are always applied at construction. Callers can replace the object
            // afterwards.
            if (DeploymentsSettings == null)
            {
                DeploymentsSettings = new AutoRemediationSettings();
                // Default options: warn the user, no reboot or shutdown, five threads, a timeout
                // of 600, and delete files afterwards.
                DeploymentsSettings.DeployOpt.WarnUser = 1;
                DeploymentsSettings.DeployOpt.RebootAndShutdown = 0;
                DeploymentsSettings.DeployOpt.ThreadCount = 5;
                DeploymentsSettings.DeployOpt.Timeout = 600;
                DeploymentsSettings.DeployOpt.DeleteFiles = true;
            }
        }
        
        /// <summary>
        /// Empties the action list and forgets the focused action. Any exception is logged instead
        /// of thrown.
        /// </summary>
        internal void ClearAll()
        {
            try
            {
                if (OESISActionList != null)
                {
                    OESISActionList.Clear();
                }

                currentAction = null;
            }
            catch (Exception E)
            { LANDETROLog.LogError(E.Message); }
        }

        /// <summary>
        /// Starts an asynchronous reload. The loading panel covers the page until
        /// backgroundWorkerImport_RunWorkerCompleted hides it. RunWorkerAsync throws while the
        /// worker is still busy, so this must not be called again before the previous import
        /// completes.
        /// </summary>
        internal void LoadItems()
        {
            pnlLoading.BringToFront();
            pnlLoading.Visible = true;
            // Clearing here means the worker appends to an empty list, so ItemIndex values start
            // again at 0.
            OESISActionList.Clear ();

            backgroundWorkerImport.WorkerSupportsCancellation = true;
            // The worker receives the full path of toolcfg_endpointremediation.xml in the product
            // data directory as its argument.
            backgroundWorkerImport.RunWorkerAsync(global::Utils.ProductDirectories.GetDataDir () + @"toolcfg_endpointremediation.xml");
        }


        /// <summary>
        /// Runs on the import worker thread. It deserializes a RemediationCommands document and
        /// feeds each item to AddNewAction in file order, stopping early when cancellation is
        /// requested. Any failure (a missing file, bad XML, an error inside AddNewAction) is
        /// logged, and OESISActionList keeps whatever actions were added before the failure.
        /// </summary>
        private void GetDeployActionsFomXML(string FileName, BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                
                // Both grids are unbound on the UI thread through Invoke before the list is
                // refilled from this thread, so no grid is bound to the list while it changes.
                this.Invoke((MethodInvoker)delegate
                {
                    dgvComputers.DataSource = null;
                    dgvItems.DataSource = null;
                });


                RemediationCommands RCmdtemp = new RemediationCommands();
                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(RemediationCommands));

                // The file is opened read-only and shared for reading, so other readers of the
                // same configuration are not blocked.
                FileStream fi = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                RCmdtemp = (x.Deserialize(fi) as RemediationCommands);
                RCmdtemp.ToString();

                // Actions are added one by one in document order, and that order decides each
                // action's ItemIndex.
                int iCount = RCmdtemp.Items.Count();
                for (int i = 0; i < iCount; ++i)
                {
                    // Cancellation is checked once per item. Setting e.Cancel marks the worker
                    // result as cancelled, and the actions added so far remain in the list.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    // The field type text is matched case-insensitively, for example "FtString"
                    // becomes ftString. Any unrecognised text keeps the ftInteger default.
                    FieldType newType = FieldType.ftInteger;
                    switch (RCmdtemp.Items[i].FieldType.ToLower())
                    {
                        case "ftinteger": newType = FieldType.ftInteger; break;
                        case "ftstring": newType = FieldType.ftString; break;
                        case "ftdatetime": newType = FieldType.ftDateTime; break;
                    }
             

                    // Each item's command name, title, table, field, value, operator and
                    // remediation XML become one OESISAction. AddNewAction may still drop the
                    // action if it matches no computers.
                    AddNewAction(
                        RCmdtemp.Items[i].CommandName,
                        RCmdtemp.Items[i].RemediationTitle,
                        RCmdtemp.Items[i].TableName,
                        RCmdtemp.Items[i].FieldName,
                        RCmdtemp.Items[i].FieldValue,
                        newType,
                        RCmdtemp.Items[i].Operator,
                        RCmdtemp.Items[i].RemediationXML
                        );
                }

                /*** CLOSE THE FILE **/
                fi.Close();
            }
            catch (Exception er)
            {
                // Errors are logged only. The completion handler then binds whatever the list
                // holds, or shows the no-items panel when it is empty.
                LANDETROLog.LogError(er.Message);
            }

        }

        /// <summary>
        /// Builds one action from the parsed values, starts it checked, and keeps it only if
        /// GetComputers finds at least one computer for it.
        /// </summary>
        private void AddNewAction(string ActionName, string ActionCaption, string TableName, string FieldName, string FieldValue, FieldType Type, string Operator, string RemediationXML)
        {

            OESISAction AddAction = new OESISAction ();
            AddAction.ActionName = ActionName;
            AddAction.ActionCaption = ActionCaption;
            AddAction.TableName = TableName;
            AddAction.FieldName = FieldName;
            AddAction.Type = Type;
            AddAction.FieldValue = FieldValue;
            AddAction.Operator = Operator;
            AddAction.RemediationXML = RemediationXML;


            AddAction.ImageIndex = 0;
            AddAction.CheckState = true;
            // The current list count is used as the index before the add, so an added action's
            // ItemIndex is its list position. For example, if actions A, B and C are read in that
            // order and B has no computers, A gets 0, B is discarded, and C also gets 1, which
            // still matches its position.
            AddAction.ItemIndex = OESISActionList.Count;
            // The computers are resolved here, on the worker thread, once per action. Later code
            // calls GetComputers again only when Computers is null.
            AddAction.GetComputers(Framework);

            // Actions with no matching computers never reach the grid, so the no-items panel shows
            // when none match.
            if (AddAction.Computers.Count > 0)
            {
                OESISActionList.Add(AddAction);
            }

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void btnDeployOptions_Click(object sender, EventArgs e)
        {
            // The options dialog receives the field by reference and can change or replace the
            // settings object.
            DeploymentMethods.ShowRemediationOptions(ref DeploymentsSettings);
        }
        /// <summary>
        /// Opens the confirmation dialog with the current grid, the actions, the schedule, the
        /// credentials and the settings. The license check comes first, and when it fails nothing
        /// is shown.
        /// </summary>
        private void btnSBCStart_Click(object sender, EventArgs e)
        {
            // This returns silently; any message to the user would come from IsAllowedByLicense
            // itself.
            if (!DeploymentMethods.IsAllowedByLicense(Framework))
            {
                return;
            }

            dlgConfirmDeployPatchesSP Confirm = new dlgConfirmDeployPatchesSP ();
            Confirm.Framework = this.Framework;
            Confirm.MainGridView = gridViewItemList;
            Confirm.DeployType = DeploymentContents.dcDeployMalware;
            // The dialog receives the live list rather than a copy, so it sees the check states
            // exactly as they are now.
            Confirm.OESISActions = OESISActionList;

            DateTime newDepDate;
            // Deploy now uses the current time. Otherwise the date parts come from one picker and
            // the time parts from the other.
            if (rbSBCDeployImmediately.Checked)
            {
                newDepDate = DateTime.Now;
            }
            else
            {
                DateTime DeplDate = dtSBCDeployOnDate.Value;
                // Year, month and day come from the date picker, and hour, minute and second from
                // the time picker. For example, a chosen day with a time of 14:30:05 becomes that
                // day at 14:30:05, with no milliseconds.
                newDepDate = new DateTime(DeplDate.Year, dtSBCDeployOnDate.Value.Month, dtSBCDeployOnDate.Value.Day, dtSBCDeployOnTime.Value.Hour, dtSBCDeployOnTime.Value.Minute, dtSBCDeployOnTime.Value.Second);

            }

            Confirm.DeployDate = newDepDate;
            // Passes the logon choice as the raw combo index (0, 1 or 2), as described in
            // cmbAuthenticate_SelectedIndexChanged.
            Confirm.LogOnType = cmbAuthenticate.SelectedIndex;
            Confirm.UserName = edUserName.Text;
            Confirm.Password = edSNTCPassword.Text;
            Confirm.DeploymentsSettings = DeploymentsSettings;
            Confirm.ShowDialog ();
        }

        /// <summary>
        /// Searches the computers already written during this launch, matching on ComputerID. It
        /// returns the DeploymentID of the last match, or 0 when there is none. LaunchDeployment
        /// treats 0 as meaning no record has been created yet.
        /// </summary>
        private long CheckDeployComputer(ComputerInfo Computer, List<ComputerInfo> lstComputers)
        {
            long RetVal = 0;

            for (int i = 0; i < lstComputers.Count; i++)
            {
                if (lstComputers[i].ComputerID == Computer.ComputerID)
                {
                    RetVal = lstComputers[i].DeploymentID;
                }
            }

            // The loop does not stop at the first match, but each ComputerID is added only once in
            // LaunchDeployment, so at most one entry matches.
            return RetVal;
        }

        /// <summary>
        /// Writes a whole deployment. First a pending Deployments header, then for each checked
        /// computer of each checked action a per-computer record (shared across actions) and a
        /// detail row holding the action's XML. The options and credentials are stored last, and
        /// the deployment is enabled only at the end, so its jobs start after every row exists. An
        /// exception is logged and leaves any rows already written.
        /// </summary>
        private void LaunchDeployment()
        {
            try
            {
                // The session ID is derived from the launch time. The header records both the
                // scheduled date and the current time.
                string sGeneratedID = DeploymentMethods.GenSessionID(DateTime.Now);

                DeploymentMethods.DeploymentsType DepType = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_OESIS;
                DeploymentMethods.DeploymentDetailType DepDetType = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_OESIS;

                DateTime newDepDate;
                if (rbSBCDeployImmediately.Checked)
                {
                    newDepDate = DateTime.Now;
                }
                else
                {
                    newDepDate = new DateTime(dtSBCDeployOnDate.Value.Year, dtSBCDeployOnDate.Value.Month, dtSBCDeployOnDate.Value.Day, dtSBCDeployOnTime.Value.Hour, dtSBCDeployOnTime.Value.Minute, dtSBCDeployOnTime.Value.Second);
                }
                // The header starts in pending status. Its ID links every per-computer record and
                // the options row written below.
                long DeploymentsID = DeploymentMethods.AddNewRecordDeployments(Framework, DepType, newDepDate, DateTime.Now, 0, DeploymentMethods.DeploymentsStatus.DEPLOYMENTS_STATUS_PENDING, sGeneratedID);

                // add data to Deployment & DeploymentDetails
                List<ComputerInfo> IntroducedComps = new List<ComputerInfo>();
                // Only actions whose CheckState is set contribute. An unchecked action is skipped
                // even if some of its computers are still checked.
                for (int i = 0; i < OESISActionList.Count; i++)
                {
                    if (OESISActionList[i].CheckState)
                    {
                        // first make sure that Computers are identified and populated.
                        if (OESISActionList[i].Computers == null)
                            OESISActionList[i].GetComputers(Framework);

                        // Inside a checked action, each computer is filtered again by its own
                        // CheckState.
                        for (int j = 0; j < OESISActionList[i].Computers.Count; j++)
                        {
                            if (OESISActionList[i].Computers[j].CheckState)
                            {
                                // Each computer gets one deployment record even when several
                                // actions target it. For example, if two actions both include the
                                // computer with ComputerID 7, the first action creates its record
                                // and adds it to IntroducedComps. For the second action the lookup
                                // returns that DeploymentID, which is reused.
                                long ThisDevDepID = CheckDeployComputer(OESISActionList[i].Computers[j], IntroducedComps);
                               
                                 // A positive ID means the computer was already introduced in this
                                 // launch.
                                 if (ThisDevDepID > 0)
                                {
                                  
                                    OESISActionList[i].Computers[j].DeploymentID = ThisDevDepID;
                                }
                                else
                                {
                                   
                                    OESISActionList[i].Computers[j].DeploymentID = DeploymentMethods.AddNewRecordDeployment(Framework, DeploymentsID, OESISActionList[i].Computers[j].ComputerName, OESISActionList[i].Computers[j].ComputerIP, OESISActionList[i].Computers[j].MAC, OESISActionList[i].Computers[j].ComputerID, DeploymentMethods.DeploymentStatus.DEPLOYMENT_STATUS_PENDING);
                                    // The computer is remembered with its new DeploymentID set, so
                                    // later actions find and reuse it.
                                    IntroducedComps.Add(OESISActionList[i].Computers[j]);
                                }

                                string XML = OESISActionList[i].RemediationXML;
                              
                                // The placeholders in the action's template are replaced per
                                // computer with that computer's product ID and application
                                // version, each wrapped in CDATA so their text cannot break the
                                // XML. The template in the list is left untouched, because Replace
                                // returns a new string.
                                XML = XML.Replace("%%ProductID%%", "<![CDATA[" + OESISActionList[i].Computers[j].OESISProducID.ToString() + "]]>");
                                XML = XML.Replace("%%ProductVersion%%", "<![CDATA[" + OESISActionList[i].Computers[j].OESISApplicationVersion + "]]>");

                                // One detail row per action and computer pair. Its caption is the
                                // action caption followed by the application name in parentheses,
                                // for example "Caption (AppName)".
                                DeploymentMethods.AddNewRecordDeploymentDetails(
                                    Framework,
                                    OESISActionList[i].Computers[j].DeploymentID,
                                    DepDetType,
                                    "",
                                    "",
                                    "", 
                                    XML,
                                    "",
                                    "",
                                    OESISActionList[i].ActionCaption + string.Format(" ({0})", OESISActionList[i].Computers[j].OESISApplicationName),
                                    "", "", "", "", "", "", "",
                                    DeploymentMethods.DeploymentDetailStatus.DEPLOYMENTDETAIL_STATUS_PENDING, "", 0
                                );
                                
                            
                            }
                        }
                    }
                }

                // add Deployments calidate credentials
                DeploymentMethods.AddNewRecordDeploymentsOptions(Framework, DeploymentsID, DeploymentsSettings, cmbAuthenticate.SelectedIndex, edUserName.Text, edSNTCPassword.Text);
                // This is set only after all rows and options are written, so a launch that throws
                // leaves the previous value, which is 0 after an earlier completion.
                LastDeploymentsID = DeploymentsID;

                // start jobs.
                DeploymentMethods.UpdateDeploymentsEnableStatus(Framework, DeploymentsID, 1);

            }
            catch (Exception e)
            {
                // Failures are logged only. The completion handler still runs and sends whatever
                // LastDeploymentsID holds.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
        }
        /// <summary>
        /// Runs LaunchDeployment on the worker thread. The database writes happen there, not on the
        /// UI thread.
        /// </summary>
        private void workerLaunchDeployment_DoWork(object sender, DoWorkEventArgs e)
        {
            LaunchDeployment();
        }

        /// <summary>
        /// Runs on the UI thread after the launch. It closes the progress dialog if one is set,
        /// announces the new job, and clears the ID so it cannot be sent twice.
        /// </summary>
        private void workerLaunchDeployment_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_ThreadProgress != null)
                m_ThreadProgress.Close();

            // The request carries the deployment ID as its single argument, so the remediation
            // jobs view can show the new job.
            Framework.SendRequest("idRemediate", "idRemediate", "RemediationJobsNewJob", false, true, new object[] { LastDeploymentsID });
            LastDeploymentsID = 0;
        }

       

        /// <summary>
        /// Checks every action row that is visible under the current filter, together with all of
        /// its computers, and marks each as fully checked. Actions hidden by a filter keep their
        /// state.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Grid rows are walked by row handle, and each row is mapped to its action through the
            // ItemIndex cell, because sorting or filtering can make row order differ from list
            // order.
            for (int i = 0; i < gridViewItemList.RowCount; i++)
            {
                // The ItemIndex value is used directly as a position in OESISActionList.
                int iVulnerabilityIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(i, colItemIndex));

                OESISActionList[iVulnerabilityIndex].CheckState = true;
                gridViewItemList.RefreshRow(i);

                if (OESISActionList[iVulnerabilityIndex].Computers != null)
                {
                    for (int j = 0; j < OESISActionList[iVulnerabilityIndex].Computers.Count; j++)
                    {
                        OESISActionList[iVulnerabilityIndex].Computers[j].CheckState = OESISActionList[iVulnerabilityIndex].CheckState;

                    }
                    // All computers are checked, so the checked count equals the list size.
                    OESISActionList[iVulnerabilityIndex].CheckedComputers = OESISActionList[iVulnerabilityIndex].Computers.Count;
                }
            }

            // Refreshes the computer grid so the rows of currentAction show their new check marks.
            // Any refresh error is ignored.
            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {
                try
                {
                    gridViewComputers.RefreshRow(i);
                }
                catch { }
            }

            // The count becomes the number of visible rows, all of which are now checked.
            SelectedMainItems = gridViewItemList.RowCount;
            btnSBCStart.Enabled = SelectedMainItems > 0;
        }

        /// <summary>
        /// Checks every computer row of currentAction and then brings the action's own check state
        /// in line with them. It is also called from LocateItem.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            int iComputerIndex;

            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {
                iComputerIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(i, colComputerIndex));
                currentAction.Computers[iComputerIndex].CheckState = true;
                gridViewComputers.RefreshRow(i);
            }

            // Counts the whole Computers list as checked, since each row shown belongs to
            // currentAction.
            currentAction.CheckedComputers = currentAction.Computers.Count;

            Boolean AllCompsAreChecked = currentAction.CheckedComputers > 0;

            // An action is checked exactly when at least one of its computers is. The selection
            // counter moves only when that state actually flips, so checking computers of an
            // action that is already checked leaves SelectedMainItems unchanged.
            if (AllCompsAreChecked != currentAction.CheckState)
            {
                currentAction.CheckState = AllCompsAreChecked;

                if (currentAction.CheckState)
                    SelectedMainItems++;
                else
                    SelectedMainItems--;

                btnSBCStart.Enabled = SelectedMainItems > 0;
                gridViewItemList.RefreshRow( gridViewItemList.FocusedRowHandle);
            }

            gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);  
        }

        /// <summary>
        /// Unchecks every computer of currentAction. With CheckedComputers at 0, the action itself
        /// becomes unchecked if it was checked, and SelectedMainItems drops by one.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            int iComputerIndex ;

            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {
                iComputerIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(i, colComputerIndex));

                currentAction.Computers[iComputerIndex].CheckState = false;
                gridViewComputers.RefreshRow(i);
            }

            // Zero checked computers always makes AllCompsAreChecked false below.
            currentAction.CheckedComputers = 0;

            Boolean AllCompsAreChecked = currentAction.CheckedComputers > 0;

            if (AllCompsAreChecked != currentAction.CheckState)
            {
                currentAction.CheckState = AllCompsAreChecked;

                if (currentAction.CheckState)
                    SelectedMainItems++;
                else
                    SelectedMainItems--;

                btnSBCStart.Enabled = SelectedMainItems > 0;
                gridViewItemList.RefreshRow( gridViewItemList.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Unchecks all visible actions and their computers. LocateItem calls it with null
        /// arguments to clear the selection first.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItemList.RowCount; i++)
            {
                int iVulnerabilityIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(i, colItemIndex));

                OESISActionList[iVulnerabilityIndex].CheckState = false;
                gridViewItemList.RefreshRow(i);

                if (OESISActionList[iVulnerabilityIndex].Computers != null)
                {
                    for (int j = 0; j < OESISActionList[iVulnerabilityIndex].Computers.Count; j++)
                    {
                        OESISActionList[iVulnerabilityIndex].Computers[j].CheckState = OESISActionList[iVulnerabilityIndex].CheckState;

                    }
                    OESISActionList[iVulnerabilityIndex].CheckedComputers = 0;
                }
            }

            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {
                try
                {
                    gridViewComputers.RefreshRow(i);
                }
                catch { }
            }

            // Resetting to 0 assumes no action is left checked. Actions hidden by a filter keep
            // their state but are no longer counted.
            SelectedMainItems = 0;
            btnSBCStart.Enabled = SelectedMainItems > 0;
        }

        /// <summary>
        /// Passes the file path given to RunWorkerAsync and the worker itself, so the import can
        /// check for cancellation and set e.Cancel.
        /// </summary>
        private void backgroundWorkerImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GetDeployActionsFomXML(e.Argument as string, sender as BackgroundWorker, e);
            }
            catch (Exception er)
            {

                LANDETROLog.LogError(er.Message );
            }
            
        }

        /// <summary>
        /// Selects exactly one action, the first whose ActionCaption equals the given name
        /// (ordinal, case-sensitive), with all of its computers. Everything else is unchecked
        /// first. If no caption matches, the result is a cleared selection.
        /// </summary>
        public void LocateItem( string MalwareName )
        {

            if (OESISActionList != null)
            {
                // Clears every visible action and sets SelectedMainItems to 0 before the single
                // match is checked.
                toolStripMenuItem12_Click(null, null);
                
                // Finds the action's list position, which is also its ItemIndex value.
                int index = OESISActionList.FindIndex(v => v.ActionCaption == MalwareName);

                if (index >= 0)
                {
                    OESISActionList[index].CheckState = true;

                    // The row is located through the hidden ItemIndex column, because the grid row
                    // handle can differ from the list position.
                    int FocusedRowHandle = gridViewItemList.LocateByValue(0, colItemIndex, index);

                    gridViewItemList.FocusedRowHandle = FocusedRowHandle;
                    gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);
                    
                    // Focusing the row has made that action currentAction, so this checks all of
                    // its computers. CheckState was set beforehand, so the handler does not count
                    // the action again.
                    toolStripMenuItem5_Click(null, null);
                    btnSBCStart.Enabled = true;
                    // Set explicitly because the direct CheckState assignment above bypassed the
                    // counter, leaving it at 0 from the clearing step.
                    SelectedMainItems = 1;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the import. It hides the loading panel and binds the list.
        /// When there are actions it focuses the first one and enables start for all of them;
        /// otherwise it shows the no-items panel with its scan links.
        /// </summary>
        private void backgroundWorkerImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                pnlLoading.SendToBack();
                pnlLoading.Visible = false;

            
                // The source is cleared first, so the assignment is a change of source even though
                // the list object is the same one as before.
                dgvItems.DataSource = null;
                dgvItems.DataSource = OESISActionList;

                if (OESISActionList.Count > 0)
                {
                    // Focuses the first action.
                    gridViewItemList.FocusedRowHandle = 0;
                    pnlNoItems.Visible = false;
                    pnlNoItems.SendToBack();
                    // The focus handler is called directly so the computer grid is filled even
                    // when row 0 was already focused and no change event fires. The handler reads
                    // FocusedRowHandle and ignores these arguments.
                    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs newEvent = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0);
                    gridViewItemList_FocusedRowChanged(gridViewItemList, newEvent);

                    // Every imported action starts checked (AddNewAction sets CheckState to true),
                    // so all of them count as selected.
                    SelectedMainItems = OESISActionList.Count;
                    btnSBCStart.Enabled = SelectedMainItems > 0;
                }
                else
                {
                    //some info for user
                    pnlNoItems.Visible = true;
                    // The no-items panel is placed above the other panels.
                    pnlNoItems.BringToFront();
                }
            }
            catch (Exception er)
            {
                LANDETROLog.LogError(er.Message );
            }
        }

        #endregion

        //cmbAuthenticate_SelectedIndexChanged
        private void cmbAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo("cmbGGCAuthenticate_SelectedIndexChanged<<");
           
            // Only "Specific" lets the user type a name and password. The other choices disable
            // both fields but leave the password box visible.
            switch( cmbAuthenticate.SelectedIndex)
            {
                case 0://Network
                    edUserName.Enabled = false;
                    edSNTCPassword.Visible = true;
                    edSNTCPassword.Enabled = false;
                    break;
                case 1://Specific
                    edUserName.Enabled = true;
                    edSNTCPassword.Visible = true;
                    edSNTCPassword.Enabled = true;
                    break;
                case 2://AlreadyAssigned
                    edUserName.Enabled = false;
                    edSNTCPassword.Visible = true;
                    edSNTCPassword.Enabled = false;
                    break;
                default:
                    break;
            }

            try
            {
                // Broadcasts the new logon type index through the framework. A failure is logged
                // without undoing the UI change.
                DeploymentMethods.SendMessageChangeLogOnType(cmbAuthenticate.SelectedIndex, this.Framework);
            }
            catch (System.Exception ex)
            { LANDETROLog.LogError("cbUsing_SelectedIndexChanged<<" + ex.Message);  }

        }

        /// <summary>
        /// Fills the credential controls from the stored configuration. Setting SelectedIndex,
        /// Checked and Text raises the change handlers, so each loaded value is also broadcast
        /// through the framework.
        /// </summary>
        private void LoadGlobalCredentials()
        {
            try
            {
                CRMIMODULELib.PasswordStorageConfig passwordStorage = new PasswordStorageConfigClass();
                passwordStorage.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

                //defaults
                if (passwordStorage.LogonType == 3)
                    cmbAuthenticate.SelectedIndex = 0;
                else
                    cmbAuthenticate.SelectedIndex = passwordStorage.LogonType;  

                // The user name, the stored password and the global-credentials flag are read from
                // the options snapshot, which is released at the end of the try block.
                CRMIMODULELib.OptionConfig oc = new OptionConfigClass();
                oc.ConnectToSnapshot("");
                string User; string Password; string Decrypted;
                int SaveCre = 0;
                int UseGlobalCre = 0;

                // The out variables receive the stored values, and the Password value is stored in
                // a form that passwordStorage.Get turns back into the plain text shown in the box.
                oc.GetString("User", out User);
                oc.GetString("Password", out Password);
                passwordStorage.Get(Password, out Decrypted);
                oc.GetInteger("SaveCredentials", out SaveCre);
                oc.GetInteger("UIScanUseGlbCredentials", out UseGlobalCre);

                // Only the stored value 1 checks the box; any other value leaves it unchecked.
                ckbUseCredentialsDefined.Checked = UseGlobalCre == 1;
                edUserName.Text = User;
                // Assigning the text raises edSNTCPassword_TextChanged, which sends the password
                // through the framework.
                edSNTCPassword.Text = Decrypted;
                oc.DisconnectSnapshot();
            }
            catch (Exception er)
            { 
                LANDETROLog.LogError ("LoadCredentials<<"+er.Message ); 
            }

        }

        /// <summary>
        /// Sends the user name on every text change, including each keystroke and programmatic
        /// assignments.
        /// </summary>
        private void edUserName_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUserName(edUserName.Text, this.Framework);
        }

        /// <summary>
        /// Sends the password on every change, keystroke by keystroke.
        /// </summary>
        private void edSNTCPassword_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangePassword(edSNTCPassword.Text, this.Framework);
        }

        /// <summary>
        /// Sends the new state of the use-defined-credentials option.
        /// </summary>
        private void ckbUseCredentialsDefined_CheckedChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUseCredentialsDefined(ckbUseCredentialsDefined.Checked, this.Framework);
        }
       
        /// <summary>
        /// The date and time pickers are enabled only for scheduled deployment. Because the two
        /// radio buttons form a pair, this handler also runs when "immediately" is chosen and
        /// rbSBCDeployOn becomes unchecked.
        /// </summary>
        private void rbSBCDeployOn_CheckedChanged(object sender, EventArgs e)
        {
            dtSBCDeployOnDate.Enabled = rbSBCDeployOn.Checked;
            dtSBCDeployOnTime.Enabled = rbSBCDeployOn.Checked;
        }

        private void DeploySoftwareOESIS_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a scan or information refresh for the current selection in the framework's
        /// computer tree.
        /// </summary>
        private void lblLinkPerformScan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrameworkLib.Utils.Commands Cmd = new FrameworkLib.Utils.Commands();
            Cmd.ScanOrRefreshInformationNow(Framework.ComputersTree.GetCurrentSelection(), Framework);
        }

        /// <summary>
        /// Counts the visible action rows whose CheckState cell is true. Convert.ToBoolean treats a
        /// null cell as false.
        /// </summary>
        private int GetPatchesCheckedRowCount()
        {
            int count = 0;
            for (int i = 0; i < gridViewItemList.RowCount; i++)
            {
                // The value is read from the grid rather than the list, so only rows that pass the
                // current filter are counted.
                if (Convert.ToBoolean(gridViewItemList.GetRowCellValue(i, colCheck)))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// After a filter change the focused row may point to a different action. The focus handler
        /// is rerun, and the selection count is rebuilt from the visible rows alone, so checked
        /// actions hidden by the filter no longer enable the start button.
        /// </summary>
        private void gridViewItemList_ColumnFilterChanged(object sender, EventArgs e)
        {
           
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs newEvent = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0);
            gridViewItemList_FocusedRowChanged(sender, newEvent);
            // A recount instead of an increment, since the set of visible rows has changed.
            SelectedMainItems = GetPatchesCheckedRowCount();
            btnSBCStart.Enabled = SelectedMainItems > 0;
        }

        /// <summary>
        /// Makes the focused action currentAction, loads its computers if needed, and rebinds the
        /// computer grid. The event arguments are not used, which lets other methods call it with
        /// placeholder values.
        /// </summary>
        private void gridViewItemList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                {
                    // Negative handles (group rows, or no row at all) leave currentAction and the
                    // computer grid unchanged.
                    if (gridViewItemList.FocusedRowHandle >= 0)
                    {
                        // Maps the row to its position in OESISActionList through the ItemIndex
                        // cell.
                        int iVulnerabilityIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));

                        if (iVulnerabilityIndex >= 0)
                        {
                            currentAction = OESISActionList[iVulnerabilityIndex];
                            // Computers are resolved only when the list is still null. An action
                            // imported through AddNewAction already has them.
                            if (currentAction.Computers == null)
                            {
                                currentAction.GetComputers(Framework);
                                
                            }

                            // Clearing the source first forces the grid to rebind even when the
                            // same list is assigned again.
                            dgvComputers.DataSource = null;
                            dgvComputers.DataSource = currentAction.Computers;                          
                        }
                    }
                }
            }
            catch (Exception er)
            {
                LANDETROLog.LogError(er.Message);
            }
        }

        /// <summary>
        /// Space toggles the whole focused action. Its new state is copied to every computer, the
        /// checked count is set to all or none, and SelectedMainItems moves by one.
        /// </summary>
        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (currentAction != null)
                {
                    currentAction.CheckState = !currentAction.CheckState;

                    gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);

                    // The counter follows the toggle. For example, with 3 actions checked,
                    // unchecking one gives 2, and the start button stays enabled.
                    if (currentAction.CheckState)
                        SelectedMainItems++;
                    else
                        SelectedMainItems--;

                    btnSBCStart.Enabled = SelectedMainItems > 0;

                    for (int i = 0; i < currentAction.Computers.Count; i++)
                    {
                        currentAction.Computers[i].CheckState = currentAction.CheckState;
                    }

                    // For example, an action with 4 computers gets 4 when checked and 0 when
                    // unchecked, which keeps the count consistent with the per-computer states.
                    currentAction.CheckedComputers = currentAction.CheckState ? currentAction.Computers.Count : 0;

                  
                    for (int i = 0; i < gridViewComputers.RowCount; i++)
                    {
                        try
                        {
                            gridViewComputers.RefreshRow(i);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// A click on the check column toggles currentAction in the same way as Space in
        /// gridViewItemList_KeyDown. Clicks on any other column do nothing here.
        /// </summary>
        private void gridViewItemList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The change is applied to currentAction, the action of the focused row.
            if (e.Column == colCheck && currentAction != null)
            {
                currentAction.CheckState = !currentAction.CheckState;

                gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);

                if (currentAction.CheckState)
                    SelectedMainItems++;
                else
                    SelectedMainItems--;

                btnSBCStart.Enabled = SelectedMainItems > 0;

                for (int i = 0; i < currentAction.Computers.Count; i++)
                {
                    currentAction.Computers[i].CheckState = currentAction.CheckState;
                }

                currentAction.CheckedComputers = currentAction.CheckState ? currentAction.Computers.Count : 0;

                
                for (int i = 0; i < gridViewComputers.RowCount; i++)
                {
                    try
                    {
                        gridViewComputers.RefreshRow(i);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Space toggles the focused computer of currentAction and adjusts the checked count by
        /// one. The action's own check state follows whether any computer remains checked.
        /// </summary>
        private void gridViewComputers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // The computer's position in currentAction.Computers comes from its ItemIndex
                // cell, not from the row handle.
                int iComputerIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(gridViewComputers.FocusedRowHandle, colComputerIndex));
                currentAction.Computers[iComputerIndex].CheckState = !currentAction.Computers[iComputerIndex].CheckState;

                gridViewComputers.RefreshRow(gridViewComputers.FocusedRowHandle);

                // The count moves by one instead of being recounted, so it stays correct only
                // while every change goes through these handlers or the menu items that set it
                // outright.
                currentAction.CheckedComputers = currentAction.Computers[iComputerIndex].CheckState ? currentAction.CheckedComputers + 1 : currentAction.CheckedComputers - 1;
                Boolean AllCompsAreChecked = currentAction.CheckedComputers > 0;

                // For example, an action with 3 computers of which only one is checked: unchecking
                // that one gives a count of 0, so the action unchecks and SelectedMainItems drops.
                // Checking any computer of an unchecked action gives 1, so the action checks and
                // SelectedMainItems rises.
                if (AllCompsAreChecked != currentAction.CheckState)
                {
                    currentAction.CheckState = AllCompsAreChecked;

                    if (currentAction.CheckState)
                        SelectedMainItems++;
                    else
                        SelectedMainItems--;

                    btnSBCStart.Enabled = SelectedMainItems > 0;

                    gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// A click on the computer check column behaves like Space in gridViewComputers_KeyDown,
        /// acting on the focused computer row.
        /// </summary>
        private void gridViewComputers_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == colComputerCheck)
            {
                int iComputerIndex = Convert.ToInt32(gridViewComputers.GetRowCellValue(gridViewComputers.FocusedRowHandle, colComputerIndex));
                currentAction.Computers[iComputerIndex].CheckState = !currentAction.Computers[iComputerIndex].CheckState;

                gridViewComputers.RefreshRow(gridViewComputers.FocusedRowHandle);

                currentAction.CheckedComputers = currentAction.Computers[iComputerIndex].CheckState ? currentAction.CheckedComputers + 1 : currentAction.CheckedComputers - 1;
                Boolean AllCompsAreChecked = currentAction.CheckedComputers > 0;

                if (AllCompsAreChecked != currentAction.CheckState)
                {
                    currentAction.CheckState = AllCompsAreChecked;

                    if (currentAction.CheckState)
                        SelectedMainItems++;
                    else
                        SelectedMainItems--;

                    btnSBCStart.Enabled = SelectedMainItems > 0;

                    gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);
                }
            }
        }

        
        /// <summary>
        /// Starts a custom scan of the current selection in the framework's computer tree.
        /// </summary>
        private void autoLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrameworkLib.Utils.Commands Cmd = new FrameworkLib.Utils.Commands();
            Cmd.CustomScan(Framework.ComputersTree.GetCurrentSelection(), Framework);
        }

       

       
       

        /// <summary>
        /// Exports the action grid to the file chosen in saveDlg, using the format picked in the
        /// dialog's filter, and then opens the file. Any failure in building or writing the
        /// document is logged.
        /// </summary>
        private void ExportItems()
        {
            if (saveDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The export font uses the application's printing font family at the size of
                    // the grid's print row font.
                    Font fTitileFont = new Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), gridViewItemList.AppearancePrint.Row.Font.Size);
                    // The header logo is added as image 0 and the footer logo as image 1, which is
                    // what the "[Image 0]" and "[Image 1]" placeholders below refer to.
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                    // Three-cell header and footer areas: the header logo goes in the right header
                    // cell and the footer logo in the middle footer cell.
                    printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[3] { "", "", "[Image 0]" }, fTitileFont, DevExpress.XtraPrinting.BrickAlignment.Near),
                                                     new DevExpress.XtraPrinting.PageFooterArea(new string[3] { "", "[Image 1]", "" }, fTitileFont, DevExpress.XtraPrinting.BrickAlignment.Near));
                    // Shared utility handlers draw the marginal header and footer areas when the
                    // document is built.
                    printableComponentLink1.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(UtilMethods.CreateMarginalHeaderArea);
                    printableComponentLink1.CreateMarginalFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(UtilMethods.CreateMarginalFooterArea);
                    printableComponentLink1.CreateDocument();
                    // SaveFileDialog.FilterIndex counts from 1, and the switch expects the
                    // dialog's filter entries in the order PDF, HTML, MHT, XLS, XLSX.
                    switch (saveDlg.FilterIndex)
                    {
                        case 1:
                            gridViewItemList.AppearancePrint.Row.Options.UseFont = true;
                            gridViewItemList.OptionsPrint.UsePrintStyles = true;
                            gridViewItemList.AppearancePrint.Row.Font = fTitileFont;
                            // PDF applies the export font to the print row style and rebuilds the
                            // document so the font takes effect. The other formats use the
                            // document built above.
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(saveDlg.FileName);
                            break;
                        case 2:
                            DevExpress.XtraPrinting.HtmlExportOptions htmlExportOptions = new DevExpress.XtraPrinting.HtmlExportOptions();
                            htmlExportOptions.CharacterSet = "Unicode (UTF-8)";
                            htmlExportOptions.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            htmlExportOptions.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToHtml(saveDlg.FileName, htmlExportOptions);
                            break;
                        case 3:
                            DevExpress.XtraPrinting.MhtExportOptions MhtExportOptions = new DevExpress.XtraPrinting.MhtExportOptions();
                            MhtExportOptions.CharacterSet = "Unicode (UTF-8)";
                            MhtExportOptions.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            MhtExportOptions.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToMht(saveDlg.FileName, MhtExportOptions);
                            break;
                        case 4: printableComponentLink1.PrintingSystem.ExportToXls(saveDlg.FileName);
                            break;
                        case 5: printableComponentLink1.PrintingSystem.ExportToXlsx(saveDlg.FileName);
                            break;
                    }
                    // Opens the written file with the program associated with its extension.
                    Process.Start(saveDlg.FileName);
                }
                catch (Exception er)
                { LANDETROLog.LogError(er.Message); }
            }
        }

        /// <summary>
        /// Context menu entry for ExportItems.
        /// </summary>
        private void exportItemsToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportItems();
        }
    }
}
