/*
 * Shows and edits a DeploymentOptions record of auto-remediation settings in a dialog. The
 * constructor loads the record into the controls with GetComputerRemediationOptions. The change
 * handlers set the Modified flag and turn dependent controls on or off. FormClosing refuses an OK
 * close while a required text box is blank. The caller must call SetComputerRemediationOptions
 * after the dialog returns to copy the controls back into m_DeployOptions, since nothing in this
 * class calls it.
 */
using System;
using System.Windows.Forms;

using NorveRio;

namespace computergroupproperties {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public partial class dlgConfigureAutoRemediationOptions : Form {
        /// <summary>
        /// Codes for DeploymentOptions.WarnUser: 0 means no warning, 1 means warn only, 2 means
        /// warn and wait for feedback. They map onto ckWarnUser and ckWaitForFeedback in both
        /// directions.
        /// </summary>
        public const int IDN_WarnUser_None = 0;
        public const int IDN_WarnUser_Only = 1;
        public const int IDN_WarnUser_AndWait = 2;
        #region Contants
        /// <summary>
        /// Codes for DeploymentOptions.RebootAndShutdown. Code 2 is shown as the reboot radio
        /// button with ckUserReboot ticked, not as a radio button of its own.
        /// </summary>
        public const int IDN_RSD_DoNot = 0;
        public const int IDN_RSD_Reboot = 1;
        public const int IDN_RSD_UserReboot = 2;
        public const int IDN_RSD_ShutDown = 3;

        #endregion
        #region Data Member Variables
        /// <summary>
        /// Set to true by every change handler, so it reports whether the user touched any control
        /// after loading.
        /// </summary>
        private bool m_bModified;
        public bool Modified {
            get { return m_bModified; }
            set { m_bModified = value; }
        }

        private uint m_nComputerID;
        private uint m_nGroupID;
        /// <summary>
        /// Public so the caller can read the edited options back after
        /// SetComputerRemediationOptions has written into it.
        /// </summary>
        public DeploymentOptions m_DeployOptions;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="options"></param>
        public dlgConfigureAutoRemediationOptions(DeploymentOptions options) {
            InitializeComponent();

            // Runs before the load below, which writes log entries.
            LANDETROLog.InitializeLogging("computergroupproperties", "configtools");

            m_bModified = false;

            m_DeployOptions = options;
            // Setting Checked and Text here raises the change handlers, which set m_bModified as a
            // side effect.
            GetComputerRemediationOptions(m_DeployOptions);

            // Clears the flag that the load just set, so Modified stays false until the user
            // changes something.
            m_bModified = false;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Admin shares option event handler
        /// </summary>
        private void rbAdminShares_CheckedChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        /// <summary>
        /// Custom shares option event handler
        /// </summary>
        private void rbCustomShares_CheckedChanged(object sender, EventArgs e) {
            // The share name box is editable only while the custom share option is chosen. This
            // handler runs on both checking and unchecking.
            edShareName.Enabled = rbCustomShares.Checked;
            edShareName.Focus();
            m_bModified = true;
        }

        /// <summary>
        /// Dialog closing handler
        /// </summary>
        private void dlgConfigureAutoRemediationOptions_FormClosing(object sender, FormClosingEventArgs e) {
            // Validation applies only to an OK close; Cancel and the title bar close pass through.
            // Setting e.Cancel keeps the dialog open and focuses the offending box. A
            // whitespace-only entry counts as blank, and the share check runs before the account
            // check.
            if (this.DialogResult == DialogResult.OK) {
                if (rbCustomShares.Checked && edShareName.Text.Trim() == "") {
                    MessageBox.Show("Invalid share path!", LoadBrandingLSAPI.LoadBrandingString((int)LSS_String.IDS_MANAGER), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    edShareName.Focus();
                    return;
                }
                // Only the account name is required; a blank password is accepted.
                if (ckRunDeploymentUnderAlternativeAccount.Checked && edOptionDeploymentServiceAccount.Text.Trim() == "") {
                    MessageBox.Show("Invalid user name!", LoadBrandingLSAPI.LoadBrandingString((int)LSS_String.IDS_MANAGER), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    edOptionDeploymentServiceAccount.Focus();
                    return;
                }
            }
        }

        private void ckRunDeploymentUnderAlternativeAccount_CheckedChanged(object sender, EventArgs e) {
            // The account and password labels and boxes all follow this checkbox, so credentials
            // can be typed only when an alternative account is chosen.
            lbPatchAgentAccount.Enabled = ckRunDeploymentUnderAlternativeAccount.Checked;
            lbPatchAgentPassword.Enabled = ckRunDeploymentUnderAlternativeAccount.Checked;
            edOptionDeploymentServiceAccount.Enabled = ckRunDeploymentUnderAlternativeAccount.Checked;
            edOptionDeploymentServicePassword.Enabled = ckRunDeploymentUnderAlternativeAccount.Checked;
            m_bModified = true;
        }

        private void rbRebootComputers_CheckedChanged(object sender, EventArgs e) {
            // The user-reboot checkbox means something only alongside a reboot.
            // SetComputerRemediationOptions ignores it with any other radio button.
            ckUserReboot.Enabled = rbRebootComputers.Checked;
            m_bModified = true;
        }

        private void ckWarnUser_CheckedChanged(object sender, EventArgs e) {
            m_bModified = true;
            // Wait-for-feedback depends on the warning, and SetComputerRemediationOptions ignores
            // it when ckWarnUser is unchecked.
            ckWaitForFeedback.Enabled = ckWarnUser.Checked;
        }

        private void ckWaitForFeedback_CheckedChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        private void edShareName_TextChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        /// <summary>
        /// The designer also wires ckDeleteFiles and rbShuwdownComputers to this handler; its only
        /// effect is to set the flag.
        /// </summary>
        private void rbNoRebootShutdown_CheckedChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        private void ckUserReboot_CheckedChanged(object sender, EventArgs e) {
            m_bModified = true;
        }
        /// <summary>
        /// The designer also wires the password box and ckDeployWithOriginalNames to this handler.
        /// </summary>
        private void edOptionDeploymentServiceAccount_TextChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        #endregion

        #region Patching deployment subs
        /// <summary>
        /// Copies each field of options into its controls. A WarnUser or RebootAndShutdown value
        /// outside the known codes matches no case and leaves those controls as they were. Any
        /// exception is logged and swallowed, so the controls set before it keep their new values.
        /// </summary>
        private void GetComputerRemediationOptions(DeploymentOptions options)
        {
            LANDETROLog.LogInfo("GetComputerRemediationOptions<<");
            try {
                switch (options.WarnUser) {
                    case IDN_WarnUser_None:
                        ckWarnUser.Checked = false;
                        ckWaitForFeedback.Checked = false;
                        break;
                    case IDN_WarnUser_Only:
                        ckWarnUser.Checked = true;
                        ckWaitForFeedback.Checked = false;
                        break;
                    case IDN_WarnUser_AndWait:
                        ckWarnUser.Checked = true;
                        ckWaitForFeedback.Checked = true;
                        break;
                }

                // An empty or null CustomShare selects admin shares; any other value selects
                // custom shares and fills the name box.
                if (String.IsNullOrEmpty(options.CustomShare)) {
                    rbAdminShares.Checked = true;
                }
                else {
                    rbCustomShares.Checked = true;
                    edShareName.Text = options.CustomShare;
                }

                // Cleared first so that only the user-reboot code ends with the box ticked. For
                // example, code 1 gives reboot checked and ckUserReboot unchecked.
                ckUserReboot.Checked = false;
                switch (options.RebootAndShutdown) {
                    case IDN_RSD_DoNot:
                        rbNoRebootShutdown.Checked = true;
                        break;
                    case IDN_RSD_Reboot:
                        rbRebootComputers.Checked = true;
                        break;
                    case IDN_RSD_UserReboot:
                        rbRebootComputers.Checked = true;
                        ckUserReboot.Checked = true;
                        break;
                    case IDN_RSD_ShutDown:
                        rbShuwdownComputers.Checked = true;
                        break;
                }

                ckDeleteFiles.Checked = options.DeleteFiles;
                // Value must stay within the designer's range of 1 to 10, and 0 or less falls back
                // to 5. A stored value outside the range is clamped to the spinner's limits.
                edDeploymentThreadsCount.Value = Math.Max(edDeploymentThreadsCount.Minimum, Math.Min(edDeploymentThreadsCount.Maximum, options.ThreadCount > 0 ? options.ThreadCount : 5));
                // The range here is 20 to 6000, and 0 or less falls back to 600. An out-of-range
                // value is clamped in the same way as the thread count.
                edDeploymentTimeOut.Value = Math.Max(edDeploymentTimeOut.Minimum, Math.Min(edDeploymentTimeOut.Maximum, options.Timeout > 0 ? options.Timeout : 600));
                // Both boxes are cleared first, so an empty Data3 or Data4 leaves its box empty
                // instead of keeping earlier text.
                edOptionDeploymentServicePassword.Text = "";
                edOptionDeploymentServiceAccount.Text = "";
 
                if (String.IsNullOrEmpty(options.Data3)) {
                    ckRunDeploymentUnderAlternativeAccount.Checked = false;
                }
                else {
                    ckRunDeploymentUnderAlternativeAccount.Checked = true;
                    edOptionDeploymentServiceAccount.Text = options.Data3;
                }
                // A password alone also turns on the alternative account option, even when Data3
                // is empty.
                if (!String.IsNullOrEmpty(options.Data4)) {
                    ckRunDeploymentUnderAlternativeAccount.Checked = true;
                    edOptionDeploymentServicePassword.Text = options.Data4;
                }
 
                ckDeployWithOriginalNames.Checked = options.DeployWithOriginalNames;
            }
            catch (Exception e) {
                LANDETROLog.LogError("GetComputerRemediationOptions exception: " + e.Message);
            }
            LANDETROLog.LogInfo("GetComputerRemediationOptions>>");
        }

        /// <summary>
        /// Reverses GetComputerRemediationOptions, writing the current control state into
        /// m_DeployOptions. Exceptions are logged and swallowed.
        /// </summary>
        public void SetComputerRemediationOptions() {
            LANDETROLog.LogInfo("GetComputerRemediationOptions<<");
            try {
                // Wait-for-feedback only upgrades WarnUser from 1 to 2 when the warning is on;
                // otherwise WarnUser is 0 whatever that box shows.
                if (ckWarnUser.Checked) {
                    m_DeployOptions.WarnUser = IDN_WarnUser_Only;

                    if (ckWaitForFeedback.Checked) {
                        m_DeployOptions.WarnUser = IDN_WarnUser_AndWait;
                    }
                }
                else {
                    m_DeployOptions.WarnUser = IDN_WarnUser_None;
                }

                if (rbCustomShares.Checked) {
                    m_DeployOptions.CustomShare = edShareName.Text;
                }
                else {
                    // Choosing admin shares stores an empty string, which the load treats as admin
                    // shares on the next open.
                    m_DeployOptions.CustomShare = "";
                }

                // These independent checks depend on their order. The user-reboot test comes after
                // the plain reboot test so it can overwrite 1 with 2. If no radio button is
                // checked, RebootAndShutdown keeps its previous value.
                if (rbNoRebootShutdown.Checked) {
                    m_DeployOptions.RebootAndShutdown = IDN_RSD_DoNot;
                }
                if (rbRebootComputers.Checked) {
                    m_DeployOptions.RebootAndShutdown = IDN_RSD_Reboot;
                }
                if (rbRebootComputers.Checked && ckUserReboot.Checked) {
                    m_DeployOptions.RebootAndShutdown = IDN_RSD_UserReboot;
                }
                if (rbShuwdownComputers.Checked) {
                    m_DeployOptions.RebootAndShutdown = IDN_RSD_ShutDown;
                }

                m_DeployOptions.DeleteFiles = ckDeleteFiles.Checked;
                // The cast drops any fraction of the decimal values. The spinner limits keep the
                // results within 1 to 10 and 20 to 6000.
                m_DeployOptions.ThreadCount = (int)edDeploymentThreadsCount.Value;
                m_DeployOptions.Timeout = (int)edDeploymentTimeOut.Value;
                // With the alternative account off, both Data3 and Data4 are emptied, so any typed
                // credentials are discarded rather than saved.
                if (ckRunDeploymentUnderAlternativeAccount.Checked) {
                    m_DeployOptions.Data3 = edOptionDeploymentServiceAccount.Text;
                    m_DeployOptions.Data4 = edOptionDeploymentServicePassword.Text;
                }
                else {
                    m_DeployOptions.Data3 = "";
                    m_DeployOptions.Data4 = "";
                }
                m_DeployOptions.DeployWithOriginalNames = ckDeployWithOriginalNames.Checked;
            }
            catch (Exception e) {
                LANDETROLog.LogError("GetComputerRemediationOptions exception: " + e.Message);
            }
            LANDETROLog.LogInfo("GetComputerRemediationOptions>>");
        }

        private void edDeploymentThreadsCount_ValueChanged(object sender, EventArgs e) {
            m_bModified = true;
        }

        private void edDeploymentTimeOut_ValueChanged(object sender, EventArgs e) {
            m_bModified = true;
        }
        #endregion
    }
}
