/*
 * Handles part of a properties dialog for a computer or a group: editing the agent activity
 * schedule, running the Relays tab, storing logon credentials and starting an audit-policy tool.
 * The relay handlers all work on one shared RelayData object. Each one changes that object,
 * through a wizard, a dialog or a database load or deactivation, and then calls UpdateRelaysUI to
 * redraw the tab from it. User edits switch on the Apply button and set flags such as
 * RelayToUseChanged, RequiresTreeReload or m_bModifiedAgentRecurrence, which other code reads
 * later. The audit button first writes an XML file and then runs an external tool on it, waiting
 * for the tool to finish.
 */
using CrmiModuleLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Branding;
using CommonUtils.Recurrency;
using RecurrenceData = CommonUtils.Recurrency.RecurrenceData;
using CalvaTro;
using HubBetweenProducts.Interfaces;
using Logging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using UnmanagedLibraries;
using WANSettings;
using System.ComponentModel;
using CommonUtils;
using DevExpress.Utils;
using LanssApiLib;



namespace computergroupproperties
{
    public partial class DlgComputerGroupProperties : Form
    {
        /// <summary>
        /// Shared logger; every handler here writes "&gt;&gt;" on entry and "&lt;&lt;" on exit at
        /// debug level.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(DlgComputerGroupProperties));

        /// <summary>
        /// Opens the schedule dialog for agent activity. When no schedule exists yet, it first
        /// seeds a default one: run once, disabled, daily period 1, starting at noon. Exceptions
        /// are logged and swallowed, so a failure leaves the previous schedule and flags unchanged.
        /// </summary>
        private void EditAgentRecurrenceForComputer()
        {
            Log.Debug(">>");
            try
            {
                if (null == agentRecurrenceData)
                {
                    agentRecurrenceData = new RecurrenceData();
                    agentRecurrenceData.RecType = RecurrenceType.RUN_ONCE;
                    agentRecurrenceData.Daily.period = 1;
                    agentRecurrenceData.Enabled = false;
                    // Only the time of day is kept. It is formatted with the invariant culture, so
                    // the result is "12:00:00" whatever the system locale.
                    agentRecurrenceData.Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss", CultureInfo.InvariantCulture);

                    lblNDGNDCDescription.Text = RecurrenceControl.BuildRecurrenceString(m_ScheduleRecNetworkDiscovery);
                }

                dlgScheduleControlUI dlg = new dlgScheduleControlUI(agentRecurrenceData);
                dlg.GeneralRecurrence.Init(true, false, Properties.Resources.IDS_RunAudit);
                dlg.GeneralRecurrence.SetRecurrenceSettings(agentRecurrenceData);
                dlg.Description = String.Format(Properties.Resources.IDS_AgentActivityRecurrenceDescription, edGCDCComputerName.Text);
                dlg.Title = Properties.Resources.IDS_AgentActivityRecurrenceTitle;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Log.Info("Recurrence data modified.");
                    // Only OK reaches this point, so Cancel leaves agentRecurrenceData, the
                    // modified flag and the Apply button as they were.
                    agentRecurrenceData = dlg.GeneralRecurrence.GetRecurrenceSettings();
                    m_bModifiedAgentRecurrence = true;
                    btnApply.Enabled = true;

                    // A disabled schedule shows the "none" text instead of a recurrence summary.
                    if (agentRecurrenceData.Enabled)
                    {
                        lblASCAAS.Text = String.Format(Properties.Resources.IDS_GroupAgentActivityRecurrence, RecurrenceControl.BuildRecurrenceString(agentRecurrenceData));
                    }
                    else
                    {
                        lblASCAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;

                        lblComputerNotesValue.Visible = false;
                        lblComputerNotesField.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
        }




        #region Relays

        /// <summary>
        /// Read-only view of _relayData; every relay handler reads and changes this same instance,
        /// so edits persist between visits to the tab.
        /// </summary>
        private Relays.RelaysData RelayData { get { return _relayData; } }

        /// <summary>
        /// Redraws the Relays tab from RelayData. In WAN mode both relay buttons are off. Otherwise
        /// Set as relay needs a single selected computer with status Inactive or
        /// PendingDeactivation. Remove needs a single computer with status Active,
        /// ActivePendingSettings or PendingActivation. For example, one computer in
        /// PendingActivation gets Set disabled and Remove enabled.
        /// </summary>
        private void UpdateRelaysUI()
        {
            Log.Debug(">>");
            try
            {
                lblSetAsRelayStatusValue.Text = RelayData.RelayAgentStatusString;



                if (isAgentFunctioningInWanMode)
                {
                    btnSetAsRelay.Enabled = false;
                    btnRemoveRelay.Enabled = false;
                }
                else
                {
                    btnSetAsRelay.Enabled = RelayData.IsSingleComputerSelection &&
                        (RelayData.RelayAgentStatus == Relays.RelaysData.RelayStatus.Inactive || RelayData.RelayAgentStatus == Relays.RelaysData.RelayStatus.PendingDeactivation);

                    btnRemoveRelay.Enabled = RelayData.IsSingleComputerSelection &&
                        (RelayData.RelayAgentStatus == Relays.RelaysData.RelayStatus.Active || RelayData.RelayAgentStatus == Relays.RelaysData.RelayStatus.ActivePendingSettings || RelayData.RelayAgentStatus == Relays.RelaysData.RelayStatus.PendingActivation);
                }
                // The advanced-settings link follows the Remove button, so it is available only
                // when the computer is, or is becoming, a relay.
                linkSetAsRelaySettings.Enabled = btnRemoveRelay.Enabled;

                // The handler is detached while the combo is cleared, refilled and reselected, and
                // attached again afterwards. Without this, those programmatic changes would call
                // AssignNewRelay and mark the dialog changed with no user action.
                cmbAssignARelayValue.SelectedIndexChanged -= cmbAssignARelayValue_SelectedIndexChanged;

                rbAssignARelayDoNotUse.Checked = !RelayData.UsesARelay;
                rbAssignARelayUseRelay.Checked = RelayData.UsesARelay;

                
                cmbAssignARelayValue.Items.Clear();
                // With no applicable relays, the "use a relay" option is disabled and the combo
                // holds only the currently assigned caption, so that caption can still be shown.
                if (RelayData.ApplicableRelays.Count > 0)
                {
                    rbAssignARelayUseRelay.Enabled = true;
                    cmbAssignARelayValue.Items.AddRange(RelayData.ApplicableRelays.Select(x => x.Caption).ToArray());
                }
                else
                {
                    rbAssignARelayUseRelay.Enabled = false;


                    cmbAssignARelayValue.Items.Add(RelayData.AssignedRelayCaption);
                }
                // The combo is editable only when the "use a relay" option is both enabled and
                // checked.
                cmbAssignARelayValue.Enabled = rbAssignARelayUseRelay.Enabled && rbAssignARelayUseRelay.Checked;
                cmbAssignARelayValue.SelectedItem = RelayData.AssignedRelayCaption;



                cmbAssignARelayValue.SelectedIndexChanged += cmbAssignARelayValue_SelectedIndexChanged;


                // The inheritance note appears only when a parent name is present. Its wording
                // depends on ComputerID: non-zero uses the computer text, zero uses the group
                // text.
                if (string.IsNullOrEmpty(RelayData.ParentFromWhomTheRelayWasInherited))
                {
                    //group has no parents with which it works
                    tableLayoutRelayNote.Visible = false;
                }
                else
                {
                    tableLayoutRelayNote.Visible = true;

                    lblRelayNoteValue.Text = string.Format(ComputerID != 0 ? Properties.Resources.IDS_RelaySettingsInheritedComputer : Properties.Resources.IDS_RelaySettingsInheritedGroup,
                            RelayData.ParentFromWhomTheRelayWasInherited);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Runs the relay wizard for this computer. The tab is redrawn whether the wizard ends with
        /// OK or not.
        /// </summary>
        private void btnSetAsRelay_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            try
            {
                FrameworkLibDynamicLinking_SetRelayComputerWizard wiz = new FrameworkLibDynamicLinking_SetRelayComputerWizard(RelayData.ComputerID, Framework);


                if (wiz.ShowDialog() == DialogResult.OK)
                {
                    RelayData.LoadFromDB(Relays.RelaysData.LoadLevel.RelayData);
                    
                    // The status is set after the reload, so the tab shows PendingActivation
                    // (Remove enabled, Set disabled) whatever the load returned.
                    RelayData.RelayAgentStatus = Relays.RelaysData.RelayStatus.PendingActivation;

                    // Marks that the computer tree must be reloaded once the dialog closes.
                    RequiresTreeReload = true;
                }

                UpdateRelaysUI();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// The confirmation dialog is built first only to count the computers relaying through this
        /// one. With zero, the relay is deactivated without asking. Otherwise deactivation happens
        /// only if the user confirms.
        /// </summary>
        private void btnRemoveRelay_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            try
            {
                Relays.dlgConfirmRelayRemoval dlg = new Relays.dlgConfirmRelayRemoval(RelayData, Framework);

                if (dlg.RelayingComputersCount == 0)
                {
                    Log.Info("No computer relaying through the current relay was found - deactivating relay.");
                    RelayData.DeactivateRelay();

                    RequiresTreeReload = true;
                }
                else
                {
                    Log.InfoFormat("{0} computers using the current relay were found. Displaying the ConfirmRelayRemove dialog.", dlg.RelayingComputersCount);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        RelayData.DeactivateRelay();

                        RequiresTreeReload = true;
                    }
                }


                UpdateRelaysUI();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// On OK the advanced section is saved to the database at once, not deferred to Apply, and
        /// the Apply button is left as it is.
        /// </summary>
        private void linkSetAsRelaySettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Log.Debug(">>");
            try
            {
                Relays.dlgRelayAgentAdvancedSettings dlg = new Relays.dlgRelayAgentAdvancedSettings(RelayData);


                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Log.Info("Saving advanced settings.");

                    RelayData.SaveToDB(Relays.RelaysData.SaveLevel.AdvancedSection);
                }

                UpdateRelaysUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Ignored when the "use a relay" option is disabled, which happens when no relays apply,
        /// so UsesARelay cannot change then. Otherwise it copies the option state and redraws the
        /// tab, so the combo's enabled state follows the choice.
        /// </summary>
        private void relayUIChanged_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            if (rbAssignARelayUseRelay.Enabled)
            {
                RelayData.UsesARelay = rbAssignARelayUseRelay.Checked;



                btnApply.Enabled = true;
                RelayToUseChanged = true;

                UpdateRelaysUI();
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// The Relays tab is redrawn every time it is selected, so it reflects changes made
        /// elsewhere in the dialog.
        /// </summary>
        private void pcProperties_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Log.Debug(">>");
            if (e.TabPage == tpRelays)
            {
                UpdateRelaysUI();
            }
            Log.Debug("<<");
        }

        private void cmbAssignARelayValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            Log.Debug(">>");
            // The selected caption is passed as a string, or as null when the selection is not a
            // string. The tab is not redrawn here.
            RelayData.AssignNewRelay(cmbAssignARelayValue.SelectedItem as string);
            
            RelayToUseChanged = true;
            btnApply.Enabled = true;
            Log.Debug("<<");
        }
        #endregion

        /// <summary>
        /// Does nothing unless the credentials changed and args is non-null. The ServiceAccount
        /// type maps to LogOnType.None and other alternative types map to Interactive. The key file
        /// is passed only for PublicAndPrivateKey. Without alternative authentication the stored
        /// credentials are deleted. In both cases the change notification follows.
        /// </summary>
        private void UpdateCredentials(UpdateCredentialsArguments args)
        {

            if (!CredentialsChanged || args == null)
            {
                return;
            }

            if (args.UseAlternativeAuthentication)
            {
                LogOnType authenticationType = args.AlternativeAuthenticationType == AlternativeAuthenticationType.ServiceAccount ? LogOnType.None : LogOnType.Interactive;
                string privateKeyFile = args.AlternativeAuthenticationType == AlternativeAuthenticationType.PublicAndPrivateKey ? args.KeyFile : null;

                GlobalMethods.SetLogOnCredentials(args.ComputerId, args.GroupId, authenticationType,
                    args.Credentials, privateKeyFile, args.SettingsConfig, args.ShouldOverwriteWhenSettingItem);
            }
            else
            {

                GlobalMethods.DeleteCredentials((int)args.GroupId, args.ComputerId, args.SettingsConfig, args.ShouldOverwriteWhenSettingItem);
            }

            AfterCredentialsWereChanged(args.ComputerId, (int)args.GroupId);
        }

        private static void AfterCredentialsWereChanged(long computerId, int groupId)
        {
            // Forwards the computer and group IDs to the library, with 0 as the first argument.
            DBProcessorOPLibrary.AfterCredentialsWereChanged(0, computerId, groupId);

        }

        /// <summary>
        /// Writes an XML description of this computer to scan_audit.xml in the BIN_PATH folder. It
        /// then runs audpolwiz.exe from the SBIN_PATH folder with that file as -FilePath.
        /// </summary>
        private void btnAuditPolicies_Click(object sender, EventArgs e)
        {
            Log.Debug(">>");
            bool bSucceeded = true;
            string sAuditFileName = branding.GetString(BrandingID.BIN_PATH) + "scan_audit.xml";
            string pszComputerName, pszComputerAddress, pszDomainName;
            GetComputerInfo(ComputerID, out pszComputerName, out pszComputerAddress, out pszDomainName, out computerType);
            // The using block closes the file before the tool starts, so the tool reads the whole
            // content. A write error leaves bSucceeded false, and the tool is not launched.
            using (StreamWriter w = new StreamWriter(sAuditFileName))
            {
                try
                {
                    w.Write("<ParentNode><Configuration section=\"AuditingPoliciesTurnOn\"><Computer id=\"0\">");
                    w.Write("<Name>");
                    w.Write(pszComputerName);
                    w.Write("</Name>");
                    // Computer ID
                    w.Write("<ID>");
                    w.Write(ComputerID);
                    w.Write("</ID>");
                    // Only agents in WAN mode get an IoTName element, read from the agent category
                    // of the computer settings.
                    if (isAgentFunctioningInWanMode)
                    {
                        string sIoTName1;
                        ComputerSettings.GetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME, out sIoTName1);
                        w.Write("<IoTName>");
                        w.Write(sIoTName1);
                        w.Write("</IoTName>");
                    }
                    w.Write("</Computer></Configuration></ParentNode>");
                }
                catch (Exception ex)
                {
                    bSucceeded = false;
                    Log.Error(ex);
                }
            }

            if (bSucceeded)
            {
                try
                {
                    Process process = new Process
                    {
                        StartInfo =
                        {
                            FileName = branding.GetString(BrandingID.SBIN_PATH) + "audpolwiz.exe",
                            Arguments = "-FilePath \"" + sAuditFileName + "\"",
                            UseShellExecute = false
                        }
                    };
                    process.Start();
                    // The dialog's thread blocks here until the external tool exits.
                    process.WaitForExit();
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base class cleanup
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
