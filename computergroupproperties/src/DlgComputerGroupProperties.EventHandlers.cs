/*
 * Event handlers for a properties dialog that edits either one computer (ComputerID not zero) or a
 * computer group (ComputerID zero). Most handlers change no stored data. They adjust controls and
 * set change flags such as CredentialsChanged, AgentStatusChanged, m_bModifiedAgentRecurrence and
 * AutoRemediationChanged, then enable Apply. Apply saves at once. Closing with OK saves only when
 * one of those flags, or the chosen profile, differs; group saves then run on a background worker
 * behind a modal progress dialog. The agent remove and disallow handlers set
 * m_uninstallAgentCanProceed, which the closing handler reads to request a WAN uninstall and
 * deactivate relay functionality. FormClosed then releases ComputerSettings and the connection, so
 * nothing may use them after that.
 */
using CommonUtils;
using CommonUtils.Recurrency;
using RecurrenceData = CommonUtils.Recurrency.RecurrenceData;
using CrmiModuleLib;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using ManagedCoreUI;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using computergroupproperties.Relays;
using WANSettings;

namespace computergroupproperties
{
    public partial class DlgComputerGroupProperties : Form
    {
        /// <summary>
        /// Saves pending changes only when the dialog is closing with OK; any other result closes
        /// without saving. Setting e.Cancel to true keeps the dialog open, which is done only when
        /// credential validation fails. Exceptions are logged and swallowed and leave e.Cancel
        /// untouched, so the dialog still closes.
        /// </summary>
        private void dlgComputerGroupProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    // Set only by the remove/disallow agent handlers. A remote uninstall is
                    // requested if the computer runs as a WAN agent, then relay functionality is
                    // deactivated.
                    if (this.m_uninstallAgentCanProceed)
                    {
                        // Per-computer agent settings are read from ComputerSettings: the WAN-mode
                        // flag into itemValue and the agent's IoT name into iot.
                        string itemValue = string.Empty;
                        string iot = string.Empty;
                        ((IComputerSettingsConfig)ComputerSettings).GetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_AGENTFUNCTIONINGINWANMODE, out itemValue);
                        ((IComputerSettingsConfig)ComputerSettings).GetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME, out iot);
                        // scc supplies the global WAN configuration: whether agents are enabled,
                        // the tenant ID and the IoT name. All three must be present before an
                        // uninstall can be requested.
                        var scc = new SimpleConfigClass();
                        // string.Equals is ordinal and case-sensitive, so only an exact match with
                        // CFG_WAN_TRUE_VALUE counts as enabled; null or any other text gives
                        // false.
                        var areAnyAgentsEnabled = string.Equals(((ISimpleConfig)scc).GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_AGENTSENABLED), WANConstants.CFG_WAN_TRUE_VALUE);
                        var tenantID = ((ISimpleConfig)scc).GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
                        var iotName = ((ISimpleConfig)scc).GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
                        // The uninstall request applies only to a WAN agent that is flagged as
                        // working in WAN mode and has a non-blank IoT name. Any other computer
                        // goes straight to relay deactivation.
                        if (this.isWanAgent &&
                                string.Equals(itemValue, WANConstants.CFG_WAN_TRUE_VALUE)
                                    && !string.IsNullOrWhiteSpace(iot))
                        {
                            // All three global WAN values must be valid. Otherwise an error box is
                            // shown and the handler returns before relay deactivation and before
                            // any other settings are saved.
                            if (areAnyAgentsEnabled && !string.IsNullOrWhiteSpace(tenantID) && !string.IsNullOrWhiteSpace(iotName))
                            {
                                // Here the uninstall is only recorded as a REQUESTUNINSTALL
                                // setting set to the WAN true value. It is not carried out in this
                                // handler.
                                try
                                {
                                    ((IComputerSettingsConfig)ComputerSettings).SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_REQUESTUNINSTALL, WANConstants.CFG_WAN_TRUE_VALUE);
                                }
                                catch (Exception exc)
                                {
                                    // The return leaves e.Cancel false, so the dialog closes
                                    // without deactivating relays and without saving the remaining
                                    // changes.
                                    Log.Error(exc);
                                    return;
                                }
                            }
                            else
                            {
                                // As with the write failure, returning here closes the dialog with
                                // nothing else saved.
                                MessageBox.Show(Properties.Resources.IDS_WanFeatureError, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                        }
                        ((IRelayManagementConfig)crmiRelayManagement).DeactivateRelayFunctionality();
                    }

                    // ComputerID not zero means a single computer is being edited; zero selects
                    // the group branch.
                    if (this.ComputerID != 0)
                    {
                        // The profile counts as changed when the stored AgentProfile differs from
                        // the combo text, so a new selection alone triggers a save. When nothing
                        // differs, the dialog simply closes.
                        if (this.CredentialsChanged || this.AgentStatusChanged || this.m_bModifiedAgentRecurrence || this.AutoRemediationChanged || this.AgentProfile != this.cmbProfileComputer.Text || AttributesChanged || this.RelayToUseChanged)
                        {
                            if (this.CredentialsChanged)
                            {
                                // Credentials are validated only when they changed. A failed check
                                // cancels the close so the user can correct them.
                                if (!ValidateComputerCredentials())
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            // The computer save runs synchronously on the UI thread, unlike the
                            // group save below.
                            SetGeneralDetailsComputer(ComputerSettings);
                        }
                        else
                            e.Cancel = false;
                    }
                    else
                    {
                        // Beyond the computer case, the group check also looks at the network
                        // discovery recurrence and the OU-recursive flag.
                        if (this.CredentialsChanged || this.m_bModifiedAgentRecurrence ||
                            this.m_bModifiedNetworkDiscoveryRecurrence || this.AutoRemediationChanged ||
                            this.AgentStatusChanged || this.AgentProfile != this.cmbProfileGroup.Text || AttributesChanged ||
                            this.m_isOuRecursiveChanged || this.RelayToUseChanged)
                        {
                            if (this.CredentialsChanged)
                            {
                                // A failed group credential check keeps the dialog open and starts
                                // no worker.
                                if (!ValidateGroupCredentials())
                                {
                                    e.Cancel = true;
                                    return; 
                                }
                            }

                            // && binds tighter than ||. When the relay choice changed and the tree
                            // is grouped by relay, members are updated without asking, and
                            // short-circuiting means the question is never shown. In every other
                            // case the user's Yes or No decides.
                            var wantedToApplyChangesToGroupMembers = this.RelayToUseChanged && this.Framework.ComputersTree.IsRelayGrouping ||
                                DialogResult.Yes == MessageBox.Show(Properties.Resources.IDS_ApplyGroupMembersChanges, this.messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            // CancelVisible is false, so the user cannot stop the background save
                            // from the progress dialog.
                            this.m_ThreadProgress = new dlgThreadProgress();
                            this.m_ThreadProgress.CancelVisible = false;
                            this.m_ThreadProgress.Description = string.Format(Properties.Resources.IDS_ApplyingNewSettings, this.edGGGroupName.Text);
                            // The overwrite choice is stored on RelayData before the worker
                            // starts, so relay items written during the save follow the same
                            // decision passed to the worker.
                            RelayData.ShouldOverwriteWhenSettingItem = wantedToApplyChangesToGroupMembers;
                            // The member-update choice reaches the worker as its argument.
                            // ShowDialog on the next line then blocks this handler until the
                            // progress dialog closes.
                            this.workerApplyGroupSettings.RunWorkerAsync(wantedToApplyChangesToGroupMembers);
                            this.m_ThreadProgress.ShowDialog();
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                    // Apply is disabled after any OK path that got this far, whether or not
                    // anything was saved.
                    this.btnApply.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged. The close is not cancelled, so unsaved changes are lost.
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Runs after FormClosing has saved. It releases the COM settings object and frees the
        /// connection, so ComputerSettings and _NSSADOConnection are unusable once the form has
        /// closed.
        /// </summary>
        private void dlgComputerGroupProperties_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ComputerSettings);
            UnmanagedLibraries.DBProcessorOPLibrary.FreeNssa(_NSSADOConnection);
        }

        /// <summary>
        /// Saves at once without closing the dialog. Unlike the OK path, it validates credentials
        /// whether or not they changed, and it saves even when no change flag is set.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ComputerID != 0)
                {
                    // A failed validation returns with Apply still enabled, so the user can fix
                    // the input and retry.
                    if (ValidateComputerCredentials())
                    {
                        SetGeneralDetailsComputer(ComputerSettings);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (ValidateGroupCredentials())
                    {
                        // The Yes or No answer becomes SetGroupDetails' second argument. This save
                        // runs synchronously rather than on the background worker used when
                        // closing.
                        if (MessageBox.Show(Properties.Resources.IDS_GroupRecurrecurenceQuestion, this.messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            SetGroupDetails(this.computerGroupID, true, ComputerSettings);
                        }
                        else
                        {
                            SetGroupDetails(this.computerGroupID, false, ComputerSettings);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // Reached only after validation passed and the details were saved.
                this.btnApply.Enabled = false;

                // The relay choice is saved separately at RelayToUse level. When SaveToDB returns
                // true, a full tree reload is requested if the tree is grouped by relay; otherwise
                // only the client view is refreshed.
                if (RelayData.SaveToDB(RelaysData.SaveLevel.RelayToUse))
                {
                    if (Framework.ComputersTree.IsRelayGrouping)
                        RequiresTreeReload = true;
                    else
                        RequiresTreeClientsRefresh = true;
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Configures the group credential controls for the chosen authentication mode. Index 0
        /// hides the key-file label and disables the key-file box and browse button. Index 1
        /// enables them and switches the password label to the sudo text. Any other index, such as
        /// -1, leaves the controls as they are but still marks credentials as changed.
        /// </summary>
        private void cmbGGCAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Log.Debug("<<");
            try
            {
                // The label text comes from the dialog's own form resources, so switching back to
                // index 0 restores the designer's localized password caption.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgComputerGroupProperties));
                // Default=0.
                // Sudo Access=1. 
                switch (this.cmbGGCAuthenticate.SelectedIndex)
                {
                    case 0:				// Default.
                        this.lblKeyFileGroup.Visible = false;
                        this.edGGCPrivateKeyFile.Enabled = false;
                        this.lblPasswordGroup.Text = resources.GetString("lblPasswordGroup.Text");
                        this.btnGGCOpenFile.Enabled = false;
                        break;
                    case 1:				// Sudo Access.
                        this.lblKeyFileGroup.Visible = true;
                        this.edGGCPrivateKeyFile.Enabled = true;
                        this.lblPasswordGroup.Text = resources.GetString("lblSudoPasswordGroup.Text");
                        this.btnGGCOpenFile.Enabled = true;
                        break;
                }
                // Set on every call, including the explicit call from the checkbox handler, so
                // toggling the checkbox also counts as a credential change.
                this.Modified = true;
                this.CredentialsChanged = true;
                this.btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }

        /// <summary>
        /// In WAN mode every credential control is disabled and the handler returns before
        /// CredentialsChanged is set, so toggling has no effect on saving. Otherwise a checked box
        /// enables the user name, password and mode combo, and an unchecked box disables them all.
        /// </summary>
        private void cbGGCAuthenticateUsing_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("<<");
            try
            {
                if (this.isAgentFunctioningInWanMode)
                {
                    cbGGCAuthenticateUsing.Enabled = false;
                    cmbGGCAuthenticate.Enabled = false;
                    this.edGGCUserName.Enabled = false;
                    this.edGGCPassword.Enabled = false;
                    return;
                }
                else
                {
                    if (this.cbGGCAuthenticateUsing.Checked)
                    {
                        this.cmbGGCAuthenticate.Enabled = true;
                        this.edGGCUserName.Enabled = true;
                        this.edGGCPassword.Enabled = true;
                        if (this.cmbGGCAuthenticate.SelectedIndex < 0)
                        {
                            this.cmbGGCAuthenticate.SelectedIndex = 0;
                        }
                        this.cmbGGCAuthenticate_SelectedIndexChanged(this.cmbGGCAuthenticate, e);
                    }
                    else
                    {
                        this.cmbGGCAuthenticate.Enabled = false;
                        this.edGGCUserName.Enabled = false;
                        this.edGGCPassword.Enabled = false;
                        // Unchecking also disables the key-file box and browse button, which
                        // otherwise only the combo handler controls.
                        this.edGGCPrivateKeyFile.Enabled = false;
                        this.btnGGCOpenFile.Enabled = false;
                    }
                }
                this.CredentialsChanged = true;
                this.btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }

        /// <summary>
        /// Only an OK result replaces the key-file path; cancelling keeps the current text. The
        /// using block disposes the file dialog.
        /// </summary>
        private void btnGGCOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.edGGCPrivateKeyFile.Text = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Unlike the computer user-name handler, this one does not set Modified; it only marks
        /// credentials changed.
        /// </summary>
        private void edGGCUserName_TextChanged(object sender, EventArgs e)
        {
            this.CredentialsChanged = true;
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks agents for deployment across the group and swaps which agent button is active. If
        /// the schedule label still shows the none text, an agent recurrence is created or
        /// re-enabled so deployed agents have an activity schedule.
        /// </summary>
        private void btnGroupEnableAgentsDeployment_Click(object sender, EventArgs e)
        {
            this.AgentStatusChanged = true;
            this.btnApply.Enabled = true;

            this.m_nAgentCRMIStatus = (int)AgentStates.DLAG_DEPLOY_AGENT;
            this.btnGroupEnableAgentsDeployment.Enabled = false;
            this.btnGroupRemoveAgents.Enabled = true;
            this.btnGroupRemoveAgents.Text = Properties.Resources.IDS_RemoveGroupAgents;

            this.lblASGStatusValue.Text = Properties.Resources.IDS_Enabled;

            if (this.lblASGAAS.Text == Properties.Resources.IDS_SCAN_RECURRENCE_NONE)
            {
                try
                {
                    // A new schedule defaults to daily, every 1 day. An existing but disabled
                    // schedule keeps its own settings and is only re-enabled.
                    if (this.agentRecurrenceData == null)
                    {
                        this.agentRecurrenceData = new RecurrenceData();
                        this.agentRecurrenceData.RecType = RecurrenceType.DAILY;
                        this.agentRecurrenceData.Daily.period = 1;
                        // Only the time part is kept. Today at 12:00 is formatted with the
                        // invariant culture as "12:00:00", so the stored text does not depend on
                        // the user's locale.
                        DateTime data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0); //noon
                        this.agentRecurrenceData.Time = data.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    this.agentRecurrenceData.Enabled = true;
                    this.m_bModifiedAgentRecurrence = true;
                    this.lblASGAAS.Text = string.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, RecurrenceControl.BuildRecurrenceString(this.agentRecurrenceData));
                }
                catch (Exception exc)
                {
                    Log.Error(exc);
                }
            }

        }

        /// <summary>
        /// Marks the group's agents for removal. If IsDeactivatingRelayFunctionalitySafe returns
        /// false, the user must confirm. Answering No returns before any flag or control changes.
        /// </summary>
        private void btnGroupRemoveAgents_Click(object sender, EventArgs e)
        {
            try {
                string openRelaysDescription;
                bool isDeactivationSafe = ((IRelayManagementConfig)crmiRelayManagement).IsDeactivatingRelayFunctionalitySafe(out openRelaysDescription);

                if (!isDeactivationSafe && MsgBox.Show(Properties.Resources.IDS_ConputerGroupRelaysRemoval, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
                   return;
                }

                // m_uninstallAgentCanProceed is what makes FormClosing request the WAN uninstall
                // and deactivate relays when the dialog closes with OK.
                this.m_uninstallAgentCanProceed = true;
                this.AgentStatusChanged = true;
                this.btnApply.Enabled = true;

                this.m_nAgentCRMIStatus = (int)AgentStates.DLAG_DISABLE_DEPLOY_AGENT;

                // The button's Tag chooses the status text only; both branches re-enable the
                // deploy button. Convert.ToInt32 turns a null Tag into 0, and a non-numeric Tag
                // throws after the flags above are already set.
                if (Convert.ToInt32(this.btnGroupRemoveAgents.Tag) == (int)btnTags.DISALLOW_GROUP_AGENT_DEPLOY)
                {
                    this.btnGroupEnableAgentsDeployment.Enabled = true;
                    this.lblASGStatusValue.Text = Properties.Resources.IDS_Disallowed;
                }
                else
                {
                    this.btnGroupEnableAgentsDeployment.Enabled = true;
                    this.lblASGStatusValue.Text = Properties.Resources.IDS_Disabled;
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Opens the group agent schedule editor. With no schedule yet, a disabled daily noon
        /// schedule and the none label are prepared first. Cancelling the editor therefore leaves a
        /// non-null but disabled recurrence.
        /// </summary>
        private void btnASGAASChangeSchedule_Click(object sender, EventArgs e)
        {
            Log.Debug("<<");
            try
            {
                if (this.agentRecurrenceData == null)
                {
                    this.agentRecurrenceData = new RecurrenceData();
                    this.agentRecurrenceData.RecType = RecurrenceType.DAILY;
                    this.agentRecurrenceData.Daily.period = 1;
                    this.agentRecurrenceData.Enabled = false;
                    DateTime data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0); //noon
                    this.agentRecurrenceData.Time = data.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    this.lblASGAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;
                }
                dlgScheduleControlUI dlg = new dlgScheduleControlUI(this.agentRecurrenceData);
                dlg.GeneralRecurrence.Init(true, false, Properties.Resources.IDS_RunAudit);
                dlg.GeneralRecurrence.SetRecurrenceSettings(this.agentRecurrenceData);
                dlg.Description = string.Format(Properties.Resources.IDS_AgentActivityRecurrenceDescription, this.edGGGroupName.Text);
                dlg.Title = Properties.Resources.IDS_AgentActivityRecurrenceTitle;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The recurrence is replaced by the editor's result. It is marked modified on
                    // any OK, even if the values are unchanged.
                    this.agentRecurrenceData = dlg.GeneralRecurrence.GetRecurrenceSettings();
                    this.m_bModifiedAgentRecurrence = true;
                    this.btnApply.Enabled = true;

                    // The Enabled flag of the returned recurrence decides whether the label shows
                    // the formatted schedule or the none text.
                    if (this.agentRecurrenceData.Enabled)
                        this.lblASGAAS.Text = string.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, RecurrenceControl.BuildRecurrenceString(this.agentRecurrenceData));
                    else
                        this.lblASGAAS.Text = Properties.Resources.IDS_RECURRENCE_NONE;
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
            Log.Debug(">>");
        }

        /// <summary>
        /// Edits group auto-remediation by passing 0 as the computer ID and the group ID.
        /// SetAutoRemediationSettings is called before m_AutoremediationSettings is read, so the
        /// copied settings include the dialog's values.
        /// </summary>
        private void btnASGAARSChangeSettings_Click(object sender, EventArgs e)
        {
            try
            {
                dlgAutoRemediationSettings dlg = new dlgAutoRemediationSettings(0, this.computerGroupID, m_AutoRemediationSettingsComputer);
                dlg.framework = this.Framework;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dlg.SetAutoRemediationSettings();
                    this.m_AutoRemediationSettingsComputer = dlg.m_AutoremediationSettings;
                    // The flag is assigned rather than combined. After a later OK with no edits it
                    // is false again, even if an earlier confirmation had changed settings.
                    this.AutoRemediationChanged = dlg.Modified;
                    if (this.AutoRemediationChanged)
                    {
                        this.btnApply.Enabled = true;
                    }
                    // The label shows ON when any of the three auto actions is set, and OFF only
                    // when all three are off.
                    if (m_AutoRemediationSettingsComputer.AutoDeployPatches ||
                        m_AutoRemediationSettingsComputer.AutoDeployServicePacks ||
                        m_AutoRemediationSettingsComputer.AutoUnistallApps)
                    {
                        this.lblASGAARSValue.Text = Properties.Resources.IDS_ON;
                    }
                    else
                    {
                        this.lblASGAARSValue.Text = Properties.Resources.IDS_OFF;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Keeps the schedule button enabled in step with the checkbox. Checking with no recurrence
        /// creates a default one and shows its description, next run and notes. Unchecking disables
        /// an existing recurrence, or records nothing when none exists.
        /// </summary>
        private void cbNDGNDCCheckAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnNDGNDCChangeSchedule.Enabled = this.cbNDGNDCCheckAutomatically.Checked;

                if (this.cbNDGNDCCheckAutomatically.Checked)
                {
                    if (this.m_ScheduleRecNetworkDiscovery == null)
                    {
                        this.m_ScheduleRecNetworkDiscovery = new RecurrenceData();
                        this.m_ScheduleRecNetworkDiscovery.RecType = RecurrenceType.DAILY;
                        // Example: the default runs daily with a period of 5 at 15:00, stored as
                        // "15:00:00" in the invariant culture.
                        this.m_ScheduleRecNetworkDiscovery.Daily.period = 5;
                        DateTime data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0); //03pm
                        this.m_ScheduleRecNetworkDiscovery.Time = data.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.lblNDGNDCDescription.Text = RecurrenceControl.BuildRecurrenceString(this.m_ScheduleRecNetworkDiscovery);
                        RecurrenceDataParser parser = new RecurrenceDataParser();
                        DateTime date = m_ScheduleRecNetworkDiscovery.GetNextOccurrence();
                        // DateTime.MinValue converts to an OLE Automation value of 0. Requiring a
                        // value above 1 hides the next-occurrence label when no usable date comes
                        // back.
                        if (date.ToOADate() > 1)
                        {
                            lblNextOccurrence.Visible = true;
                            // GetNextOccurrence is called a second time for the text instead of
                            // reusing date.
                            lblNextOccurrence.Text = string.Format(Properties.Resources.IDS_NextOccurrence, m_ScheduleRecNetworkDiscovery.GetNextOccurrence());
                        }
                        else
                            lblNextOccurrence.Visible = false;
                        lblNoteNetworkDiscovery.Visible = true;
                        lblNewlyComputersDiscovery.Visible = true;
                        lblUseActionCenterDiscovery.Visible = true;
                    }
                    // Checking always enables the recurrence and marks it modified, whether it was
                    // just created or already existed.
                    this.m_ScheduleRecNetworkDiscovery.Enabled = true;
                    this.m_bModifiedNetworkDiscoveryRecurrence = true;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    // When no recurrence exists, unchecking marks nothing as modified and leaves
                    // Apply unchanged.
                    if (this.m_ScheduleRecNetworkDiscovery != null)
                    {
                        this.m_ScheduleRecNetworkDiscovery.Enabled = false;
                        this.m_bModifiedNetworkDiscoveryRecurrence = true;
                        this.btnApply.Enabled = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Edits the network discovery schedule. On OK the recurrence is replaced, marked modified
        /// and shown with the IDS_NetworkDiscoveryRecurrence format, then the next-occurrence label
        /// is refreshed.
        /// </summary>
        private void btnNDGNDCChangeSchedule_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            try
            {
                dlgScheduleControlUI dlg = new dlgScheduleControlUI(this.m_ScheduleRecNetworkDiscovery);
                dlg.GeneralRecurrence.Init(false, false, Properties.Resources.IDS_RunAudit);
                dlg.Description = string.Format(Properties.Resources.IDS_NetworkDiscoveryRecurrenceDescription, this.edGGGroupName.Text);
                dlg.Title = Properties.Resources.IDS_NetworkDiscoveryRecurrenceTitle;
                // Moves the recurrence control up by 10 pixels inside the schedule dialog.
                dlg.GeneralRecurrence.Top = dlg.GeneralRecurrence.Top - 10;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.m_ScheduleRecNetworkDiscovery = dlg.GeneralRecurrence.GetRecurrenceSettings();
                    this.m_bModifiedNetworkDiscoveryRecurrence = true;
                    this.btnApply.Enabled = true;
                    this.lblNDGNDCDescription.Text = string.Format(Properties.Resources.IDS_NetworkDiscoveryRecurrence, RecurrenceControl.BuildRecurrenceString(this.m_ScheduleRecNetworkDiscovery));
                    RecurrenceDataParser parser = new RecurrenceDataParser();
                    DateTime date = m_ScheduleRecNetworkDiscovery.GetNextOccurrence();
                    // Uses the same check as the checkbox handler, so a MinValue result hides the
                    // next-occurrence label.
                    if (date.ToOADate() > 1)
                    {
                        lblNextOccurrence.Visible = true;
                        lblNextOccurrence.Text = string.Format(Properties.Resources.IDS_NextOccurrence, m_ScheduleRecNetworkDiscovery.GetNextOccurrence());
                    }
                    else
                        lblNextOccurrence.Visible = false;
                    lblNoteNetworkDiscovery.Visible = true;
                    lblNewlyComputersDiscovery.Visible = true;
                    lblUseActionCenterDiscovery.Visible = true;
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Allows users to start network discovery asynchronously immediately
        /// </summary>
        private void btnRunNow_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor and disabled button cover the synchronous run-once calls below
                // and are restored before the confirmation box appears.
                this.Cursor = Cursors.WaitCursor;
                this.btnRunNow.Enabled = false;

                // The target text depends on the group type. Domain and Workgroup share the
                // "domain:" prefix. An OU uses "our:" when scanOU_checkBox is checked and "ou:"
                // otherwise. Any other type creates no task but still shows the message and sends
                // the request.
                switch (this.GroupType)
                {
                    case ComputerGroupType.Domain:
                    case ComputerGroupType.Workgroup:
                        GlobalMethods.CreateRunOnceSS("domain:" + this.GroupValue, "ApplicationInternalNetworkDiscovery", CredentialType.CREDENTIAL_TYPE_DEFAULT, "", "", true);
                        break;
                    case ComputerGroupType.OrganizationalUnit:
                        if (this.scanOU_checkBox.Checked)
                            GlobalMethods.CreateRunOnceSS("our:" + this.GroupValue, "ApplicationInternalNetworkDiscovery", CredentialType.CREDENTIAL_TYPE_DEFAULT, "", "", true);
                        else
                            GlobalMethods.CreateRunOnceSS("ou:" + this.GroupValue, "ApplicationInternalNetworkDiscovery", CredentialType.CREDENTIAL_TYPE_DEFAULT, "", "", true);
                        break;
                }
                this.Cursor = Cursors.Default;
                this.btnRunNow.Enabled = true;
                MessageBox.Show(Properties.Resources.IDS_RunNetworkDiscoveryNow2, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The NetworkDiscovery request goes out through Framework only after the user
                // dismisses the message box.
                this.Framework.SendRequest("computergroupproperties", "idOperationsScans", "NetworkDiscovery", false, null);
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// The flag is only ever set here, never cleared. Toggling the box and then toggling it
        /// back still counts as a change when the group is saved on OK.
        /// </summary>
        private void scanOURecursive_CheckBoxState(object sender, EventArgs e)
        {
            if (!this.m_isOuRecursiveChanged)
                this.m_isOuRecursiveChanged = true;
        }

        /// <summary>
        /// Same mode handling as the group combo handler: index 0 disables the key-file box and
        /// browse button, and index 1 enables them with the sudo password caption. This version
        /// never changes the visibility of a key-file label.
        /// </summary>
        private void cmbGCCAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Log.Debug("<<");
            try
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgComputerGroupProperties));

                // Default=0.
                // Sudo Access=1. 
                switch (this.cmbGCCAuthenticate.SelectedIndex)
                {
                    case 0:				// Default.
                        this.edGCCPrivateKeyFile.Enabled = false;
                        this.lblPasswordComputer.Text = resources.GetString("lblPasswordComputer.Text");
                        this.btnGCCOpenFile.Enabled = false;
                        break;
                    case 1:				// Sudo Access.
                        this.edGCCPrivateKeyFile.Enabled = true;
                        this.lblPasswordComputer.Text = resources.GetString("lblSudoPasswordComputer.Text");
                        this.btnGCCOpenFile.Enabled = true;
                        break;
                }
                this.Modified = true;
                this.CredentialsChanged = true;
                this.btnApply.Enabled = true;
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Unlike the group handler, this one has no WAN-mode branch, so the computer credential
        /// controls follow the checkbox in every mode.
        /// </summary>
        private void cbGCCAuthenticateUsing_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug(">>");
            try
            {
                if (this.cbGCCAuthenticateUsing.Checked)
                {
                    this.cmbGCCAuthenticate.Enabled = true;
                    this.edGCCUserName.Enabled = true;
                    this.edGCCPassword.Enabled = true;
                    // An unset combo is forced to index 0, and the explicit call then applies the
                    // key-file states whether or not an index change fired.
                    if (this.cmbGCCAuthenticate.SelectedIndex < 0)
                    {
                        this.cmbGCCAuthenticate.SelectedIndex = 0;
                    }
                    this.cmbGCCAuthenticate_SelectedIndexChanged(this.cmbGCCAuthenticate, e);
                }
                else
                {
                    this.cmbGCCAuthenticate.Enabled = false;
                    this.edGCCUserName.Enabled = false;
                    this.edGCCPassword.Enabled = false;
                    this.edGCCPrivateKeyFile.Enabled = false;
                    this.btnGCCOpenFile.Enabled = false;
                }
                this.CredentialsChanged = true;
                this.btnApply.Enabled = true;
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Computer schedule editing is delegated entirely to EditAgentRecurrenceForComputer.
        /// </summary>
        private void btnASCAASChangeSchedule_Click(object sender, EventArgs e)
        {
            this.EditAgentRecurrenceForComputer();
        }

        /// <summary>
        /// Also sets Modified, which the group user-name handler does not do.
        /// </summary>
        private void edGCCUserName_TextChanged(object sender, EventArgs e)
        {
            this.Modified = true;
            this.CredentialsChanged = true;
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the computer's agent for deployment and enables the schedule and remediation
        /// buttons. If the database already records the agent as deployed, the label shows
        /// Installed and the other button becomes the uninstall action; otherwise it shows pending
        /// install.
        /// </summary>
        private void btnASCADSDeployAgent_Click(object sender, EventArgs e)
        {
            this.AgentStatusChanged = true;
            this.btnApply.Enabled = true;

            this.m_nAgentCRMIStatus = (int)AgentStates.DLAG_DEPLOY_AGENT;
            this.btnASCADSDeployAgent.Enabled = false;
            this.btnASADSDisallowAgentInstall.Enabled = true;

            if (this.m_nAgentDatabaseStatus == (int)AgentStates.DLAG_DEPLOY_AGENT)
            {
                this.lblASCADSValue.Text = Properties.Resources.IDS_Installed;
                this.btnASCAASChangeSchedule.Enabled = true;
                this.btnASCAARSChangeSettings.Enabled = true;
                this.btnASADSDisallowAgentInstall.Text = Properties.Resources.IDS_UninstallAgent;
            }
            else
            {
                this.lblASCADSValue.Text = Properties.Resources.IDS_PendingInstall;
                this.btnASCAASChangeSchedule.Enabled = true;
                this.btnASCAARSChangeSettings.Enabled = true;
            }

            // The auto-remediation label is refreshed from stored settings for this computer, not
            // from m_AutoRemediationSettingsComputer.
            if (GlobalMethods.GetAutoRemediationStatus(this.ComputerID, 0, ComputerSettings))
            {
                this.lblASCAARSValue.Text = Properties.Resources.IDS_ON;
            }
            else
            {
                this.lblASCAARSValue.Text = Properties.Resources.IDS_OFF;
            }
            // A default daily noon schedule is created or re-enabled only when
            // GetComputerAgentActivitySettings returns false and the label still shows the none
            // text. The label is formatted with the group recurrence resource.
            if (!GetComputerAgentActivitySettings(this.ComputerID, ComputerSettings) &&
                this.lblASCAAS.Text == Properties.Resources.IDS_SCAN_RECURRENCE_NONE)
            {
                try
                {
                    if (this.agentRecurrenceData == null)
                    {
                        this.agentRecurrenceData = new RecurrenceData();
                        this.agentRecurrenceData.RecType = RecurrenceType.DAILY;
                        this.agentRecurrenceData.Daily.period = 1;
                        DateTime data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0);   //noon
                        this.agentRecurrenceData.Time = data.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    this.agentRecurrenceData.Enabled = true;
                    this.m_bModifiedAgentRecurrence = true;
                    this.lblASCAAS.Text = string.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, RecurrenceControl.BuildRecurrenceString(this.agentRecurrenceData));
                }
                catch (Exception exc)
                {
                    Log.Error(exc);
                }
            }
        }

        /// <summary>
        /// Disallows or uninstalls the computer's agent. m_uninstallAgentCanProceed starts false.
        /// It becomes true when the relay is inactive or IsDeactivatingRelayFunctionalitySafe
        /// returns true; otherwise the user decides.
        /// </summary>
        private void btnASADSDisallowAgentInstall_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            try
            {
                this.btnASCAASChangeSchedule.Enabled = false;
                this.btnASCAARSChangeSettings.Enabled = false;
                this.m_uninstallAgentCanProceed = false;

                if (RelayData.RelayAgentStatus == RelaysData.RelayStatus.Inactive)
                {
                    // With an inactive relay, nothing needs deactivating and UpdateRelaysUI is not
                    // called.
                    m_uninstallAgentCanProceed = true;
                }
                else
                {
                    string blockingRelaysDescription;
                    bool blocked = ((IRelayManagementConfig)crmiRelayManagement).IsDeactivatingRelayFunctionalitySafe(out blockingRelaysDescription);

                    // An empty description from the relay check is replaced by a message built
                    // from the branded product name, so the prompt always names something.
                    if (string.IsNullOrEmpty(blockingRelaysDescription))
                    {
                        blockingRelaysDescription = string.Format(Properties.Resources.IDS_ThisMainServer, branding.GetString(Branding.BrandingID.DynProductName));
                    }

                    if (blocked)
                    {
                        m_uninstallAgentCanProceed = true;
                    }
                    else
                    {
                        // Answering No leaves m_uninstallAgentCanProceed false, so FormClosing
                        // will not request an uninstall or deactivate relays.
                        m_uninstallAgentCanProceed = MsgBox.Show(string.Format(Properties.Resources.IDS_RelayUpstreamRequired, blockingRelaysDescription), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
                    }

                    // UpdateRelaysUI runs after every active-relay check, whatever the user
                    // answered.
                    UpdateRelaysUI();
                }

                // A status change is recorded when the agent is not deployed in the database, or
                // when removal may proceed. Example: a deployed agent plus a No answer leaves the
                // status and buttons unchanged, apart from the schedule and remediation buttons
                // disabled above.
                if ((this.m_nAgentDatabaseStatus != (int)AgentStates.DLAG_DEPLOY_AGENT) || m_uninstallAgentCanProceed)
                {
                    this.AgentStatusChanged = true;
                    this.m_nAgentCRMIStatus = (int)AgentStates.DLAG_DISABLE_DEPLOY_AGENT;
                    this.btnApply.Enabled = true;
                    this.btnASCADSDeployAgent.Enabled = true;
                    this.btnASADSDisallowAgentInstall.Enabled = false;
                }

                if (this.m_nAgentDatabaseStatus != (int)AgentStates.DLAG_DEPLOY_AGENT)
                {
                    this.lblASCADSValue.Text = Properties.Resources.IDS_NotInstalled;
                }
                else
                {
                    // With a deployed agent and a No answer, the status label keeps its current
                    // text.
                    if (m_uninstallAgentCanProceed)
                    {
                        this.lblASCADSValue.Text = Properties.Resources.IDS_PendingRemoval;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Edits this computer's auto-remediation by passing its ID cast to uint and 0 for the
        /// group.
        /// </summary>
        private void btnASCAARSChangeSettings_Click(object sender, EventArgs e)
        {
            try
            {
                dlgAutoRemediationSettings dlg = new dlgAutoRemediationSettings((uint)this.ComputerID, 0, m_AutoRemediationSettingsComputer);
                dlg.framework = this.Framework;
                // The dialog is told its owner is a relay when the relay status is Active,
                // ActivePendingSettings or PendingActivation.
                dlg.OwnerIsRelay = this._relayData.RelayAgentStatus == RelaysData.RelayStatus.Active ||
                    _relayData.RelayAgentStatus == RelaysData.RelayStatus.ActivePendingSettings ||
                    _relayData.RelayAgentStatus == RelaysData.RelayStatus.PendingActivation;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dlg.SetAutoRemediationSettings();
                    this.m_AutoRemediationSettingsComputer = dlg.m_AutoremediationSettings;
                    this.AutoRemediationChanged = dlg.Modified;
                    if (this.AutoRemediationChanged)
                    {
                        this.btnApply.Enabled = true;
                    }
                    // As in the group handler, ON appears when any of the three auto actions is
                    // set.
                    if (m_AutoRemediationSettingsComputer.AutoDeployPatches || 
                        m_AutoRemediationSettingsComputer.AutoDeployServicePacks ||
                        m_AutoRemediationSettingsComputer.AutoUnistallApps)
                    {
                        this.lblASCAARSValue.Text = Properties.Resources.IDS_ON;
                    }
                    else
                    {
                        this.lblASCAARSValue.Text = Properties.Resources.IDS_OFF;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Only an OK result replaces the computer's key-file path. The using block disposes the
        /// file dialog.
        /// </summary>
        private void btnGCCOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.edGCCPrivateKeyFile.Text = dlg.FileName;
                }
            }
        }
    }
}
