/*
 * Edits automated audit settings across three tabs: a network discovery schedule with a pair of
 * radio buttons, an audit schedule with a scan profile, and auto-remediation check boxes with
 * their deployment options. Values come in through internal fields, which
 * GetDefaultComputerGroupDetails pushes into the controls. Control events then raise the
 * m_bModified* flags, and that method clears the two schedule flags last so its own loading is not
 * counted. When shown, the dialog fills the profile list from the snapshot and asks Framework
 * about unapproved patch deployments. On OK, FormClosing copies modified schedules and the profile
 * back. The check boxes reach m_AutoRemediationSettingsComputer only through
 * SetAutoRemediationSettings, and DeployOpt only through the options dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.IO;

using gfianpdp;
using manageagents.Properties;
using GFIWebHelp;
using CommonUtils.Recurrency;
using NorveRio;
using LSNotifier;
using NameResolverLib;
using encryptionutil;
using Lsapi;
using System.Security;
using computergroupproperties;

namespace manageagents
{
    /// <summary>
    /// Settings dialog for automated auditing. The caller fills the internal fields and calls
    /// GetDefaultComputerGroupDetails before showing it. After OK, the caller reads the fields
    /// back, checking the m_bModified* flags to see what changed.
    /// </summary>
    public class dlgAutomatedAuditProperties : Form
    {
        private const int IDN_WarnUser_None = 0;
        private const int IDN_WarnUser_Only = 1;
        private const int IDN_WarnUser_AndWait = 2;

        private const int IDN_RSD_DoNot = 0;
        private const int IDN_RSD_Reboot = 1;
        private const int IDN_RSD_UserReboot = 2;
        private const int IDN_RSD_ShutDown = 3;

        #region Member variables
        /// <summary>
        /// Set by ScheduleDiscovery_Changed and cleared at the end of
        /// GetDefaultComputerGroupDetails. FormClosing reads it to decide whether the discovery
        /// schedule is copied back on OK.
        /// </summary>
        internal bool m_bModifiedNetworkDiscoveryRecurrence = false;
        /// <summary>
        /// Holds the caller's discovery schedule, which is loaded into ScheduleDiscovery. It is
        /// replaced by the control's settings on OK only when the matching modified flag is set.
        /// </summary>
        internal RecurrenceData m_ScheduleRecNetworkDiscovery;
        internal uint g_nDefaultComputerGroupID;

        /// <summary>
        /// Written only by rbAO2rb1_CheckedChanged. m_nAgentCRMIStatus becomes 1 while rbAO2rb1 is
        /// checked and 0 otherwise.
        /// </summary>
        internal bool m_bModifiedAgentStatus = false;
        internal int m_nAgentCRMIStatus;

        /// <summary>
        /// The audit schedule, handled like the discovery schedule but guarded by
        /// m_bModifiedAgentRecurrence.
        /// </summary>
        internal RecurrenceData m_ScheduleRecComputer;
        internal bool m_bModifiedAgentRecurrence = false;

        /// <summary>
        /// Created empty in the constructor, so the fill and write-back methods have an object even
        /// if the caller never assigns one. A caller-supplied object must be in place before
        /// GetDefaultComputerGroupDetails runs.
        /// </summary>
        internal AutoRemediationSettings m_AutoRemediationSettingsComputer;

        /// <summary>
        /// m_bModifiedAutoRemediation is set by any check box toggle or by an options dialog OK
        /// that reports changes. m_bModifiedAutoRemediationOptions mirrors only the most recent
        /// options dialog OK.
        /// </summary>
        internal bool m_bModifiedAutoRemediation = false;
        internal bool m_bModifiedAutoRemediationOptions = false;

        internal int m_nAutoUninstallDays = 60;

        /// <summary>
        /// Read by GetDefaultComputerGroupDetails to pick the radio button. The rbAO2rb1 handler
        /// then rewrites it, so after loading it tracks rbAO2rb1.
        /// </summary>
        internal bool m_bAgentStatusGroup = false;

        internal int m_nCommunicationPort = 1070;

        internal bool m_bLAGAutoRemediationStatus;

        internal bool m_bModifiedAutoFix = false;

        /// <summary>
        /// Loaded once in the constructor and used only to fill the {0} placeholder of
        /// lblGeneralDescription.
        /// </summary>
        private string g_strBrandingShortName;
        #endregion Members

        public dlgAutomatedAuditProperties()
        {
            // Controls must exist before the two recurrence controls are initialised and the
            // description label is formatted.
            this.InitializeComponent();
            ScheduleDiscovery.Init(false, false, Resources.IDS_RunNetworkDiscovery);
            ScheduleAudit.Init(false, false, Resources.IDS_RunAudit);
            m_AutoRemediationSettingsComputer = new AutoRemediationSettings();
            g_strBrandingShortName = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)(LsapiDotnet.BrandingLsapi.BRANDING_STRING.BRANDING_PRODUCTSHORTNAME));

            // The label text from resources is used as a format string; its {0} receives the
            // branding short name.
            lblGeneralDescription.Text = string.Format(lblGeneralDescription.Text, g_strBrandingShortName);
        }

        /// <summary>
        /// Dereferenced by CheckUnapprovedPatches each time the dialog is shown. If it is null, the
        /// resulting exception is caught and logged there, and the warning box keeps its designer
        /// visibility.
        /// </summary>
        internal CalvaTro.IFramework Framework { get; set; } 

        /// <summary>
        /// Asks the framework whether unapproved patches are still being deployed and shows the
        /// warning box only if so. On any failure, including a reply that is not a bool, the error
        /// is logged and the box keeps its current visibility.
        /// </summary>
        private void CheckUnapprovedPatches()
        {
            try
            {
                bool bUnapprovedPatchesRunning = false;
                //check if unapproved patches are running in machines under this group
                bUnapprovedPatchesRunning = (bool)Framework.SendRequest("AutoRemediationSettings",
                                    ManagedCoreOP.Utils.Mod_Config_RemediationDeployments.Path,
                                    "CheckUnapprovedPatches",
                                    false,
                                    null);

                // A true reply shows the warning group and a false reply hides it, so a repeated
                // check can also hide it again.
                gbPatchUnapproved.Visible = bUnapprovedPatchesRunning;
            }
            catch (Exception ex)
            { 
                GFILog.LogError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Only rbAO2rb1 is wired to this handler, so picking rbAO2rb2 arrives here as rbAO2rb1
        /// being unchecked. It fires for code that sets Checked as well as for clicks, so loading
        /// the settings can mark the agent status as modified.
        /// </summary>
        private void rbAO2rb1_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches set the modified flag. Any actual change of rbAO2rb1, whether in code
            // or by the user, therefore counts as an edit.
            if (rbAO2rb1.Checked)
            {
                m_bModifiedAgentStatus = true;
                m_nAgentCRMIStatus = 1;
                m_bAgentStatusGroup = true;
            }
            else
            {
                m_bModifiedAgentStatus = true;
                m_nAgentCRMIStatus = 0;
                m_bAgentStatusGroup = false;
            }

        }

        /// <summary>
        /// Gets the Auto remediation settings from snapshot for the group
        /// </summary>
        /// <param name="nComputerID"></param>
        /// <param name="nGroupID"></param>
        /// <returns></returns>
        private AutoRemediationSettings GetAutoRemediationSettings(uint nComputerID, uint nGroupID)
        {
            GFILog.LogInfo(Utils.LogStart);

            // Created before the try so that a result is always returned. An exception partway
            // through returns whatever fields were filled by then.
            AutoRemediationSettings settings = new AutoRemediationSettings();
            try
            {
                CRMIMODULELib.ComputerSettingsConfig ComputerSettingsConnection = new CRMIMODULELib.ComputerSettingsConfig();
                // Opens the settings store for the given computer and group. The
                // SP_AUTO_REMEDIATION section is read first, then SP_AUTO_REMEDIATION_OPTIONS.
                ComputerSettingsConnection.Open(nComputerID, nGroupID, false,false);

                //for autofix
                string sSettingValue = "";
                string sSettingValue2 = "";
                string sSettingValue3 = "";

                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_AUTODEPLOYPATCHES, ref sSettingValue);
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_AUTODEPLOYSERVICEPACKS, ref sSettingValue2);
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_AUTOUNINSTALLAPPLICATIONS, ref sSettingValue3);

                // Empty or "0" means off and "1" means on. Any other text leaves the value that
                // new AutoRemediationSettings() gave it. The service pack and uninstall flags
                // below differ: any non-empty value other than "0" turns them on.
                if (string.IsNullOrEmpty(sSettingValue) || sSettingValue == "0")
                {
                    settings.AutoDeployPatches = false;
                }
                else if (sSettingValue == "1")
                {
                    settings.AutoDeployPatches = true;
                }

                if (string.IsNullOrEmpty(sSettingValue2) || sSettingValue2 == "0")
                {
                    settings.AutoDeployServicePacks = false;
                }
                else
                {
                    settings.AutoDeployServicePacks = true;
                }

                if (string.IsNullOrEmpty(sSettingValue3) || sSettingValue3 == "0")
                {
                    settings.AutoUnistallApps = false;
                }
                else
                {
                    settings.AutoUnistallApps = true;
                }

                //for deploy options
                string strWarnUser = "";
                string strCustomShare = "";
                string strReboot = "";

                // Example: "2" gives WarnUser 2, and an empty value gives 0.
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_WARN_USER, ref strWarnUser);
                if (string.IsNullOrEmpty(strWarnUser))
                {
                    settings.DeployOpt.WarnUser = 0;
                }
                else
                {
                    // Convert.ToInt32 throws on non-numeric text. The catch at the end then skips
                    // every later read, so the remaining options keep their constructor values.
                    settings.DeployOpt.WarnUser = Convert.ToInt32(strWarnUser);
                }

                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_CUSTOM_SHARE, ref strCustomShare);
                // Copied as read, so an empty share name stays an empty string.
                settings.DeployOpt.CustomShare = strCustomShare;

                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_REBOOT_SHUTDOWN, ref strReboot);
                // Same parsing as WarnUser. For example, "3" gives 3 and an empty value gives 0.
                if (string.IsNullOrEmpty(strReboot))
                {
                    settings.DeployOpt.RebootAndShutdown = 0;
                }
                else
                {
                    settings.DeployOpt.RebootAndShutdown = Convert.ToInt32(strReboot);
                }


                string strDeleteFiles = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_DELETE_FILES, ref strDeleteFiles);

                // Same three-way rule as AutoDeployPatches. A value such as "2" leaves DeleteFiles
                // as constructed.
                if (string.IsNullOrEmpty(strDeleteFiles) || strDeleteFiles == "0")
                {
                    settings.DeployOpt.DeleteFiles = false;
                }
                else if (strDeleteFiles == "1")
                {
                    settings.DeployOpt.DeleteFiles = true;
                }

                string strThreadCount = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_THREAD_COUNT, ref strThreadCount);
                // Empty or "0" both fall back to Utils.DEFAULT_THREAD_COUNT, so a stored count of
                // zero can never be loaded. The timeout below follows the same rule.
                if (string.IsNullOrEmpty(strThreadCount) || strThreadCount == "0")
                {
                    settings.DeployOpt.ThreadCount = Utils.DEFAULT_THREAD_COUNT;
                }
                else
                {
                    // Only empty and "0" are replaced. For example, "8" gives 8, and "-1" passes
                    // through unchanged as -1.
                    settings.DeployOpt.ThreadCount = Convert.ToInt32(strThreadCount);
                }

                string strTimeout = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_TIMEOUT, ref strTimeout);
                if (string.IsNullOrEmpty(strTimeout) || strTimeout == "0")
                {
                    settings.DeployOpt.Timeout = Utils.DEFAULT_TIMEOUT;
                }
                else
                {
                    settings.DeployOpt.Timeout = Convert.ToInt32(strTimeout);
                }


                string Data3 = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_DATA3, ref Data3);
                // Stored values go through GlobalMethods.GetAuthenticatePassword only when
                // present; an empty value leaves DeployOpt.Data3 as constructed.
                if (!string.IsNullOrEmpty(Data3))
                {
                    Data3 = GlobalMethods.GetAuthenticatePassword(Data3);
                    settings.DeployOpt.Data3 = Data3;
                }

                string Data4 = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_DATA4, ref Data4);
                if (!string.IsNullOrEmpty(Data4))
                {
                    Data4 = GlobalMethods.GetAuthenticatePassword(Data4);
                    settings.DeployOpt.Data4 = Data4;
                }

                string strDeployNames = "";
                ComputerSettingsConnection.GetItem(Ctl_Config_RequiredAdditionalSettings.SP_AUTO_REMEDIATION_OPTIONS, Ctl_Config_RequiredAdditionalSettings.SP_CONFIG_DEPLOY_WITH_ORIGINAL_NAMES, ref strDeployNames);

                // Same three-way rule as DeleteFiles: only "0", empty or "1" change the
                // constructed value.
                if (string.IsNullOrEmpty(strDeployNames) || strDeployNames == "0")
                {
                    settings.DeployOpt.DeployWithOriginalNames = false;
                }
                else if (strDeployNames == "1")
                {
                    settings.DeployOpt.DeployWithOriginalNames = true;
                }

            }
            catch (Exception ex)
            {
                // Logged with the Utils.LogException prefix. The end marker below is still
                // written, so each start entry gets a matching end.
                GFILog.LogError (Utils.LogException + ex.Message);
            }
            GFILog.LogInfo(Utils.LogEnd);
            return settings;
        }

        /// <summary>
        /// This method fills the fields with default computer group settings.
        /// </summary>
        internal void GetDefaultComputerGroupDetails()
        {
              // Checking rbAO2rb2 unchecks rbAO2rb1, so its handler runs and sets
              // m_bModifiedAgentStatus.
              if (m_bAgentStatusGroup)
              {
                  // rbAO2rb1 is already checked by the designer, so on a fresh dialog this
                  // assignment changes nothing. The handler does not run, and m_nAgentCRMIStatus
                  // keeps the caller's value.
                  rbAO2rb1.Checked = true;
              }
              else
              {
                  rbAO2rb2.Checked = true;
              }

              // Ticking or clearing the check boxes here fires
              // chkAutoDeployPatches_CheckedChanged. That sets m_bModifiedAutoRemediation and
              // enables the options link to match.
              FillAutoRemediationSettingsFields (m_AutoRemediationSettingsComputer);

              // The control gets the caller's discovery schedule both through its public field and
              // through SetRecurrenceSettings. A null schedule is passed on without a check.
              ScheduleDiscovery.m_srScheduleRecurrence = m_ScheduleRecNetworkDiscovery;
              ScheduleDiscovery.SetRecurrenceSettings(m_ScheduleRecNetworkDiscovery);


              // Same two-step hand-over for the audit schedule.
              ScheduleAudit.m_srScheduleRecurrence = this.m_ScheduleRecComputer;
              ScheduleAudit.SetRecurrenceSettings (this.m_ScheduleRecComputer);

              // Reset last, so any Changed events raised while the schedules above were loaded are
              // not counted as user edits.
              m_bModifiedNetworkDiscoveryRecurrence = false;
              m_bModifiedAgentRecurrence = false;
        }

        private void FillAutoRemediationSettingsFields (AutoRemediationSettings settings)
        {

            GFILog.LogInfo("FillAutoRemediationSettingsFields<<");
            
            try
            {
                // With null settings the check boxes keep their current state.
                if (settings != null)
                {
                    // Only assignments that change a box fire the shared handler. For example,
                    // settings with all three false on a fresh dialog leave
                    // m_bModifiedAutoRemediation false and do not touch the link's Enabled state.
                    chkAutoDeployPatches.Checked = settings.AutoDeployPatches;
                    chkAutoDeployServicePacks.Checked = settings.AutoDeployServicePacks;
                    chkAutoUninstallApps.Checked = settings.AutoUnistallApps;
                }
                 
            }
            catch (Exception ex)
            {
                // The try also covers exceptions thrown by the shared CheckedChanged handler
                // during these assignments.
                GFILog.LogError("FillAutoRemediationSettingsFields exception: " + ex.Message);
            }
              GFILog.LogInfo("FillAutoRemediationSettingsFields>>");
        }

        private void dlgAutomatedAuditProperties_Shown(object sender, EventArgs e)
        {
            // Profiles are loaded here rather than in the constructor, so a DeployProfile set
            // after construction is honoured.
            LoadScanningProfiles(cmbDeployProfile);

            if (string.IsNullOrEmpty(DeployProfile))
            {
                // With no stored profile the full scan profile is preselected. A name not in the
                // list gives IndexOf -1, which leaves nothing selected. Closing with OK then
                // stores an empty DeployProfile.
                cmbDeployProfile.SelectedIndex = cmbDeployProfile.Items.IndexOf(Resources.IDS_FullScan);
            }
            else
            {
                // The stored name must equal a loaded profile name. A profile that is no longer
                // listed gives -1, with the same outcome on OK as described above.
                cmbDeployProfile.SelectedIndex = cmbDeployProfile.Items.IndexOf(DeployProfile);
            }

            // Runs on every showing after the profile list is in place. A failed request only logs
            // and leaves the warning box as it was.
            CheckUnapprovedPatches();

        }

        /// <summary>
        /// Shared by all three auto-fix check boxes. The deployment options link is enabled only
        /// while at least one of them is ticked. Any toggle marks the settings modified, even one
        /// that restores the original state.
        /// </summary>
        private void chkAutoDeployPatches_CheckedChanged(object sender, EventArgs e)
        {
            m_bModifiedAutoRemediation = true;

            // Example: clearing patches while service packs is still ticked keeps the link
            // enabled. Clearing the last ticked box disables it.
            if ((chkAutoDeployPatches.Checked == true) || (chkAutoDeployServicePacks.Checked == true) || (chkAutoUninstallApps.Checked == true))
            {
                lblLinkDeploymentOptions.Enabled = true;
            }
            else
            {
                lblLinkDeploymentOptions.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the check box states back into m_AutoRemediationSettingsComputer. DeployOpt is
        /// left alone; only the options dialog replaces it.
        /// </summary>
        public void SetAutoRemediationSettings()
        {
            GFILog.LogInfo("SetAutoRemediationSettings<<");
            
            try
            {
                // FormClosing does not copy the check boxes. Their state reaches
                // m_AutoRemediationSettingsComputer only when this method is called, and until
                // then the object holds the loaded flags.
                m_AutoRemediationSettingsComputer.AutoDeployPatches = chkAutoDeployPatches.Checked;
                m_AutoRemediationSettingsComputer.AutoDeployServicePacks = chkAutoDeployServicePacks.Checked;
                m_AutoRemediationSettingsComputer.AutoUnistallApps = chkAutoUninstallApps.Checked;
                
            }
            catch (Exception ex)
            {
                GFILog.LogError ("GetAutoRemediationSettings exception: " + ex.Message);
            }
            GFILog.LogInfo ("SetAutoRemediationSettings>>");
        }

        private void lblLinkDeploymentOptions_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The options dialog starts from the current DeployOpt. Its result replaces DeployOpt
            // only when it closes with OK.
            dlgConfigureAutoRemediationOptions DlgConfigureSettings = new dlgConfigureAutoRemediationOptions(m_AutoRemediationSettingsComputer.DeployOpt);
            
            if (DlgConfigureSettings.ShowDialog() == DialogResult.OK)
            {
                // Must run before m_DeployOptions is read, as the next line takes whatever this
                // call leaves there.
                DlgConfigureSettings.SetComputerRemediationOptions();
                m_AutoRemediationSettingsComputer.DeployOpt = DlgConfigureSettings.m_DeployOptions;
                // Each OK overwrites this flag, so a later OK with no changes clears it.
                // m_bModifiedAutoRemediation stays set once set.
                m_bModifiedAutoRemediationOptions = DlgConfigureSettings.Modified;

                if (m_bModifiedAutoRemediationOptions)
                {
                    m_bModifiedAutoRemediation = true;
                }
            }
        }

        private void ScheduleDiscovery_Changed(object sender, EventArgs e)
        {
            // Nothing clears this after GetDefaultComputerGroupDetails, so an edit that is undone
            // still counts as modified.
            m_bModifiedNetworkDiscoveryRecurrence = true;
        }

        private void ScheduleAudit_Changed(object sender, EventArgs e)
        {
            m_bModifiedAgentRecurrence = true;
        }

        /// <summary>
        /// btnOk and the Enter key close with OK. btnCancel, Esc and the title-bar close button
        /// give Cancel, which skips all copying.
        /// </summary>
        private void dlgAutomatedAuditProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Schedules and profile are copied back only on OK; Cancel leaves every field as the
            // caller set it.
            if (DialogResult == DialogResult.OK)
            {
                if (m_bModifiedNetworkDiscoveryRecurrence)
                {
                    // An invalid discovery schedule cancels the close, keeping the dialog open for
                    // correction.
                    e.Cancel = !ScheduleDiscovery.Validate();
                    // The field is updated even when Validate fails and the close is cancelled.
                    // The next OK reads the control again.
                    m_ScheduleRecNetworkDiscovery = ScheduleDiscovery.GetRecurrenceSettings();
                }

                if (m_bModifiedAgentRecurrence)
                {
                    // Unlike the discovery schedule, the audit schedule is copied without a
                    // Validate call.
                    m_ScheduleRecComputer = ScheduleAudit.GetRecurrenceSettings();
                }

                // Stored on every OK, whether or not the selection changed.
                this.DeployProfile = cmbDeployProfile.Text;

            }
        }

        /// <summary>
        /// Loads the scanning profiles into the combobox.
        /// </summary>
        /// <param name="cmbProfile"></param>
        private void LoadScanningProfiles(ComboBox cmbProfile)
        {
            try
            {
                // Cleared first so that showing the dialog again does not duplicate the list.
                cmbProfile.Items.Clear();

                CRMIMODULELib.ProfileConfig ProfileConfiguration = new CRMIMODULELib.ProfileConfigClass();
                CRMIMODULELib.ScannerConfig ScanConfig = new CRMIMODULELib.ScannerConfigClass();

                // Every profile read comes from this snapshot connection, which is closed after
                // the loop.
                ProfileConfiguration.ConnectToSnapshot("");
                string profileName;
                ProfileConfiguration.GetFirst(out profileName);

                // The snapshot enumeration ends when GetNext yields null or an empty name. The
                // combo box is sorted, so the enumeration order does not matter.
                while (profileName != "" && profileName != null)
                {
                    cmbProfile.Items.Add(profileName);
                    // GetNext overwrites profileName in place, so the loop test sees the next
                    // name.
                    ProfileConfiguration.GetNext(ref profileName);
                }

                ProfileConfiguration.DisconnectSnapshot();
            }
            catch (Exception ex)
            {
                // On failure the list holds the profiles read so far.
                GFILog.LogError(ex.Message);
            }
            return;
        }

        /// <summary>
        /// Set by the caller before showing and read in the Shown handler to preselect a profile.
        /// On OK it is overwritten with the combo text, which is empty when nothing is selected.
        /// </summary>
        internal string DeployProfile { get; set; }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private TabControl tcProperties;
        private TabPage tpDiscoverySchedule;
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// Shares the discovery page with rbAO2rb1, so checking one clears the other. Only rbAO2rb1
        /// has a handler.
        /// </summary>
        private RadioButton rbAO2rb2;
        private RadioButton rbAO2rb1;
        private Label lblLAAO2Title;
        private Label lblLAAO1Title;
        private Label lblLAAO3Title;
        private TabPage tpAuditSchedule;
        private TabPage tpAutoRemediation;
        private GroupBox gpBoxAutoRmdBottomInfo;
        private Label label3;
        private PictureBox pictureBox1;
        /// <summary>
        /// Enabled or disabled by the shared check box handler. Clicking it opens the deployment
        /// options dialog on the current DeployOpt.
        /// </summary>
        private LinkLabel lblLinkDeploymentOptions;
        private CheckBox chkAutoUninstallApps;
        private CheckBox chkAutoDeployServicePacks;
        private CheckBox chkAutoDeployPatches;
        private Label label2;
        private Label label1;
        private Label lblGeneralDescription;
        private PictureBox pbGeneral;
        /// <summary>
        /// Its Changed event sets m_bModifiedNetworkDiscoveryRecurrence, and Validate is consulted
        /// on OK.
        /// </summary>
        private RecurrenceControl ScheduleDiscovery;
        /// <summary>
        /// Its Changed event sets m_bModifiedAgentRecurrence.
        /// </summary>
        private RecurrenceControl ScheduleAudit;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Shown or hidden by CheckUnapprovedPatches according to the framework reply.
        /// </summary>
        private GroupBox gbPatchUnapproved;
        private TableLayoutPanel tableLayoutPatchUnapproved;
        private PictureBox pictureBox4;
        private Label label6;
        /// <summary>
        /// A sorted DropDownList, so its Text is either a loaded profile name or empty. FormClosing
        /// stores that value in DeployProfile.
        /// </summary>
        public ComboBox cmbDeployProfile;
        private Label label7;
        private GroupBox groupBox1;

        /// <summary>
        /// Child controls are released through base.Dispose. components is disposed only if
        /// something has assigned it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbAO2rb1.Checked is set before its CheckedChanged handler is attached, so building the
        /// form does not mark the agent status modified. The three check boxes share one handler.
        /// The OK and Cancel buttons carry DialogResult values that FormClosing tests, and the
        /// Shown and FormClosing handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAutomatedAuditProperties));
            this.tcProperties = new TabControl();
            this.tpDiscoverySchedule = new TabPage();
            this.label5 = new Label();
            this.pictureBox2 = new PictureBox();
            this.ScheduleDiscovery = new RecurrenceControl();
            this.rbAO2rb2 = new RadioButton();
            this.rbAO2rb1 = new RadioButton();
            this.lblLAAO2Title = new Label();
            this.lblLAAO1Title = new Label();
            this.tpAuditSchedule = new TabPage();
            this.groupBox1 = new GroupBox();
            this.cmbDeployProfile = new ComboBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.pictureBox3 = new PictureBox();
            this.ScheduleAudit = new RecurrenceControl();
            this.lblLAAO3Title = new Label();
            this.tpAutoRemediation = new TabPage();
            this.gbPatchUnapproved = new GroupBox();
            this.tableLayoutPatchUnapproved = new TableLayoutPanel();
            this.pictureBox4 = new PictureBox();
            this.label6 = new Label();
            this.gpBoxAutoRmdBottomInfo = new GroupBox();
            this.label3 = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblLinkDeploymentOptions = new LinkLabel();
            this.chkAutoUninstallApps = new CheckBox();
            this.chkAutoDeployServicePacks = new CheckBox();
            this.chkAutoDeployPatches = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblGeneralDescription = new Label();
            this.pbGeneral = new PictureBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.tcProperties.SuspendLayout();
            this.tpDiscoverySchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tpAuditSchedule.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tpAutoRemediation.SuspendLayout();
            this.gbPatchUnapproved.SuspendLayout();
            this.tableLayoutPatchUnapproved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.gpBoxAutoRmdBottomInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // tcProperties
            // 
            resources.ApplyResources(this.tcProperties, "tcProperties");
            this.tcProperties.Controls.Add(this.tpDiscoverySchedule);
            this.tcProperties.Controls.Add(this.tpAuditSchedule);
            this.tcProperties.Controls.Add(this.tpAutoRemediation);
            this.tcProperties.Name = "tcProperties";
            this.tcProperties.SelectedIndex = 0;
            // 
            // tpDiscoverySchedule
            // 
            this.tpDiscoverySchedule.Controls.Add(this.label5);
            this.tpDiscoverySchedule.Controls.Add(this.pictureBox2);
            this.tpDiscoverySchedule.Controls.Add(this.ScheduleDiscovery);
            this.tpDiscoverySchedule.Controls.Add(this.rbAO2rb2);
            this.tpDiscoverySchedule.Controls.Add(this.rbAO2rb1);
            this.tpDiscoverySchedule.Controls.Add(this.lblLAAO2Title);
            this.tpDiscoverySchedule.Controls.Add(this.lblLAAO1Title);
            resources.ApplyResources(this.tpDiscoverySchedule, "tpDiscoverySchedule");
            this.tpDiscoverySchedule.Name = "tpDiscoverySchedule";
            this.tpDiscoverySchedule.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // ScheduleDiscovery
            // 
            this.ScheduleDiscovery.BackColor = Color.Transparent;
            resources.ApplyResources(this.ScheduleDiscovery, "ScheduleDiscovery");
            this.ScheduleDiscovery.Name = "ScheduleDiscovery";
            this.ScheduleDiscovery.ScheduleName = "discovery";
            this.ScheduleDiscovery.Changed += new RecurrenceControl.ChangedEventHandler(this.ScheduleDiscovery_Changed);
            // 
            // rbAO2rb2
            // 
            resources.ApplyResources(this.rbAO2rb2, "rbAO2rb2");
            this.rbAO2rb2.Name = "rbAO2rb2";
            this.rbAO2rb2.UseVisualStyleBackColor = true;
            // 
            // rbAO2rb1
            // 
            resources.ApplyResources(this.rbAO2rb1, "rbAO2rb1");
            this.rbAO2rb1.Checked = true;
            this.rbAO2rb1.Name = "rbAO2rb1";
            this.rbAO2rb1.TabStop = true;
            this.rbAO2rb1.UseVisualStyleBackColor = true;
            this.rbAO2rb1.CheckedChanged += new EventHandler(this.rbAO2rb1_CheckedChanged);
            // 
            // lblLAAO2Title
            // 
            resources.ApplyResources(this.lblLAAO2Title, "lblLAAO2Title");
            this.lblLAAO2Title.ForeColor = SystemColors.ControlText;
            this.lblLAAO2Title.Name = "lblLAAO2Title";
            // 
            // lblLAAO1Title
            // 
            resources.ApplyResources(this.lblLAAO1Title, "lblLAAO1Title");
            this.lblLAAO1Title.ForeColor = SystemColors.ControlText;
            this.lblLAAO1Title.Name = "lblLAAO1Title";
            // 
            // tpAuditSchedule
            // 
            this.tpAuditSchedule.Controls.Add(this.groupBox1);
            this.tpAuditSchedule.Controls.Add(this.label4);
            this.tpAuditSchedule.Controls.Add(this.pictureBox3);
            this.tpAuditSchedule.Controls.Add(this.ScheduleAudit);
            this.tpAuditSchedule.Controls.Add(this.lblLAAO3Title);
            resources.ApplyResources(this.tpAuditSchedule, "tpAuditSchedule");
            this.tpAuditSchedule.Name = "tpAuditSchedule";
            this.tpAuditSchedule.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDeployProfile);
            this.groupBox1.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbDeployProfile
            // 
            resources.ApplyResources(this.cmbDeployProfile, "cmbDeployProfile");
            this.cmbDeployProfile.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbDeployProfile.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbDeployProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDeployProfile.FormattingEnabled = true;
            this.cmbDeployProfile.Name = "cmbDeployProfile";
            this.cmbDeployProfile.Sorted = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // ScheduleAudit
            // 
            this.ScheduleAudit.BackColor = Color.Transparent;
            resources.ApplyResources(this.ScheduleAudit, "ScheduleAudit");
            this.ScheduleAudit.Name = "ScheduleAudit";
            this.ScheduleAudit.ScheduleName = "audit";
            this.ScheduleAudit.Changed += new RecurrenceControl.ChangedEventHandler(this.ScheduleAudit_Changed);
            // 
            // lblLAAO3Title
            // 
            resources.ApplyResources(this.lblLAAO3Title, "lblLAAO3Title");
            this.lblLAAO3Title.ForeColor = SystemColors.ControlText;
            this.lblLAAO3Title.Name = "lblLAAO3Title";
            // 
            // tpAutoRemediation
            // 
            this.tpAutoRemediation.Controls.Add(this.gbPatchUnapproved);
            this.tpAutoRemediation.Controls.Add(this.gpBoxAutoRmdBottomInfo);
            this.tpAutoRemediation.Controls.Add(this.lblLinkDeploymentOptions);
            this.tpAutoRemediation.Controls.Add(this.chkAutoUninstallApps);
            this.tpAutoRemediation.Controls.Add(this.chkAutoDeployServicePacks);
            this.tpAutoRemediation.Controls.Add(this.chkAutoDeployPatches);
            this.tpAutoRemediation.Controls.Add(this.label2);
            this.tpAutoRemediation.Controls.Add(this.label1);
            this.tpAutoRemediation.Controls.Add(this.lblGeneralDescription);
            this.tpAutoRemediation.Controls.Add(this.pbGeneral);
            resources.ApplyResources(this.tpAutoRemediation, "tpAutoRemediation");
            this.tpAutoRemediation.Name = "tpAutoRemediation";
            this.tpAutoRemediation.UseVisualStyleBackColor = true;
            // 
            // gbPatchUnapproved
            // 
            this.gbPatchUnapproved.Controls.Add(this.tableLayoutPatchUnapproved);
            resources.ApplyResources(this.gbPatchUnapproved, "gbPatchUnapproved");
            this.gbPatchUnapproved.Name = "gbPatchUnapproved";
            this.gbPatchUnapproved.TabStop = false;
            // 
            // tableLayoutPatchUnapproved
            // 
            resources.ApplyResources(this.tableLayoutPatchUnapproved, "tableLayoutPatchUnapproved");
            this.tableLayoutPatchUnapproved.Controls.Add(this.pictureBox4, 0, 0);
            this.tableLayoutPatchUnapproved.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPatchUnapproved.Name = "tableLayoutPatchUnapproved";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.MaximumSize = new Size(370, 0);
            this.label6.Name = "label6";
            // 
            // gpBoxAutoRmdBottomInfo
            // 
            this.gpBoxAutoRmdBottomInfo.Controls.Add(this.label3);
            this.gpBoxAutoRmdBottomInfo.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.gpBoxAutoRmdBottomInfo, "gpBoxAutoRmdBottomInfo");
            this.gpBoxAutoRmdBottomInfo.Name = "gpBoxAutoRmdBottomInfo";
            this.gpBoxAutoRmdBottomInfo.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblLinkDeploymentOptions
            // 
            resources.ApplyResources(this.lblLinkDeploymentOptions, "lblLinkDeploymentOptions");
            this.lblLinkDeploymentOptions.Name = "lblLinkDeploymentOptions";
            this.lblLinkDeploymentOptions.TabStop = true;
            this.lblLinkDeploymentOptions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkDeploymentOptions_LinkClicked);
            // 
            // chkAutoUninstallApps
            // 
            resources.ApplyResources(this.chkAutoUninstallApps, "chkAutoUninstallApps");
            this.chkAutoUninstallApps.Name = "chkAutoUninstallApps";
            this.chkAutoUninstallApps.UseVisualStyleBackColor = true;
            this.chkAutoUninstallApps.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // chkAutoDeployServicePacks
            // 
            resources.ApplyResources(this.chkAutoDeployServicePacks, "chkAutoDeployServicePacks");
            this.chkAutoDeployServicePacks.Name = "chkAutoDeployServicePacks";
            this.chkAutoDeployServicePacks.UseVisualStyleBackColor = true;
            this.chkAutoDeployServicePacks.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // chkAutoDeployPatches
            // 
            resources.ApplyResources(this.chkAutoDeployPatches, "chkAutoDeployPatches");
            this.chkAutoDeployPatches.Name = "chkAutoDeployPatches";
            this.chkAutoDeployPatches.UseVisualStyleBackColor = true;
            this.chkAutoDeployPatches.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblGeneralDescription
            // 
            resources.ApplyResources(this.lblGeneralDescription, "lblGeneralDescription");
            this.lblGeneralDescription.Name = "lblGeneralDescription";
            // 
            // pbGeneral
            // 
            resources.ApplyResources(this.pbGeneral, "pbGeneral");
            this.pbGeneral.Name = "pbGeneral";
            this.pbGeneral.TabStop = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // dlgAutomatedAuditProperties
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tcProperties);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAutomatedAuditProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new EventHandler(this.dlgAutomatedAuditProperties_Shown);
            this.FormClosing += new FormClosingEventHandler(this.dlgAutomatedAuditProperties_FormClosing);
            this.tcProperties.ResumeLayout(false);
            this.tpDiscoverySchedule.ResumeLayout(false);
            this.tpDiscoverySchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tpAuditSchedule.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tpAutoRemediation.ResumeLayout(false);
            this.tpAutoRemediation.PerformLayout();
            this.gbPatchUnapproved.ResumeLayout(false);
            this.gbPatchUnapproved.PerformLayout();
            this.tableLayoutPatchUnapproved.ResumeLayout(false);
            this.tableLayoutPatchUnapproved.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.gpBoxAutoRmdBottomInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneral)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
