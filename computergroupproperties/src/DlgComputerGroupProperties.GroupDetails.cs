/*
 * The dialog loads and saves agent, credential, scan-recurrence, network-discovery, profile,
 * attribute and relay settings for either one computer or one computer group. Read methods pull
 * values from a CrmiModuleLib.ComputerSettingsConfig object, the database and GlobalMethods, then
 * fill the dialog's controls. Write methods read the controls back and store them through
 * GlobalMethods. Scope is chosen by the id pair: a computer id with group 0, or computer 0 with a
 * group id. Fields such as m_nAgentCRMIStatus, agentRecurrenceData, m_ScheduleRecNetworkDiscovery,
 * AgentProfile and the modified flags carry values from load to save. A group save runs in a
 * background worker, which marshals SetGroupDetails to the UI thread, then saves relay data and
 * finally closes the progress window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace computergroupproperties
{
    public partial class DlgComputerGroupProperties : Form
    {
        /// <summary>
        /// Saves the computer-scope settings, passing group id 0 and an overwrite flag of false to
        /// every write. Credentials are always written first. Each later section is written only
        /// when its change flag is set, or when the profile text differs from the value that was
        /// loaded.
        /// </summary>
        private void SetGeneralDetailsComputer(CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
          
            // The combo's selected index is passed as the authentication type without being
            // converted. The private key file path is passed whether or not that type is chosen.
            UpdateCredentialsArguments arguments = new UpdateCredentialsArguments
            {
                ComputerId = ComputerID,
                GroupId = 0,
                Credentials = new CrmiModuleLib.CredentialClass()
                {
                    Username = edGCCUserName.Text,
                    Password = edGCCPassword.Text
                },
                ShouldOverwriteWhenSettingItem = false,
                SettingsConfig = computerSettingsConfig,
                UseAlternativeAuthentication = cbGCCAuthenticateUsing.Checked,
                AlternativeAuthenticationType = cmbGCCAuthenticate.SelectedIndex,
                KeyFile = edGCCPrivateKeyFile.Text
            };

            // Runs unconditionally, unlike every section below, so credentials are rewritten on
            // each apply.
            UpdateCredentials(arguments);

            // Writes back the CRMI status held in m_nAgentCRMIStatus, which
            // GetAgentStatusDetailsComputer loaded. It then clears the stored agent manager
            // message for this computer by passing empty strings.
            if (AgentStatusChanged)
            {
                GlobalMethods.SetAgentStatusDetails(ComputerID, 0, m_nAgentCRMIStatus, computerSettingsConfig, false);
                GlobalMethods.SetDatabaseAgentManagerMessage(Framework.DBConnection, ComputerID, String.Empty, "");
            }

            // The flag is cleared after the write, so a second apply in the same session skips
            // this write unless the recurrence is edited again.
            if (m_bModifiedAgentRecurrence)
            {
                GlobalMethods.SetAgentScanRecurrenceDetails(ComputerID, 0, agentRecurrenceData, computerSettingsConfig, false);

                m_bModifiedAgentRecurrence = false;
            }
            // After the settings are stored, SendAutoremediationChanged asks the framework to
            // recount agents.
            if (AutoRemediationChanged)
            {
                GlobalMethods.SetAutoRemediationSettings(ComputerID, 0, m_AutoRemediationSettingsComputer, computerSettingsConfig, false);
                SendAutoremediationChanged();
            }

            // AgentProfile holds the profile that was loaded. It is updated before the write, so
            // it always matches what was last saved, and a repeat apply with the same selection
            // writes nothing.
            if (AgentProfile != cmbProfileComputer.Text)
            {
                AgentProfile = cmbProfileComputer.Text;
                GlobalMethods.SetComputerSettingsProfile(ComputerID, 0, AgentProfile, computerSettingsConfig, false);
            }

            // After attributes are applied, the computers tree reloads its attributes so it shows
            // the change. The reload is skipped when no Framework is attached.
            if (AttributesChanged)
            {
                ApplyAttributesChanges(false);
                if (Framework != null)
                {
                    Framework.ComputersTree.ReloadAttributes();
                }
            }

            // The relay choice is saved straight to the database. The two refresh flags are set
            // only when that save reports success.
            if (RelayToUseChanged)
            {
                if (this.RelayData.SaveToDB(computergroupproperties.Relays.RelaysData.SaveLevel.RelayToUse))
                {
                    // When the tree is grouped by relay, a full tree reload is requested.
                    // Otherwise only the client entries are refreshed.
                    if (Framework.ComputersTree.IsRelayGrouping)
                    {
                        RequiresTreeReload = true;
                    }
                    else
                    {
                        RequiresTreeClientsRefresh = true;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the agent-activity label and the notes labels for one computer. It returns true
        /// only when the recurrence lookup succeeds. A failed lookup or an exception returns false
        /// and leaves the "none" text or the previous text in place.
        /// </summary>
        private bool GetComputerAgentActivitySettings(long computerID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            bool bReturn = false;
            try
            {
                string lastAttemptDateText;
                string notes;

                // The out argument writes straight into the agentRecurrenceData field.
                // SetGeneralDetailsComputer later saves that same object when
                // m_bModifiedAgentRecurrence is set.
                if (GlobalMethods.GetAgentReccurenceText(computerID, 0, out lastAttemptDateText, out agentRecurrenceData, out notes, computerSettingsConfig))
                {
                    if (agentRecurrenceData.Enabled)
                    {
                        this.lblASCAAS.Text = String.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, lastAttemptDateText);

                        // The notes label and its caption are hidden or shown as a pair, depending
                        // on whether notes holds any text.
                        if (String.IsNullOrEmpty(notes))
                        {
                            this.lblComputerNotesValue.Visible = false;
                            this.lblComputerNotesField.Visible = false;
                        }
                        else
                        {
                            this.lblComputerNotesValue.Visible = true;
                            this.lblComputerNotesField.Visible = true;
                            this.lblComputerNotesValue.Text = String.Format(Properties.Resources.IDS_AgentStatusComputerNotes, notes);
                        }

                    }
                    else
                    {
                        // A recurrence that exists but is disabled shows the "none" text, hides
                        // the notes and still counts as success.
                        this.lblASCAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;
                        this.lblComputerNotesValue.Visible = false;
                        this.lblComputerNotesField.Visible = false;
                    }
                    bReturn = true;
                }
                else
                {
                    // A failed lookup shows the same display as a disabled recurrence, but bReturn
                    // stays false.
                    this.lblASCAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;
                    this.lblComputerNotesValue.Visible = false;
                    this.lblComputerNotesField.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return bReturn;
        }
        /// <summary>
        /// Combines the database agent status with the CRMI agent status to pick one AgentStatus.
        /// It also sets the status label and enables or disables the deploy, disallow, schedule and
        /// remediation buttons. Both raw statuses are kept in fields for later saves.
        /// </summary>
        private AgentStatus GetAgentStatusDetailsComputer(long computerID, uint nComputerGroupID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            Log.Debug("<<");
            // NotInstalled is the result whenever no branch matches or an exception occurs. For
            // example, a database status of 2 returns NotInstalled and leaves all the controls
            // unchanged.
            AgentStatus agentStatus = AgentStatus.NotInstalled;
            try
            {
                // Database status 0 and -1 are treated the same. The CRMI status is checked
                // against -1, 0 and 1. Together these give six combinations, and each branch below
                // handles one of them.
                m_nAgentDatabaseStatus = GlobalMethods.GetDatabaseAgentStatus(Framework.DBConnection, computerID);
                m_nAgentCRMIStatus = GlobalMethods.GetCRMIAgentStatus(computerID, 0, computerSettingsConfig);

                // With no installation on either side, the agent can be deployed or disallowed,
                // but the schedule and remediation settings are disabled.
                if ((m_nAgentDatabaseStatus == 0 || m_nAgentDatabaseStatus == -1) && m_nAgentCRMIStatus == -1)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_NotInstalled;
                    btnASCADSDeployAgent.Enabled = true;
                    btnASADSDisallowAgentInstall.Enabled = true;
                    btnASCAASChangeSchedule.Enabled = false;
                    btnASCAARSChangeSettings.Enabled = false;

                    agentStatus = AgentStatus.NotInstalled;
                }
                else if ((m_nAgentDatabaseStatus == 0 || m_nAgentDatabaseStatus == -1) && m_nAgentCRMIStatus == 0)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_Disallowed;
                    btnASCADSDeployAgent.Enabled = true;
                    btnASADSDisallowAgentInstall.Enabled = false;
                    btnASCAASChangeSchedule.Enabled = false;
                    btnASCAARSChangeSettings.Enabled = false;

                    agentStatus = AgentStatus.Disallowed;
                }
                else if ((m_nAgentDatabaseStatus == 0 || m_nAgentDatabaseStatus == -1) && m_nAgentCRMIStatus == 1)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_PendingInstall;
                    btnASCADSDeployAgent.Enabled = false;
                    btnASADSDisallowAgentInstall.Enabled = true;
                    btnASCAASChangeSchedule.Enabled = true;
                    btnASCAARSChangeSettings.Enabled = true;

                    agentStatus = AgentStatus.PendingInstall;

                }
                else if (m_nAgentDatabaseStatus == 1 && m_nAgentCRMIStatus == -1)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_Installed;
                    btnASCADSDeployAgent.Enabled = false;
                    btnASADSDisallowAgentInstall.Enabled = true;
                    btnASADSDisallowAgentInstall.Text = Properties.Resources.IDS_UninstallAgent;
                    btnASCAASChangeSchedule.Enabled = true;
                    btnASCAARSChangeSettings.Enabled = true;

                    agentStatus = AgentStatus.Installed;
                }
                else if (m_nAgentDatabaseStatus == 1 && m_nAgentCRMIStatus == 0)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_PendingRemoval;
                    btnASCADSDeployAgent.Enabled = true;
                    btnASADSDisallowAgentInstall.Enabled = false;
                    btnASCAASChangeSchedule.Enabled = false;
                    btnASCAARSChangeSettings.Enabled = false;

                    agentStatus = AgentStatus.PendingRemoval;
                }
                else if (m_nAgentDatabaseStatus == 1 && m_nAgentCRMIStatus == 1)
                {
                    lblASCADSValue.Text = Properties.Resources.IDS_Installed;
                    btnASCADSDeployAgent.Enabled = false;
                    btnASADSDisallowAgentInstall.Enabled = true;
                    btnASADSDisallowAgentInstall.Text = Properties.Resources.IDS_UninstallAgent;
                    btnASCAASChangeSchedule.Enabled = true;
                    btnASCAARSChangeSettings.Enabled = true;

                    agentStatus = AgentStatus.Installed;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
            return agentStatus;
        }
        /// <summary>
        /// Reads the group row and maps its numeric type to GroupType and a display label. It then
        /// loads the group credentials and the auto-remediation state. An empty group name, from a
        /// missing row or a failed query, skips all of this and leaves the earlier values in place.
        /// </summary>
        private void GetGeneralDetailsGroup(uint nGroupID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            Log.Debug("<<");
            try
            {

                string groupName;
                string groupValue;
                int groupType;

                GetGroupInfo(nGroupID, out groupName, out groupValue, out groupType);

                if (!String.IsNullOrEmpty(groupName))
                {
                    // A type value that matches no case leaves GroupType and the type text
                    // unchanged. The code below still runs using the previous GroupType.
                    switch ((ComputerGroupType)groupType)
                    {
                        case ComputerGroupType.Domain:
                            {
                                this.GroupType = ComputerGroupType.Domain;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeDomain;
                                break;
                            }
                        case ComputerGroupType.OrganizationalUnit:
                            {
                                this.GroupType = ComputerGroupType.OrganizationalUnit;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeOU;
                                break;
                            }
                        case ComputerGroupType.Workgroup:
                            {
                                this.GroupType = ComputerGroupType.Workgroup;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeWorkgroup;
                                break;
                            }
                        case ComputerGroupType.AutomaticAttribute:
                            {
                                this.GroupType = ComputerGroupType.AutomaticAttribute;
                                // Automatic attribute groups show the relay label when the tree is
                                // grouped by relay, and the attribute label otherwise.
                                if (Framework.ComputersTree.IsRelayGrouping)
                                {
                                    this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeRelay;
                                }
                                else
                                {
                                    this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeAttribute;
                                }
                                break;
                            }
                        case ComputerGroupType.CustomAttribute:
                            {
                                this.GroupType = ComputerGroupType.CustomAttribute;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeAttribute;
                                break;
                            }
                        case ComputerGroupType.AutomaticAttributeMobileDevices:
                            {
                                this.GroupType = ComputerGroupType.AutomaticAttributeMobileDevices;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeAttribute;
                                // Only this kind also writes into the computer-type box of the
                                // computer section.
                                this.edGCDCComputerType.Text = Properties.Resources.IDS_GroupTypeAttribute;
                                break;
                            }
                        case ComputerGroupType.CustomAttributeMobileDevices:
                            {
                                this.GroupType = ComputerGroupType.CustomAttributeMobileDevices;
                                this.edGGGroupType.Text = Properties.Resources.IDS_GroupTypeAttribute;
                                break;
                            }
                    }
                    // The two mobile-device attribute kinds set computerType to 2. Every other
                    // kind sets it to 0.
                    if (this.GroupType == ComputerGroupType.AutomaticAttributeMobileDevices || this.GroupType == ComputerGroupType.CustomAttributeMobileDevices)
                    {
                        computerType = 2;
                    }
                    else
                    {
                        computerType = 0;
                    }

                    GroupName = groupName;
                    GroupValue = groupValue;

                    // Opens the shared config object at group scope before reading credentials.
                    // The same object is then passed to the auto-remediation lookup.
                    GetGroupCredentials(nGroupID, computerSettingsConfig);

                    if (GlobalMethods.GetAutoRemediationStatus(0, nGroupID, computerSettingsConfig))
                    {
                        this.lblASGAARSValue.Text = Properties.Resources.IDS_ON;
                    }
                    else
                    {
                        this.lblASGAARSValue.Text = Properties.Resources.IDS_OFF;
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        /// <summary>
        /// Runs a parameterised query for one group and returns the Name, Data and Type of the
        /// first row. The out values start as empty strings and 0, so callers get those when no row
        /// comes back or when the query throws.
        /// </summary>
        private void GetGroupInfo(uint groupID, out string groupName, out string groupData, out int groupType)
        {
            Log.Debug("<<");
            groupName = String.Empty;
            groupData = String.Empty;
            groupType = 0;
            try
            {
                OleDbParameter groupIDParam = Framework.DBConnection.CreateOleDBParameter("@paramGroupID", DbType.Int32, groupID, 0);
                System.Data.DataSet ds = Framework.DBConnection.GetDataSet(Properties.InternalStrings.SQL_GetGroupName, new OleDbParameter[] { groupIDParam });
                if (ds.Tables[0].Rows.Count > 0)
                {
                    groupName = ds.Tables[0].Rows[0]["Name"].ToString();
                    groupData = ds.Tables[0].Rows[0]["Data"].ToString();
                    // A DBNull Type converts to an empty string, and TryParse then leaves
                    // groupType at 0 instead of throwing.
                    Int32.TryParse(ds.Tables[0].Rows[0]["Type"].ToString(), out groupType);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        /// <summary>
        /// Fills the group credential controls from the config object after opening it for this
        /// group. A positive parent id means the credentials are inherited, and this path shows the
        /// parent's name. Otherwise the group's own LogonType decides what is shown.
        /// </summary>
        private void GetGroupCredentials(uint nGroupID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(0, nGroupID, false, false);

            uint parentObjectID;
            string parentObjectName;
            computerSettingsConfig.GetParentFromWhomTheLastItemWasInherited(out parentObjectID, out parentObjectName);
            // The inherited path fills the user name and password for display, but leaves "use
            // these credentials" unchecked.
            if (parentObjectID > 0)
            {
                lblCredentilsGroupStatusValue.Text = String.Format(Properties.Resources.IDS_ParentCredentialsDefined, parentObjectName);
                switch ((LogOnType)computerSettingsConfig.LogonType)
                {
                    case LogOnType.Password:
                        {
                            this.cmbGGCAuthenticate.SelectedIndex = 0;
                            break;
                        }
                    case LogOnType.PrivateKey:
                        {
                            this.cmbGGCAuthenticate.SelectedIndex = 1;
                            break;
                        }
                    // An inherited logon type other than password or private key changes the label
                    // to "no credentials". The user name and password below are still filled in.
                    default:
                        {
                            this.cbGGCAuthenticateUsing.Checked = false;
                            lblCredentilsGroupStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                            break;
                        }
                }

                this.edGGCUserName.Text = computerSettingsConfig.LogonUsername;
                this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                this.cbGGCAuthenticateUsing.Checked = false;
                // Setting Checked to the value it already has raises no CheckedChanged event.
                // Calling the handler directly makes its effect apply anyway. It gets null for
                // both arguments, so the handler must not use them.
                cbGGCAuthenticateUsing_CheckedChanged(null, null);
            }
            else
            {
                // LogonType 0 means the group defines no credentials of its own.
                if (computerSettingsConfig.LogonType == 0)
                {
                    this.cbGGCAuthenticateUsing.Checked = false;
                    lblCredentilsGroupStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                }
                else
                {
                    lblCredentilsGroupStatusValue.Text = Properties.Resources.IDS_CredentialsDefined;
                    // A type of its own, other than 0, checks the box before the switch. The
                    // default branch unchecks it again for unknown types.
                    this.cbGGCAuthenticateUsing.Checked = true;

                    switch ((LogOnType)computerSettingsConfig.LogonType)
                    {
                        case LogOnType.Password:
                            {
                                this.cmbGGCAuthenticate.SelectedIndex = 0;
                                this.edGGCUserName.Text = computerSettingsConfig.LogonUsername;
                                this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                                break;
                            }
                        case LogOnType.PrivateKey:
                            {
                                this.cmbGGCAuthenticate.SelectedIndex = 1;
                                this.edGGCUserName.Text = computerSettingsConfig.LogonUsername;
                                // When no key file is stored, the decoded LogonData1 value is
                                // shown as the key file path. When a key file is stored, the
                                // decoded LogonData1 value goes into the password box instead.
                                string keyFile = computerSettingsConfig.LogonKeyFile;
                                if (string.IsNullOrEmpty(keyFile))
                                {
                                    keyFile = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                                }
                                else
                                {
                                    this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                                }
                                this.edGGCPrivateKeyFile.Text = keyFile;
                                break;
                            }
                        default:
                            {
                                this.cbGGCAuthenticateUsing.Checked = false;
                                lblCredentilsGroupStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the Installed column of the first row of a query that takes no parameters. It
        /// returns 0 when there are no rows, when the value is not numeric (Convert.ToInt32
        /// throws), or when the query fails.
        /// </summary>
        private int GetInstalledAgentComputerCount()
        {
            Log.Debug("<<");
            int installed = 0;
            try
            {
                System.Data.DataSet ds = Framework.DBConnection.GetDataSet(Properties.InternalStrings.SQL_GroupInstalledAgentsSQL, new OleDbParameter[0]);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    installed = Convert.ToInt32(ds.Tables[0].Rows[0]["Installed"].ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
            return installed;
        }
        /// <summary>
        /// Loads the group-scope CRMI status into the same m_nAgentCRMIStatus field that the
        /// computer path uses. SetGroupDetails writes this value back. The method also fills the
        /// installed-agent count, the recurrence text and the inherited notes.
        /// </summary>
        private void GetAgentStatusDetailsGroup(uint nGroupID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            Log.Debug("<<");
            try
            {
                m_nAgentCRMIStatus = GlobalMethods.GetCRMIAgentStatus(0, nGroupID, computerSettingsConfig);
                lblASGADSAgentInstalledOnValue.Text = String.Format(Properties.Resources.IDS_ComputersCount, GetInstalledAgentComputerCount());

                // Status -1 or 0 shows the group as disabled. Any other value, such as 1, shows it
                // as enabled.
                if (m_nAgentCRMIStatus == -1 || m_nAgentCRMIStatus == 0)
                {
                    lblASGStatusValue.Text = Properties.Resources.IDS_Disabled;
                    btnGroupEnableAgentsDeployment.Enabled = true;
                }
                else
                {
                    lblASGStatusValue.Text = Properties.Resources.IDS_Enabled;
                    btnGroupEnableAgentsDeployment.Enabled = false;
                    // Only the enabled branch changes the remove-agents button. The disabled
                    // branch leaves it as it was.
                    btnGroupRemoveAgents.Enabled = true;
                }
                string lastAttemptDateText;
                string notes;
                if (GlobalMethods.GetAgentReccurenceText(0, nGroupID, out lastAttemptDateText, out agentRecurrenceData, out notes, computerSettingsConfig))
                {
                    if (agentRecurrenceData.Enabled)
                    {
                        this.lblASGAAS.Text = String.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, lastAttemptDateText);
                    }
                    else
                    {
                        // A disabled recurrence shows the raw last-attempt text instead of the
                        // formatted recurrence text.
                        this.lblASGAAS.Text = lastAttemptDateText;
                    }

                    if (String.IsNullOrEmpty(notes))
                    {
                        this.lblAgentStatusGroupNotesValue2.Visible = false;
                        this.lblAgentStatusGroupNotesField.Visible = false;
                    }
                    else
                    {
                        this.lblAgentStatusGroupNotesValue2.Text = String.Format(Properties.Resources.IDS_AgentStatusGroupNotes2, notes);
                    }
                }
                else
                {
                    this.lblASGAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;
                }

                // The out parameter notes is always assigned by the call above, even when the
                // lookup fails. This final check decides visibility and replaces any notes text
                // set above with the parent-inheritance wording.
                if (String.IsNullOrEmpty(notes))
                {
                    this.lblAgentStatusGroupNotesValue2.Visible = false;
                    this.lblAgentStatusGroupNotesField.Visible = false;
                }
                else
                {
                    this.lblAgentStatusGroupNotesValue2.Visible = true;
                    this.lblAgentStatusGroupNotesValue2.Text = String.Format(Properties.Resources.IDS_ParentAgentDeploymentInherited, notes);
                    this.lblAgentStatusGroupNotesField.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        /// <summary>
        /// Loads every group section in a fixed order. GetGeneralDetailsGroup must run first,
        /// because it sets GroupType, which the OU check below reads. Network discovery is loaded
        /// only when the tree uses its default grouping. Scanning profiles must be in the combo
        /// before the saved profile can be selected.
        /// </summary>
        private void GetGroupDetails(uint nGroupID, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            Log.Debug("<<");
            try
            {
                GetGeneralDetailsGroup(nGroupID, computerSettingsConfig);
                GetAgentStatusDetailsGroup(nGroupID, computerSettingsConfig);
                if (this.GroupType == ComputerGroupType.OrganizationalUnit)
                {
                    scanOU_checkBox.Checked = GlobalMethods.GetOURecursiveScan(0, nGroupID, computerSettingsConfig);
                }

                if (Framework.ComputersTree.IsDefaultGrouping)
                {
                    string lastAttemptDateTextNetworkDiscovery;
                    string parentNetworkDiscoveryName;
                    if (GlobalMethods.GetNetworkDiscoveryDetailsGroup(nGroupID, out lastAttemptDateTextNetworkDiscovery, out m_ScheduleRecNetworkDiscovery, out parentNetworkDiscoveryName, computerSettingsConfig))
                    {
                        // A missing schedule or a disabled one leaves automatic discovery
                        // unchecked.
                        if (m_ScheduleRecNetworkDiscovery == null || !m_ScheduleRecNetworkDiscovery.Enabled)
                        {
                            this.cbNDGNDCCheckAutomatically.Checked = false;
                        }
                        else
                        {
                            this.cbNDGNDCCheckAutomatically.Checked = true;
                        }
                        if (m_ScheduleRecNetworkDiscovery != null)
                        {
                            HubBetweenProducts.RecurrenceDataParser recurrenceParser = new HubBetweenProducts.RecurrenceDataParser();
                            // An unset DateTime.MinValue converts to an OLE date of 0, so the
                            // next-occurrence label is hidden until a real date has been computed.
                            if (m_ScheduleRecNetworkDiscovery.GetNextOccurrence().ToOADate() > 1)
                            {
                                lblNextOccurrence.Visible = true;
                                lblNextOccurrence.Text = String.Format(Properties.Resources.IDS_NextOccurrence, m_ScheduleRecNetworkDiscovery.GetNextOccurrence());
                            }
                            else
                            {
                                lblNextOccurrence.Visible = false;
                            }
                            // The three discovery note labels are shown whenever a schedule object
                            // exists, even a disabled one.
                            lblNoteNetworkDiscovery.Visible = true;
                            lblNewlyComputersDiscovery.Visible = true;
                            lblUseActionCenterDiscovery.Visible = true;
                        }
                        else
                        {
                            lblNextOccurrence.Visible = false;
                            lblNoteNetworkDiscovery.Visible = false;
                            lblNewlyComputersDiscovery.Visible = false;
                            lblUseActionCenterDiscovery.Visible = false;
                        }


                        this.lblNDGNDCDescription.Text = String.Format(Properties.Resources.IDS_NetworkDiscoveryRecurrence, lastAttemptDateTextNetworkDiscovery);
                    }
                    else
                    {
                        this.cbNDGNDCCheckAutomatically.Checked = false;
                        this.lblNDGNDCDescription.Text = Properties.Resources.IDS_RECURRENCE_NONE;
                    }



                    // The out parameter parentNetworkDiscoveryName is assigned even when the
                    // lookup fails. An empty name hides the inheritance label.
                    if (String.IsNullOrEmpty(parentNetworkDiscoveryName))
                    {
                        this.lblNetworkDiscoveryParentInherited.Visible = false;
                    }
                    else
                    {
                        this.lblNetworkDiscoveryParentInherited.Text = String.Format(Properties.Resources.IDS_ParentNetworkDiscoveryInherited, parentNetworkDiscoveryName);
                        this.lblNetworkDiscoveryParentInherited.Visible = true;
                    }
                }

                LoadScanningProfiles(cmbProfileGroup);
                AgentProfile = GlobalMethods.GetComputerSettingsProfile(0, nGroupID, computerSettingsConfig);
                // With no stored profile, the Full Scan entry is selected and AgentProfile is set
                // to the combo text. SetGroupDetails therefore sees no change unless the user
                // picks another profile.
                if (string.IsNullOrEmpty(AgentProfile))
                {
                    cmbProfileGroup.SelectedIndex = cmbProfileGroup.Items.IndexOf(Properties.Resources.IDS_FullScan);
                    AgentProfile = cmbProfileGroup.Text;
                }
                else
                {
                    // A stored name that is not in the list makes IndexOf return -1, and the combo
                    // then shows no selection.
                    cmbProfileGroup.SelectedIndex = cmbProfileGroup.Items.IndexOf(AgentProfile);
                }

                GetComputerGrouppingAttributesFromDatabase(nGroupID, 0);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        /// <summary>
        /// Checks the group credential fields only when "use these credentials" is checked. Index 0
        /// (password) needs a user name. Index 1 (private key) needs a user name and then a key
        /// file. Only the first missing field is reported. Any other index passes, and so does an
        /// exception, because bReturn starts as true.
        /// </summary>
        private bool ValidateGroupCredentials()
        {
            bool bReturn = true;
            try
            {
                if (cbGGCAuthenticateUsing.Checked)
                {
                    switch (cmbGGCAuthenticate.SelectedIndex)
                    {
                        case 0:
                            {
                                if (String.IsNullOrEmpty(edGGCUserName.Text))
                                {
                                    MessageBox.Show(Properties.Resources.IDS_UserNameError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bReturn = false;
                                }
                                break;
                            }
                        case 1:
                            {
                                if (String.IsNullOrEmpty(edGGCUserName.Text))
                                {
                                    MessageBox.Show(Properties.Resources.IDS_UserNameError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bReturn = false;
                                }
                                else if (String.IsNullOrEmpty(edGGCPrivateKeyFile.Text))
                                {
                                    MessageBox.Show(Properties.Resources.IDS_ValidPrivateFile, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bReturn = false;
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return bReturn;
        }
        /// <summary>
        /// Saves every group-scope section, passing shouldOverwriteWhenSettingItem to each write.
        /// It reads controls, so the worker calls it through Invoke. Unlike the computer path, the
        /// OU recursive-scan setting is written on every apply for OU groups, and relay data is
        /// saved by the worker after this returns.
        /// </summary>
        private void SetGroupDetails(uint nGroupID, bool shouldOverwriteWhenSettingItem, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {

            try
            {
                
                UpdateCredentialsArguments arguments = new UpdateCredentialsArguments
                {
                    ComputerId = 0,
                    GroupId = nGroupID,
                    Credentials = new CrmiModuleLib.CredentialClass()
                    {
                        Username = edGGCUserName.Text,
                        Password = edGGCPassword.Text
                    },
                    ShouldOverwriteWhenSettingItem = shouldOverwriteWhenSettingItem,
                    SettingsConfig = computerSettingsConfig,
                    UseAlternativeAuthentication = cbGGCAuthenticateUsing.Checked,
                    AlternativeAuthenticationType = cmbGGCAuthenticate.SelectedIndex,
                    KeyFile = edGGCPrivateKeyFile.Text
                };

                UpdateCredentials(arguments);

                // Both recurrence flags are cleared once their write is done, so only edits made
                // after that point are saved again.
                if (m_bModifiedAgentRecurrence)
                {

                    GlobalMethods.SetAgentScanRecurrenceDetails(0, nGroupID, agentRecurrenceData, computerSettingsConfig, shouldOverwriteWhenSettingItem);
                    m_bModifiedAgentRecurrence = false;
                }

                if (m_bModifiedNetworkDiscoveryRecurrence)
                {
                    GlobalMethods.SetNetworkDiscoveryRecurrenceDetails(nGroupID, m_ScheduleRecNetworkDiscovery, computerSettingsConfig, shouldOverwriteWhenSettingItem);
                    m_bModifiedNetworkDiscoveryRecurrence = false;
                }
                if (AutoRemediationChanged)
                {
                    GlobalMethods.SetAutoRemediationSettings(0, nGroupID, m_AutoRemediationSettingsComputer, computerSettingsConfig, shouldOverwriteWhenSettingItem);
                    SendAutoremediationChanged();
                }
                if (AgentStatusChanged)
                {

                    // Writes the status loaded by GetAgentStatusDetailsGroup, or whatever value
                    // the field holds when the apply runs.
                    GlobalMethods.SetAgentStatusDetails(0, nGroupID, m_nAgentCRMIStatus, computerSettingsConfig, shouldOverwriteWhenSettingItem);
                }

                if (AgentProfile != cmbProfileGroup.Text)
                {
                    AgentProfile = cmbProfileGroup.Text;
                    GlobalMethods.SetComputerSettingsProfile(0, nGroupID, AgentProfile, computerSettingsConfig, shouldOverwriteWhenSettingItem);
                }

                if (AttributesChanged)
                {
                    ApplyAttributesChanges(shouldOverwriteWhenSettingItem);
                    Framework.ComputersTree.ReloadAttributes();
                }

                if (this.GroupType == ComputerGroupType.OrganizationalUnit)
                {
                    GlobalMethods.SetOURecursiveScan(0, nGroupID, scanOU_checkBox.Checked, computerSettingsConfig, Framework.DBConnection, shouldOverwriteWhenSettingItem);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }
        /// <summary>
        /// Runs on the worker thread. Each apply uses a fresh config object. e.Argument must be a
        /// bool, the overwrite flag, or the cast throws. Invoke blocks until SetGroupDetails
        /// finishes on the UI thread, so the relay save below always comes after the settings
        /// writes.
        /// </summary>
        private void workerApplyGroupSettings_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CrmiModuleLib.ComputerSettingsConfig newComputerSettingsConfig = new CrmiModuleLib.ComputerSettingsConfigClass();

            this.Invoke(new Action(() => SetGroupDetails(computerGroupID, (bool)e.Argument, newComputerSettingsConfig)));

            // The relay save and the refresh-flag logic match the computer path, but here they run
            // on the worker thread.
            if (this.RelayData.SaveToDB(computergroupproperties.Relays.RelaysData.SaveLevel.RelayToUse))
            {
                if (Framework.ComputersTree.IsRelayGrouping)
                {
                    RequiresTreeReload = true;
                }
                else
                {
                    RequiresTreeClientsRefresh = true;
                }
            }
        }
        /// <summary>
        /// Closes the progress window when the worker ends, whether or not DoWork threw.
        /// </summary>
        private void workerApplyGroupSettings_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            m_ThreadProgress.Close();
        }
        /// <summary>
        /// Asks the framework to send a RecountAgents request to the remediation jobs module.
        /// Nothing is sent when no Framework is attached, and failures are only logged.
        /// </summary>
        private void SendAutoremediationChanged()
        {
            try
            {
                if (Framework != null)
                {
                    // The send is marshalled through Invoke so it runs on the UI thread whichever
                    // thread reaches this method. Invoke blocks the caller until the request has
                    // been sent.
                    this.Invoke(new Action(() =>
                    {
                        Framework.SendRequest("computergroupproperties",
                                          ManagedCoreOP.Utils.Mod_Action_Remediate_RemediationJobs.Path,
                                          "RecountAgents",
                                          false, false, null);
                    }));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Reports whether listAttributes holds an attribute with this name, comparing with ToLower
        /// on both sides so case is ignored. Example: "Location" matches "location". A null
        /// argument or a null stored name throws, which is caught and returns false.
        /// </summary>
        public bool AttributeExistsDelete(string attributeName)
        {
            bool bReturn = false;
            try
            {
                bReturn = listAttributes.Find(p => p.Name.ToLower() == attributeName.ToLower()) != null;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return bReturn;
        }
        /// <summary>
        /// Appends one attribute built from the current group, taken as not inherited and with no
        /// pending edit operation. Name comes from GroupValue and Value from GroupName. The list is
        /// not checked for an existing entry first.
        /// </summary>
        private void AddCustomAttributeForAttributeGroup()
        {
            try
            {
                ComputerGrouppingAttribute grouppingAttribute = new ComputerGrouppingAttribute()
                {
                    ComputerID = ComputerID,
                    GroupID = (int)computerGroupID,
                    EditOperation = GroupingAttributeOperation.NA,

                    Name = GroupValue,
                    Value = GroupName,
                    Inherited = false,
                    InheritedFrom = "",
                    InheritedText = Properties.Resources.IDS_No
                };

                listAttributes.Add(grouppingAttribute);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
   }
}
