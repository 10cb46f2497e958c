/*
 * A modal form that creates or edits a scan-profile override rule for one vulnerability or patch:
 * ignore, acknowledge, change severity, or acknowledge threats. On load it works out the settings
 * category from the rule and item kinds, and checks whether a single selected target already holds
 * a rule for this item; if so, it prefills the time range, new severity and reason from that rule.
 * The type-specific load method then fills in captions, shows the matching panels and sets
 * defaults only where update mode did not. When the user presses Create, the control states are
 * copied into _addComData and a BackgroundWorker writes the rule to each target through
 * ComputerSettingsConfig. A busy dialog blocks the form until the worker finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Branding;
using CrmiModuleLib;
using CalvaTro;
using CalvaTro.ComputerTreeTypes;
using Logging;
using ManagedCoreUI;
using FrameworkLib.Properties;
using FrameworkLib.Utils;
using ScanResultsDatabase;
using SearchFilterGroupOP;

namespace FrameworkLib.Dialogs
{
    /// <summary>
    /// Callers give the rule kind, the current severity, the item key and display names, and the
    /// target list. They read the outcome through DialogResult, since the rule itself is written
    /// before the form closes.
    /// </summary>
    public class AddRuleDialog : Form
    {
        /// <summary>
        /// Number of days ahead of now that the Until date picker defaults to for new Ignore and
        /// Acknowledge rules.
        /// </summary>
        private const int DefaultIgnoreDaysOffset = 60;
        /// <summary>
        /// Longest item name shown in the description label; longer names are cut to this many
        /// characters and get ThreeDots appended.
        /// </summary>
        private const int ConstMaxVulnerabilityNameChars = 50;
        private const string ThreeDots = "...";
        //Distance between submit/cancel button and label right/bottom vertex
        private const int TenPixels = 10;
        /// <summary>
        /// Divisor for scaling the AcknowledgeThreats layout height by the screen's horizontal DPI.
        /// </summary>
        private const int MaxDpi = 96;

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public enum RuleType { Ignore, Acknowledge, ChangeSeverity, AcknowledgeThreats };
        public enum VulnType { Patch, Vulnerability, Backdoor };

        private readonly RuleType _dialogType;
        /// <summary>
        /// Key used to look up and write the rule with GetItem and OpenScanProfileOverride; a
        /// truncated copy is used only for display.
        /// </summary>
        private readonly string _vulnName;
        /// <summary>
        /// Shown untruncated, and only in the AcknowledgeThreats description.
        /// </summary>
        private readonly string _vulnOldName;
        private readonly List<TargetEntity> _targets;
        private readonly VulnType _vulnType;
        private string _selectionCaption;
        private readonly VulnLevel _oldVulnLevel;
        /// <summary>
        /// Defaults to the enum's default value and is replaced by the stored level only when an
        /// existing ChangeSeverity rule is opened in update mode.
        /// </summary>
        private VulnLevel _newVulnLevel;
        /// <summary>
        /// True only for a single target that already has a rule with a numeric id above zero and
        /// no end time before the zero OA date.
        /// </summary>
        private bool _inUpdateMode;
        private string _vulnDisplayName;
        private string _vulnReason;
        /// <summary>
        /// Settings category from GetCurrentOperation; its ToString() is the category name passed
        /// to the settings store.
        /// </summary>
        private ScanProfileOverrideComputerSetting_CategoryName _settings;
        private ThreadProgressDlg _busyDlg;
        /// <summary>
        /// Snapshot of the dialog choices taken on the UI thread just before the worker starts;
        /// bw_DoWork and ProcessTargetEntity read the choices from here.
        /// </summary>
        private AddExclusionCommunicationData _addComData;

        private IContainer components;
        private PictureBox pbRuleType;
        private Label lblRuleDescription;
        private RadioButton rbScopeCurrentSelection;
        private RadioButton rbScopeEntireNetwork;
        private CheckBox chkScopeOverride;
        private RadioButton rbTimeUntil;
        private DateTimePicker dtpUntil;
        private Label lblNote;
        private Button btnCreate;
        private Button btnCancel;
        private Label lblCurrentSeverity;
        private Label label1;
        private ComboBox cmbVulnLevel;
        private Panel pnlTarget;
        private Label label2;
        private Panel pnlNewVulnLevel;
        private Label label3;
        private Panel pnlTimeRange;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private RadioButton rbTimeForever;
        private Panel pnlReason;
        private TextBox tbReason;
        private Label labelReason;

        private void AddRuleDialog_Load(object sender, EventArgs eventArgs)
        {
            // Any failure is logged and the form stays up with whatever was set before the
            // exception.
            try
            {
                // Must run before IsRunningInUpdateMode, which looks up the existing rule by this
                // category's name.
                _settings = GetCurrentOperation();

                // Runs before the type-specific load so that the values it reads from an existing
                // rule (time option, date, new level, reason) are already in place. Those load
                // methods then skip their defaults when _inUpdateMode is true.
                _inUpdateMode = IsRunningInUpdateMode();

                var truncatedVulnerabilityName = new StringBuilder();
                // Example: an 80-character name keeps its first 50 characters and then gets "...";
                // a 30-character name is used as is.
                truncatedVulnerabilityName.Append(_vulnName.Substring(0, Math.Min(ConstMaxVulnerabilityNameChars, _vulnName.Length)));
                if (_vulnName.Length > ConstMaxVulnerabilityNameChars)
                {
                    truncatedVulnerabilityName.Append(ThreeDots);
                }

                chkScopeOverride.Enabled = AreGroupsInTarget();
                // Checking the entire-network button clears the current-selection button in the
                // same panel, and that button's CheckedChanged handler then re-enables
                // chkScopeOverride, so this line can override the value set just above.
                rbScopeEntireNetwork.Checked = IsEntireNetworkInTarget();
                rbScopeCurrentSelection.Enabled = !IsEntireNetworkInTarget();

                switch (_dialogType)
                {
                    case RuleType.Ignore:
                        AddRuleDialogIgnoreLoad(truncatedVulnerabilityName);
                        break;
                    case RuleType.Acknowledge:
                        AddRuleDialogAcknowledgeLoad(truncatedVulnerabilityName);
                        break;
                    case RuleType.AcknowledgeThreats:
                        AddRuleDialogAcknowledgeThreatsLoad();
                        break;
                    case RuleType.ChangeSeverity:
                        AddRuleDialogChangeSeverityLoad(truncatedVulnerabilityName);
                        break;
                    default:
                        Log.WarnFormat("Unexpected value: {0}", _dialogType);
                        break;
                }

                // Empty unless IsRunningInUpdateMode read a reason from an existing rule.
                tbReason.Text = _vulnReason;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }



        /// <summary>
        /// The severity layout shows the level panel and hides the time range, since these rules
        /// are always written with the zero (no end) timestamp.
        /// </summary>
        private void AddRuleDialogChangeSeverityLoad(StringBuilder truncatedVulnerabilityName)
        {
            Text = Resources.IDS_CreateRule_ChangeSeverity;
            pbRuleType.Image = Resources.ChangeSeverity_48x48;

            lblRuleDescription.Text = string.Format(_vulnType == VulnType.Patch
                    ? Resources.IDS_ChangeSeverityForPatch_Description_Format
                    : Resources.IDS_ChangeSeverityForVuln_Description_Format, truncatedVulnerabilityName);

            rbScopeCurrentSelection.Text = string.Format(Resources.IDS_CurrentSelection_Format, _selectionCaption);

            pnlNewVulnLevel.Visible = true;
            pnlTimeRange.Visible = false;

            lblCurrentSeverity.Text = string.Format(Resources.IDS_CurrentSeverity_Format, GetVulnLevelName(_oldVulnLevel));

            cmbVulnLevel.Items.Clear();
            // Only the two levels that differ from the current one are offered. For example, a
            // current level of vlMedium lists Low then High.
            if (_oldVulnLevel != VulnLevel.vlLow)
            {
                cmbVulnLevel.Items.Add(GetVulnLevelName(VulnLevel.vlLow));
            }

            if (_oldVulnLevel != VulnLevel.vlMedium)
            {
                cmbVulnLevel.Items.Add(GetVulnLevelName(VulnLevel.vlMedium));
            }

            if (_oldVulnLevel != VulnLevel.vlHigh)
            {
                cmbVulnLevel.Items.Add(GetVulnLevelName(VulnLevel.vlHigh));
            }

            // New rules and updates that stored the same level select the first entry. Otherwise
            // the stored level's name is looked up; with old Medium and stored High, the list is
            // [Low, High], so index 1 is selected.
            cmbVulnLevel.SelectedIndex = _inUpdateMode ? (_newVulnLevel == _oldVulnLevel ? 0 : cmbVulnLevel.Items.IndexOf(GetVulnLevelName(_newVulnLevel)))  : 0;

        }

        /// <summary>
        /// AcknowledgeThreats hides both optional panels and then moves the override checkbox, note
        /// and buttons up to close the gap.
        /// </summary>
        private void AddRuleDialogAcknowledgeThreatsLoad()
        {         
            Text = Resources.IDS_Create_Rule_IgnoreThreats;
            pbRuleType.Image = Resources.Acknowledge_48x48;

            lblRuleDescription.Text = string.Format(Resources.IDS_AcknowledgeThreat_Description_Formant, _vulnOldName);
            rbScopeCurrentSelection.Text = string.Format(Resources.IDS_CurrentSelection_Format, _selectionCaption);

            pnlTimeRange.Visible = false;
            pnlNewVulnLevel.Visible = false;

            int dpiX = 0;
            using (Graphics graphics = CreateGraphics())
            {
                dpiX = (int)graphics.DpiX;
            }
            // Each control is stacked directly below the previous one, with TenPixels between the
            // note and the buttons.
            chkScopeOverride.Location = new Point(chkScopeOverride.Left, pnlTarget.Top + pnlTarget.Height);
            lblNote.Location = new Point(lblNote.Left, chkScopeOverride.Top + chkScopeOverride.Height + TenPixels);
            btnCreate.Location = new Point(btnCreate.Left, lblNote.Top + lblNote.Height + TenPixels);
            btnCancel.Location = new Point(btnCancel.Left, lblNote.Top + lblNote.Height + TenPixels);
            int height = btnCreate.Top + btnCreate.Height + TenPixels;
            // The computed height is in design units and is scaled by DPI. For example, a height
            // of 300 at 120 DPI becomes 300 * 120 / 96 = 375 pixels.
            ClientSize = new Size(Width, (height * dpiX / MaxDpi));
        }
        private void AddRuleDialogAcknowledgeLoad(StringBuilder truncatedVulnerabilityName)
        {
            Text = _vulnType == VulnType.Patch ? Resources.IDS_CreateRule_AcknowledgePatch : Resources.IDS_CreateRule_AcknowledgeVuln;
            pbRuleType.Image = Resources.Acknowledge_48x48;

            lblRuleDescription.Text = string.Format(_vulnType == VulnType.Patch
                    ? Resources.IDS_AcknowledgePatch_Description_Format
                    : Resources.IDS_AcknowledgeVuln_Description_Format, truncatedVulnerabilityName);

            rbScopeCurrentSelection.Text = string.Format(Resources.IDS_CurrentSelection_Format, _selectionCaption);

            pnlTimeRange.Visible = true;
            pnlNewVulnLevel.Visible = false;

            rbTimeUntil.Text = Resources.IDS_Acknowledge_Until;
            // In update mode IsRunningInUpdateMode has already picked Forever or Until and set the
            // date, so the 60-day default is applied only for a new rule.
            if (!_inUpdateMode)
            {
                dtpUntil.Value = DateTime.Now.AddDays(DefaultIgnoreDaysOffset);
                rbTimeUntil.Checked = true;
            }
            rbTimeForever.Text = Resources.IDS_Acknowledge_Forever;
        }
        /// <summary>
        /// Same layout as Acknowledge, differing only in the Ignore texts and image.
        /// </summary>
        private void AddRuleDialogIgnoreLoad(StringBuilder truncatedVulnerabilityName)
        {
            Text = _vulnType == VulnType.Patch ? Resources.IDS_CreateRule_IgnorePatch : Resources.IDS_CreateRule_IgnoreVuln;
            pbRuleType.Image = Resources.Ignore_48x48;

            lblRuleDescription.Text = string.Format(_vulnType == VulnType.Patch
                    ? Resources.IDS_IgnorePatch_Description_Format
                    : Resources.IDS_IgnoreVuln_Description_Format, truncatedVulnerabilityName);

            rbScopeCurrentSelection.Text = string.Format(Resources.IDS_CurrentSelection_Format, _selectionCaption);

            pnlTimeRange.Visible = true;
            pnlNewVulnLevel.Visible = false;

            rbTimeUntil.Text = Resources.IDS_Ignore_Until;
            if (!_inUpdateMode)
            {
                dtpUntil.Value = DateTime.Now.AddDays(DefaultIgnoreDaysOffset);
                rbTimeUntil.Checked = true;
            }
            rbTimeForever.Text = Resources.IDS_Ignore_Forever;
        }

        /// <summary>
        /// Reads an existing rule for a single target and copies its values straight into the
        /// controls and fields as a side effect. It returns true only when such a rule was found
        /// and loaded.
        /// </summary>
        private bool IsRunningInUpdateMode()
        {
            // Starts true for exactly one target. It is cleared below when no rule id above zero
            // exists, when the stored end time is before the zero OA date, or when any call
            // throws.
            bool result = (_targets != null) && (_targets.Count == 1);

            try
            {
                if ((_targets != null) && (_targets.Count == 1))
                {
                    var computerSettingsConfig = CreateComputerSettingsConfig();
                    OpenComputerSettingsConfig(computerSettingsConfig);

                    string ruleId;
                    // Looks up the id of a rule for this category and item; a missing or
                    // non-numeric id fails the parse below and counts as no rule.
                    computerSettingsConfig.GetItem(_settings.ToString(), _vulnName, out ruleId);
                    uint result1;
                    if (uint.TryParse(ruleId, out result1) && result1 > 0)
                    {
                        computerSettingsConfig.OpenScanProfileOverride(result1, _settings.ToString(), _vulnName);

                        if ((_dialogType == RuleType.Ignore) || (_dialogType == RuleType.Acknowledge))
                        {
                            DateTime endTime = computerSettingsConfig.ScanProfileOverride_EndTimestamp;
                            // The zero OA date is the "no end" marker that ProcessTargetEntity
                            // writes for Forever and for severity rules.
                            if (endTime == DateTime.FromOADate(0))
                            {
                                rbTimeForever.Checked = true;
                            }
                            else if (endTime < DateTime.FromOADate(0))
                            {
                                // An end before the marker is not loaded, so Load falls back to
                                // new-rule defaults.
                                result = false;
                            }
                            else
                            {
                                rbTimeUntil.Checked = true;
                                dtpUntil.Value = computerSettingsConfig.ScanProfileOverride_EndTimestamp;
                            }
                        }
                        else if (_dialogType == RuleType.ChangeSeverity)
                        {
                            _newVulnLevel = (VulnLevel)computerSettingsConfig.ScanProfileOverride_NewAlertLevel;
                        }

                        // Read for every rule kind, and copied into tbReason at the end of Load.
                        _vulnReason = computerSettingsConfig.ScanProfileOverride_Reason;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Opens the settings store at the scope of the single target: a device by its ComputerID,
        /// groups and the entire network by GroupID, and domains and filters with both ids zero. It
        /// does nothing unless there is exactly one target.
        /// </summary>
        private void OpenComputerSettingsConfig(ComputerSettingsConfig computerSettingsConfig)
        {
            if ((_targets == null) || (_targets.Count != 1))
            {
                return;
            }

            var targetEntity = _targets[0];
            switch ((HubBetweenProducts.EntityType)targetEntity.Type)
            {
                case HubBetweenProducts.EntityType.VistaQueryType_Device://device
                case HubBetweenProducts.EntityType.VistaQueryType_InventoryDevice://inventorydevice
                    computerSettingsConfig.Open(targetEntity.ComputerID, 0, false, false);
                    break;
                case HubBetweenProducts.EntityType.VistaQueryType_Group://group
                case HubBetweenProducts.EntityType.Root_Entire_Network://entire network
                case HubBetweenProducts.EntityType.VistaQueryType_InventoryGroup://inventory group
                    computerSettingsConfig.Open(0, (uint)targetEntity.GroupID, false, false);
                    break;
                case HubBetweenProducts.EntityType.VistaQueryType_Domain://domain
                case HubBetweenProducts.EntityType.VistaQueryType_Filter://filter/view
                    computerSettingsConfig.Open(0, 0, false, false);
                    break;
                default:
                    Log.WarnFormat("Unexpected value encountered - {0}", targetEntity.Type);
                    break;
            }
        }

        /// <summary>
        /// targets must not be null and every element must be a TargetEntity, or the Cast throws.
        /// selectionCaption must not be null because Trim is called on it.
        /// </summary>
        public AddRuleDialog(RuleType dialogType, VulnLevel oldVulnLevel, string vulnName, string vulnDisplayName, VulnType vulnType, List<ITargetEntity> targets, string selectionCaption, string vulnOldName)
        {
            InitializeComponent();

            _dialogType = dialogType;
            _oldVulnLevel = oldVulnLevel;
            _vulnOldName = vulnOldName;
            _vulnName = vulnName;            
            _vulnDisplayName = vulnDisplayName;
            _vulnType = vulnType;
            // The copy is later cleared and replaced by bw_DoWork when the entire-network scope is
            // chosen.
            _targets = targets.Cast<TargetEntity>().ToList();
            _selectionCaption = selectionCaption.Trim();
        }

        public IFramework Framework { get; set; }

        private static ComputerSettingsConfig CreateComputerSettingsConfig()
        {
            return new ComputerSettingsConfigClass();
        }

        private bool AreGroupsInTarget()
        {
            return AddRuleDialogHelper.AreGroupsInTarget(_targets, Log);
        }

        private bool IsEntireNetworkInTarget()
        {
            return AddRuleDialogHelper.IsEntireNetworkInTarget(_targets, Log);
        }

        private string GetVulnLevelName(VulnLevel vulnLevel)
        {
            return AddRuleDialogHelper.GetVulnLevelName(vulnLevel);
        }

        /// <summary>
        /// Reverse mapping from a level's display name back to the enum, despite the shared method
        /// name.
        /// </summary>
        private VulnLevel GetVulnLevelName(string sVulnLevel)
        {
            return AddRuleDialogHelper.GetVulnLevelName(sVulnLevel);
        }

        /// <summary>
        /// Falls back to vlLow when the combo box has nothing selected. Since the list is
        /// DropDownList, any selection is one of the names added at load.
        /// </summary>
        private VulnLevel GetSelectedVulnLevel()
        {
            VulnLevel newVulnLevel = VulnLevel.vlLow;
            if (cmbVulnLevel.SelectedItem != null)
            {
                newVulnLevel = GetVulnLevelName(cmbVulnLevel.SelectedItem.ToString());
            }
            return newVulnLevel;
        }

        private void rbTimeUntil_CheckedChanged(object sender, EventArgs eventArgs)
        {
            // The date picker is only editable while Until is chosen; Forever and Until share
            // tableLayoutPanel1 and so exclude each other.
            dtpUntil.Enabled = rbTimeUntil.Checked;
        }

        private void rbScopeCurrentSelection_CheckedChanged(object sender, EventArgs eventArgs)
        {
            // The override option is available whenever the entire network is the scope, or when
            // the current selection contains groups.
            chkScopeOverride.Enabled = !rbScopeCurrentSelection.Checked || AreGroupsInTarget();
        }

        /// <summary>
        /// btnCreate carries DialogResult.OK, so the form closes after this handler unless it sets
        /// DialogResult to None. That happens only when Ignore or Acknowledge are given an Until
        /// date already in the past; in every other path the rule is written first.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs eventArgs)
        {        
            string productShortName = BrandingFactory.Make().GetString(BrandingID.ProductShortName);

            try
            {
                switch(_dialogType)
                {
                    case RuleType.Acknowledge:
                        if (dtpUntil.Value < DateTime.Now && rbTimeUntil.Checked)
                        {            
                            MessageBox.Show(Resources.IDS_Msg_Acknowledge_InvalidDate, productShortName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Keeps the dialog open so the user can correct the date; Forever
                            // skips this check entirely.
                            DialogResult = DialogResult.None;
                            dtpUntil.Focus();
                        }
                        else
                        {
                            AddToExclusionsList(_settings);
                        }
                        break;
                    case RuleType.AcknowledgeThreats:
                        AddToExclusionsList(_settings);
                        break;
                    case RuleType.Ignore:
                        if (dtpUntil.Value < DateTime.Now && rbTimeUntil.Checked)
                        {
                            MessageBox.Show(Resources.IDS_Msg_Ignore_InvalidDate, productShortName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            DialogResult = DialogResult.None;
                            dtpUntil.Focus();
                        }
                        else
                        {
                            AddToExclusionsList(_settings);
                        }
                        break;
                    case RuleType.ChangeSeverity:
                        AddToExclusionsList(_settings);
                        break;
                    default:
                        Log.WarnFormat("Unexpected value encountered: {0}", _dialogType);
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Maps item kind and rule kind to a settings category. Patches use IgnorePatches for
        /// Ignore, ChangePatchesSeverity for ChangeSeverity and AcknowledgePatches for both
        /// acknowledge kinds. Vulnerabilities get one category per rule kind, and any other item
        /// kind, such as Backdoor, gets ChangePatchesSeverity.
        /// </summary>
        private ScanProfileOverrideComputerSetting_CategoryName GetCurrentOperation()
        {
            ScanProfileOverrideComputerSetting_CategoryName operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_IgnorePatches;
            switch(_vulnType)
            {
                case VulnType.Patch:
                    operation = _dialogType == RuleType.Ignore ? ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_IgnorePatches : _dialogType == RuleType.ChangeSeverity ? ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_ChangePatchesSeverity : ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_AcknowledgePatches;
                    break;
                case VulnType.Vulnerability:
                    switch(_dialogType)
                    {
                        case RuleType.Acknowledge:
                            operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_AcknowledgeVulnerabilities;
                            break;
                        case RuleType.AcknowledgeThreats:
                            operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_AcknowledgeThreats;
                            break;
                        case RuleType.ChangeSeverity:
                            operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_ChangeVulnerabilitiesSeverity;
                            break;
                        case RuleType.Ignore:
                            operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_IgnoreVulnerabilities;
                            break;
                        default:
                            Log.WarnFormat("Unexpected value encountered - {0}", _dialogType);
                            break;
                    }
                    break;
                default:
                    operation = ScanProfileOverrideComputerSetting_CategoryName.ScanProfileOverrideComputerSetting_CategoryName_ChangePatchesSeverity;
                    break;
            }
            return operation;
        }

        /// <summary>
        /// Starts the write on a BackgroundWorker and then blocks in a modal busy dialog until the
        /// worker completes.
        /// </summary>
        private void AddToExclusionsList(ScanProfileOverrideComputerSetting_CategoryName operation)
        {
            try
            {
                Log.Debug("Starting the add/edit exclusion thread.");
                var bw = new BackgroundWorker();

                // The worker is disposed after its completion handler runs, even if that handler
                // throws.
                bw.RunWorkerCompleted += (sender, eventArgs) =>
                {
                    try
                    {
                        bw_RunWorkerCompleted(sender, eventArgs);
                    }
                    finally
                    {
                        if (bw != null) bw.Dispose();
                    }
                };
                bw.DoWork += bw_DoWork;

                // Filled on the UI thread before RunWorkerAsync, so the worker reads these choices
                // from the snapshot rather than from the controls.
                _addComData = new AddExclusionCommunicationData
                {
                    Operation = operation,
                    IsEntireNetworkScopeSelected = rbScopeEntireNetwork.Checked,
                    IsOverrideOptionSelected = chkScopeOverride.Checked,
                    IsOverrideOptionEnabled = chkScopeOverride.Enabled,
                    IsTimeUntilOptionSelected = rbTimeUntil.Checked,
                    TimeUntilEndDate = dtpUntil.Value
                };

                if (_dialogType == RuleType.ChangeSeverity)
                {
                    // Only ChangeSeverity sets a level here; for the other rule kinds
                    // SelectedVulnLevel keeps its default value.
                    _addComData.SelectedVulnLevel = GetSelectedVulnLevel();
                }
                
                // The completion event is posted back to this UI thread, so it can only run once
                // ShowDialog below starts pumping messages, by which time _busyDlg has been
                // assigned.
                bw.RunWorkerAsync();

                Log.Debug("Showing the busy dialog.");
                _busyDlg = new ThreadProgressDlg { Description = Resources.IDS_ApplyChanges };
                _busyDlg.ShowDialog();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources. It wires Create to btnOK_Click and Load
        /// to AddRuleDialog_Load, and makes Create the accept button and Cancel the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddRuleDialog));
            this.pbRuleType = new System.Windows.Forms.PictureBox();
            this.lblRuleDescription = new System.Windows.Forms.Label();
            this.chkScopeOverride = new System.Windows.Forms.CheckBox();
            this.rbScopeEntireNetwork = new System.Windows.Forms.RadioButton();
            this.rbScopeCurrentSelection = new System.Windows.Forms.RadioButton();
            this.dtpUntil = new System.Windows.Forms.DateTimePicker();
            this.rbTimeUntil = new System.Windows.Forms.RadioButton();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbVulnLevel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCurrentSeverity = new System.Windows.Forms.Label();
            this.pnlTarget = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlNewVulnLevel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlTimeRange = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbTimeForever = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlReason = new System.Windows.Forms.Panel();
            this.tbReason = new System.Windows.Forms.TextBox();
            this.labelReason = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbRuleType)).BeginInit();
            this.pnlTarget.SuspendLayout();
            this.pnlNewVulnLevel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlTimeRange.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlReason.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRuleType
            // 
            resources.ApplyResources(this.pbRuleType, "pbRuleType");
            this.pbRuleType.Name = "pbRuleType";
            this.pbRuleType.TabStop = false;
            // 
            // lblRuleDescription
            // 
            this.lblRuleDescription.AutoEllipsis = true;
            resources.ApplyResources(this.lblRuleDescription, "lblRuleDescription");
            this.lblRuleDescription.Name = "lblRuleDescription";
            // 
            // chkScopeOverride
            // 
            resources.ApplyResources(this.chkScopeOverride, "chkScopeOverride");
            this.chkScopeOverride.Checked = true;
            this.chkScopeOverride.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScopeOverride.Name = "chkScopeOverride";
            this.chkScopeOverride.UseVisualStyleBackColor = true;
            // 
            // rbScopeEntireNetwork
            // 
            resources.ApplyResources(this.rbScopeEntireNetwork, "rbScopeEntireNetwork");
            this.rbScopeEntireNetwork.Name = "rbScopeEntireNetwork";
            this.rbScopeEntireNetwork.UseVisualStyleBackColor = true;
            // 
            // rbScopeCurrentSelection
            // 
            resources.ApplyResources(this.rbScopeCurrentSelection, "rbScopeCurrentSelection");
            this.rbScopeCurrentSelection.Checked = true;
            this.rbScopeCurrentSelection.Name = "rbScopeCurrentSelection";
            this.rbScopeCurrentSelection.TabStop = true;
            this.rbScopeCurrentSelection.UseVisualStyleBackColor = true;
            this.rbScopeCurrentSelection.CheckedChanged += new System.EventHandler(this.rbScopeCurrentSelection_CheckedChanged);
            // 
            // dtpUntil
            // 
            resources.ApplyResources(this.dtpUntil, "dtpUntil");
            this.dtpUntil.Name = "dtpUntil";
            // 
            // rbTimeUntil
            // 
            resources.ApplyResources(this.rbTimeUntil, "rbTimeUntil");
            this.rbTimeUntil.Checked = true;
            this.rbTimeUntil.Name = "rbTimeUntil";
            this.rbTimeUntil.TabStop = true;
            this.rbTimeUntil.UseVisualStyleBackColor = true;
            this.rbTimeUntil.CheckedChanged += new System.EventHandler(this.rbTimeUntil_CheckedChanged);
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            // 
            // btnCreate
            // 
            this.btnCreate.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cmbVulnLevel
            // 
            this.cmbVulnLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVulnLevel.FormattingEnabled = true;
            resources.ApplyResources(this.cmbVulnLevel, "cmbVulnLevel");
            this.cmbVulnLevel.Name = "cmbVulnLevel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblCurrentSeverity
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblCurrentSeverity, 2);
            resources.ApplyResources(this.lblCurrentSeverity, "lblCurrentSeverity");
            this.lblCurrentSeverity.Name = "lblCurrentSeverity";
            // 
            // pnlTarget
            // 
            this.pnlTarget.Controls.Add(this.label2);
            this.pnlTarget.Controls.Add(this.rbScopeEntireNetwork);
            this.pnlTarget.Controls.Add(this.rbScopeCurrentSelection);
            resources.ApplyResources(this.pnlTarget, "pnlTarget");
            this.pnlTarget.Name = "pnlTarget";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pnlNewVulnLevel
            // 
            this.pnlNewVulnLevel.Controls.Add(this.tableLayoutPanel2);
            this.pnlNewVulnLevel.Controls.Add(this.label3);
            resources.ApplyResources(this.pnlNewVulnLevel, "pnlNewVulnLevel");
            this.pnlNewVulnLevel.Name = "pnlNewVulnLevel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.cmbVulnLevel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentSeverity, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pnlTimeRange
            // 
            this.pnlTimeRange.Controls.Add(this.tableLayoutPanel1);
            this.pnlTimeRange.Controls.Add(this.label4);
            resources.ApplyResources(this.pnlTimeRange, "pnlTimeRange");
            this.pnlTimeRange.Name = "pnlTimeRange";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.rbTimeUntil, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbTimeForever, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpUntil, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rbTimeForever
            // 
            resources.ApplyResources(this.rbTimeForever, "rbTimeForever");
            this.tableLayoutPanel1.SetColumnSpan(this.rbTimeForever, 2);
            this.rbTimeForever.Name = "rbTimeForever";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pnlReason
            // 
            this.pnlReason.Controls.Add(this.tbReason);
            this.pnlReason.Controls.Add(this.labelReason);
            resources.ApplyResources(this.pnlReason, "pnlReason");
            this.pnlReason.Name = "pnlReason";
            // 
            // tbReason
            // 
            this.tbReason.AcceptsReturn = true;
            this.tbReason.AcceptsTab = true;
            this.tbReason.AllowDrop = true;
            resources.ApplyResources(this.tbReason, "tbReason");
            this.tbReason.Name = "tbReason";
            // 
            // labelReason
            // 
            resources.ApplyResources(this.labelReason, "labelReason");
            this.labelReason.Name = "labelReason";
            // 
            // AddRuleDialog
            // 
            this.AcceptButton = this.btnCreate;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlReason);
            this.Controls.Add(this.chkScopeOverride);
            this.Controls.Add(this.pnlTarget);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.pbRuleType);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblRuleDescription);
            this.Controls.Add(this.pnlNewVulnLevel);
            this.Controls.Add(this.pnlTimeRange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRuleDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddRuleDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbRuleType)).EndInit();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.pnlNewVulnLevel.ResumeLayout(false);
            this.pnlNewVulnLevel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlTimeRange.ResumeLayout(false);
            this.pnlTimeRange.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlReason.ResumeLayout(false);
            this.pnlReason.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs on the worker thread after a 500 ms pause. An entire-network scope replaces the
        /// target list with a single domain entity, which ProcessTargetEntity opens with both ids
        /// zero. Each remaining target is then written through one shared ComputerSettingsConfig,
        /// and all exceptions are logged.
        /// </summary>
        internal void bw_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            try
            {
                Thread.Sleep(500);

                if (_addComData.IsEntireNetworkScopeSelected)
                {
                    // Mutates the dialog's own list, so any later read of _targets sees only the
                    // domain entity.
                    _targets.Clear();
                    var targetEntity = new TargetEntity { Type = (Utils.Enums.EntityType)HubBetweenProducts.EntityType.VistaQueryType_Domain };
                    _targets.Add(targetEntity);
                }

                if (_targets != null && _targets.Any())
                {
                    var computerSettingsConfig = CreateComputerSettingsConfig();
                    foreach (var targetEntity in _targets)
                    {
                        ProcessTargetEntity(computerSettingsConfig, targetEntity);
                    }
                }
                else
                {
                    Log.Warn("Targets list is empty.");
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Closing the busy dialog ends its ShowDialog call in AddToExclusionsList, letting
        /// btnOK_Click return and the form close.
        /// </summary>
        internal void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            _busyDlg.Close();
        }

        /// <summary>
        /// Opens the store at the target's scope, then writes one rule there for this category and
        /// item. The scope mapping is the same as in OpenComputerSettingsConfig, except that an
        /// unknown type is only logged and the rule is still written on the current open state.
        /// </summary>
        internal void ProcessTargetEntity(ComputerSettingsConfig computerSettingsConfig, TargetEntity targetEntity)
        {
            switch ((HubBetweenProducts.EntityType)targetEntity.Type)
            {
                case HubBetweenProducts.EntityType.VistaQueryType_Device://device
                case HubBetweenProducts.EntityType.VistaQueryType_InventoryDevice://inventorydevice
                    computerSettingsConfig.Open(targetEntity.ComputerID, 0, false, false);
                    break;
                case HubBetweenProducts.EntityType.VistaQueryType_Group://group
                case HubBetweenProducts.EntityType.Root_Entire_Network://entire network
                case HubBetweenProducts.EntityType.VistaQueryType_InventoryGroup://inventory group
                    computerSettingsConfig.Open(0, (uint)targetEntity.GroupID, false, false);
                    break;
                case HubBetweenProducts.EntityType.VistaQueryType_Domain://domain
                    computerSettingsConfig.Open(0, 0, false, false);
                    break;
                case HubBetweenProducts.EntityType.VistaQueryType_Filter://filter/view
                    computerSettingsConfig.Open(0, 0, false, false);
                    break;
                default:
                    Log.WarnFormat("Unexpected value encountered: {0}", targetEntity.Type);
                    break;
            }

            // Existing items are overwritten only when the override box was both checked and
            // enabled at submit time.
            computerSettingsConfig.ShouldOverwriteWhenSettingItem = _addComData.IsOverrideOptionSelected && _addComData.IsOverrideOptionEnabled;

            string ruleId;
            computerSettingsConfig.GetItem(_addComData.Operation.ToString(), _vulnName, out ruleId);
            uint result1;
            // A missing or non-numeric id leaves result1 at 0, the value IsRunningInUpdateMode
            // treats as having no existing rule.
            uint.TryParse(ruleId, out result1);
            computerSettingsConfig.OpenScanProfileOverride(result1, _addComData.Operation.ToString(), _vulnName);
            computerSettingsConfig.ScanProfileOverride_DisplayName = _vulnDisplayName;
            computerSettingsConfig.ScanProfileOverride_StartTimestamp = DateTime.Now;

            if ((_dialogType == RuleType.Acknowledge) || (_dialogType == RuleType.Ignore))
            {
                // Forever is stored as the zero OA date, which IsRunningInUpdateMode reads back as
                // the Forever option.
                computerSettingsConfig.ScanProfileOverride_EndTimestamp = _addComData.IsTimeUntilOptionSelected ? _addComData.TimeUntilEndDate : DateTime.FromOADate(0);
                computerSettingsConfig.ScanProfileOverride_OriginalAlertLevel = (int)_oldVulnLevel;
            }
            else
            {
                // This branch handles ChangeSeverity and AcknowledgeThreats; both always get the
                // no-end marker and a new alert level taken from the snapshot.
                computerSettingsConfig.ScanProfileOverride_OriginalAlertLevel = (int)_oldVulnLevel;
                computerSettingsConfig.ScanProfileOverride_NewAlertLevel = (int)_addComData.SelectedVulnLevel;
                computerSettingsConfig.ScanProfileOverride_EndTimestamp = DateTime.FromOADate(0);
            }

            // Read from the text box on the worker thread, unlike the other choices, which come
            // from _addComData.
            computerSettingsConfig.ScanProfileOverride_Reason = tbReason.Text;
        }
    }
}
