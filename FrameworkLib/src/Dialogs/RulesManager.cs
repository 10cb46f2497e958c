using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Branding;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using FrameworkLib.CrmiModuleEx;
using CalvaTro;
using HubBetweenProducts;
using CrmiModuleLib;
using ManagedCoreOP;
using ManagedCoreUI;
using ManagedCoreUI.CustomGridControl;
using NetFrameworkExtension;
using ScanResultsDatabase;
using UILibraryWithoutDependencies.Devexpress;

namespace FrameworkLib.Dialogs
{
    public class RulesManager : Form
    {
        private static readonly Logging.ILog Log          = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Help topic key handed to HelpLauncher when the Tell me more link is clicked.
        /// </summary>
        private const string Config_RulesManager_TopicID  = "Rules Manager";
        /// <summary>
        /// Must be set before the form is shown: the load reads DBConnection from it and, for relay
        /// groups, ComputersTree. If it is still null when the worker runs, the load logs an error
        /// and returns, and the grid is bound to whatever list exceptionList already holds, which
        /// on the first load is the empty list created with the form.
        /// </summary>
        public IFramework Framework                       = null;
        /// <summary>
        /// Backing fields for the two preferences; only the load completion handler reads them, to
        /// decide which row gets focus after each bind.
        /// </summary>
        private string preferredException                 = null;
        private string preferredTarget                    = null;
        /// <summary>
        /// A new busy dialog is created for each apply; the apply worker's completion handler
        /// closes it, which is what lets btnApplyChanges_Click return.
        /// </summary>
        private ThreadProgressDlg busyDlg                 = null;
        /// <summary>
        /// Filled once in the constructor with the branded product name and used as the caption of
        /// both delete prompts.
        /// </summary>
        private readonly string messageBoxTitle           = string.Empty;
        /// <summary>
        /// Bound to the grid and replaced on every load.
        /// </summary>
        private List<ScanProfileOverride> exceptionList   = new List<ScanProfileOverride>();
        /// <summary>
        /// IDs of edited rules, each held once, written back on apply.
        /// </summary>
        private List<int> exceptionUpdateList             = new List<int>();
        /// <summary>
        /// Clones taken when rules leave the grid, so their keys survive after the rows are gone
        /// from exceptionList.
        /// </summary>
        private List<ScanProfileOverride> exceptionDeleteList = new List<ScanProfileOverride>();
        /// <summary>
        /// GetTargetText compares a group's Data column with this text to recognise relay groups,
        /// whose group name holds the relay's computer ID rather than a display name.
        /// </summary>
        private const string GroupDetailsDataRelayToUse   = "RelayToUseAttribute";
        /// <summary>
        /// OLE Automation date zero, used as the Forever sentinel for rules with no end date in
        /// loading, display, filtering and the popup.
        /// </summary>
        private DateTime ForeverDateTime                  = DateTime.FromOADate(0);
        /// <summary>
        /// DateTime.MinValue means no date has been chosen in the popup yet.
        /// </summary>
        private DateTime ModifiedTimeSpan                 = DateTime.MinValue;
        /// <summary>
        /// -1 means no operation change is waiting to be painted; otherwise it holds the
        /// ExceptionType value just picked.
        /// </summary>
        private int newOperationValue                     = -1;

        /// <summary>
        /// Setting this also switches grouping to Name, which regroups the grid through
        /// cmbGroupBy_SelectedIndexChanged. Set it before the form is shown so the load can focus
        /// the matching row.
        /// </summary>
        public string PreferredException
        {
            get { return preferredException; }
            set
            {
                preferredException       = value;
                // A ComboBox raises SelectedIndexChanged only when the index actually changes, so
                // when Name is already selected, as it is right after construction, no regrouping
                // happens and the current grouping stays.
                cmbGroupBy.SelectedIndex = (int)GroupByType.Name;
            }
        }

        /// <summary>
        /// Setting this also switches grouping to Target. If a preferred exception is set too, the
        /// load focuses that one instead.
        /// </summary>
        public string PreferredTarget
        {
            get { return preferredTarget; }
            set
            {
                preferredTarget          = value;
                // Target differs from the Name index the constructor sets, so the first assignment
                // does raise SelectedIndexChanged and the grid is regrouped by target before it is
                // shown.
                cmbGroupBy.SelectedIndex = (int)GroupByType.Target;
            }
        }

        /// <summary>
        /// Construction order matters: the controls must exist before branding, the format
        /// condition and grouping touch them, and the grouping index is set last so its handler
        /// works on a fully built view with all columns present.
        /// </summary>
        public RulesManager()
        {
            InitializeComponent();
            var iBranding = BrandingFactory.Make();
            messageBoxTitle = iBranding.GetString(BrandingID.PRODUCT_NAME);
            // Looks up the Expired column by field name, so it can only run after
            // InitializeComponent has added that column to the view; calling it earlier would pass
            // a null column to the condition.
            ConditionsAdjustment();
            // Runs after InitializeComponent, so this NullDate replaces the designer's and an
            // empty date edit value reads as Forever.
            repositoryItemDateEdit2.NullDate              = ForeverDateTime;
            // Setting the index raises SelectedIndexChanged, which applies the initial grouping.
            cmbGroupBy.SelectedIndex                      = (int)GroupByType.Name;
        }

        #region Form General Methods

        /// <summary>
        /// Adds one format condition to the view on each call; the constructor calls it exactly
        /// once, so the grid never holds two copies of the expired-row style.
        /// </summary>
        private void ConditionsAdjustment()
        {
            // Whole rows whose Expired field is true are drawn struck out in gray text.
            StyleFormatCondition expiredRuleFormat = new StyleFormatCondition(FormatConditionEnum.Equal, gridViewExceptions.Columns["Expired"], null, true);
            expiredRuleFormat.ApplyToRow           = true;
            // This Font constructor copies the family and size of the grid's default appearance
            // font and only changes the style to strikeout.
            expiredRuleFormat.Appearance.Font      = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Strikeout);
            expiredRuleFormat.Appearance.ForeColor = SystemColors.GrayText;
            gridViewExceptions.FormatConditions.Add(expiredRuleFormat);
        }

        /// <summary>
        /// Loading starts only once the form is visible, so the database query never blocks
        /// construction, and anything the caller set before ShowDialog, such as Framework or a
        /// preferred row, is already in place when the worker and its completion handler read it.
        /// </summary>
        private void RulesManager_Shown(object sender, EventArgs e)
        {
            // The grid stays disabled until the load completion handler binds the list.
            dgvExceptions.Enabled = false;
            workerLoadExceptions.RunWorkerAsync();
        }

        /// <summary>
        /// Pressing OK with unapplied changes applies them before closing; the call returns only
        /// after the busy dialog closes.
        /// </summary>
        private void RulesManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or OK when Apply is already disabled, closes without writing, so rows
            // removed or edited since the last apply are simply dropped together with both queues.
            if ((DialogResult == DialogResult.OK) && btnApplyChanges.Enabled)
            {
                // Called directly with null arguments, which the click handler never reads; it
                // blocks inside the busy dialog until the apply worker finishes, and only then
                // does closing continue.
                btnApplyChanges_Click(null, null); // Apply Changes if it is not applied yet
            }
        }

        /// <summary>
        /// Any category not listed here maps to Patch.
        /// </summary>
        private IgnoreType GetWhatToIngnore(string categoryName)
        {
            // StringToEnumDef turns the stored category text into the category enum, and the
            // switch then folds the categories into four families that drive the icon set, the
            // operation editor and the hint logic.
            switch (EnumUtils.StringToEnumDef<ScanProfileOverrideComputerSetting_CategoryName>(categoryName))
            {
                // Both patch categories share one family, so a patch rule gets the same two-item
                // operation combo and the same icon set whether it was stored as an acknowledge or
                // as an ignore.
                case ScanProfileOverrideComputerSetting_CategoryName.Patch_Override: return IgnoreType.Patch;
                case ScanProfileOverrideComputerSetting_CategoryName.Patch_OverrideAcknowledge: return IgnoreType.Patch;
                case ScanProfileOverrideComputerSetting_CategoryName.Ports_Override: return IgnoreType.Port;
                // All three vulnerability categories map to Vuln; GetExceptionType, not this
                // method, tells a plain ignore from a severity change.
                case ScanProfileOverrideComputerSetting_CategoryName.Potential_Vulnerability_Override: return IgnoreType.Vuln;
                case ScanProfileOverrideComputerSetting_CategoryName.High_Vulnerability_OverrideAcknowledge: return IgnoreType.Vuln;
                case ScanProfileOverrideComputerSetting_CategoryName.All_Vulnerability_Override: return IgnoreType.Vuln;
                // Threat rules get their own family, which gives them the one-item threat combo
                // and the start-date text in the operation column instead of an operation name.
                case ScanProfileOverrideComputerSetting_CategoryName.Phase2_ThreatExceptions: return IgnoreType.Threat;
                default: return IgnoreType.Patch;
            }
        }

        /// <summary>
        /// Maps a stored category to the operation shown in the grid. Only
        /// All_Vulnerability_Override can be a severity change, and only for the level pairs
        /// listed; the same level on both sides, -1 from a null level, or any pair not listed falls
        /// back to Ignore.
        /// </summary>
        private ExceptionType GetExceptionType(string categoryName, int originalAlertLevel, int newAlertLevel)
        {
            // Example: category All_Vulnerability_Override with original High and new Low returns
            // ChangeSeverityFromHighToLow, while the same category with original High and new
            // Potential matches no inner case, breaks out and returns Ignore.
            ScanProfileOverrideComputerSetting_CategoryName category = EnumUtils.StringToEnumDef<ScanProfileOverrideComputerSetting_CategoryName>(categoryName);
            switch (category)
            {
                // Both acknowledge categories become Acknowledge, which AcknowledgeIgnore treats
                // as having an end date the user may edit.
                case ScanProfileOverrideComputerSetting_CategoryName.Patch_OverrideAcknowledge:
                case ScanProfileOverrideComputerSetting_CategoryName.High_Vulnerability_OverrideAcknowledge:
                    return ExceptionType.Acknowledge;
                case ScanProfileOverrideComputerSetting_CategoryName.Phase2_ThreatExceptions:
                    // AcknowledgeThreats is neither Ignore nor Acknowledge, so its time span cell
                    // paints N/A and ShowingEditor refuses to open both its date editor and its
                    // operation editor.
                    return ExceptionType.AcknowledgeThreats;

                case ScanProfileOverrideComputerSetting_CategoryName.Patch_Override:
                case ScanProfileOverrideComputerSetting_CategoryName.Ports_Override:
                case ScanProfileOverrideComputerSetting_CategoryName.Potential_Vulnerability_Override:
                    return ExceptionType.Ignore;

                // Vuln exception, could be severity or simple ignore
                case ScanProfileOverrideComputerSetting_CategoryName.All_Vulnerability_Override:
                    // First check severity change
                    switch ((SeverityType)originalAlertLevel)
                    {
                        // The -1 produced at load for a null level is cast to SeverityType as
                        // well; unless the enum has a member with that value it matches no case
                        // here and the rule ends as Ignore.
                        case SeverityType.High:
                            switch ((SeverityType)newAlertLevel)
                            {
                                case SeverityType.Medium:
                                    return ExceptionType.ChangeSeverityFromHighToMedium;
                                case SeverityType.Low:
                                    return ExceptionType.ChangeSeverityFromHighToLow;
                            }
                            // Falling out of an inner switch lands on the shared return Ignore at
                            // the end of the method, for example High to High or High to
                            // Potential.
                            break;

                        case SeverityType.Medium:
                            switch ((SeverityType)newAlertLevel)
                            {
                                case SeverityType.High:
                                    return ExceptionType.ChangeSeverityFromMediumToHigh;
                                case SeverityType.Low:
                                    return ExceptionType.ChangeSeverityFromMediumToLow;
                            }
                            break;

                        case SeverityType.Low:
                            switch ((SeverityType)newAlertLevel)
                            {
                                case SeverityType.High:
                                    return ExceptionType.ChangeSeverityFromLowToHigh;
                                case SeverityType.Medium:
                                    return ExceptionType.ChangeSeverityFromLowToMedium;
                            }
                            break;

                        case SeverityType.Potential:
                            switch ((SeverityType)newAlertLevel)
                            {
                                case SeverityType.High:
                                    return ExceptionType.ChangeSeverityFromPotentialToHigh;
                                case SeverityType.Medium:
                                    return ExceptionType.ChangeSeverityFromPotentialToMedium;
                                case SeverityType.Low:
                                    return ExceptionType.ChangeSeverityFromPotentialToLow;
                            }
                            // Potential is the only original level listed with all three other
                            // levels as targets; every other level has two targets.
                            break;
                    }
                    break;
            }
            return ExceptionType.Ignore;
        }

        /// <summary>
        /// Returns an index into the grid's image collection, or -1 if nothing matches or the
        /// lookup throws. Arguments come new level first, the reverse of GetExceptionType.
        /// </summary>
        private int GetWhatIgnoreImage(string categoryName, int NewAlertLevel, int OriginalAlertLevel)
        {
            // The category is parsed again here because the level that picks the icon depends on
            // the exact category, not only on the family returned by GetWhatToIngnore.
            ScanProfileOverrideComputerSetting_CategoryName identity = EnumUtils.StringToEnumDef<ScanProfileOverrideComputerSetting_CategoryName>(categoryName);
            int result = -1;
            int alertLevel;
            // The family decides which icon set applies; the category only decides whether the new
            // or the original level chooses within that set.
            IgnoreType ignoreType = GetWhatToIngnore(categoryName);
            try
            {
                // For All_Vulnerability_Override the icon shows the level after re-rating; other
                // categories show the finding's original level.
                alertLevel = (identity == ScanProfileOverrideComputerSetting_CategoryName.All_Vulnerability_Override) ? NewAlertLevel : OriginalAlertLevel;
                // Example: Patch_Override with original Medium uses the original level and returns
                // 9, while All_Vulnerability_Override re-rated from High to Low uses the new level
                // and returns 13.
                switch (ignoreType)
                {
                    case IgnoreType.Patch:
                        switch ((SeverityType)alertLevel)
                        {
                            case SeverityType.High: return 8;
                            case SeverityType.Medium: return 9;
                            case SeverityType.Low: return 10;
                            // A patch rule whose level is -1 from a null column, or any level not
                            // listed, gets icon 16.
                            default: return 16;
                        }
                    case IgnoreType.Vuln:
                        switch ((SeverityType)alertLevel)
                        {
                            case SeverityType.High: return 11;
                            case SeverityType.Medium: return 12;
                            case SeverityType.Low: return 13;
                            case SeverityType.Potential: return 14;
                            // An unmatched vulnerability level falls back to 11, the same icon a
                            // High vulnerability gets.
                            default: return 11;
                        }
                    case IgnoreType.Port: return 15;
                    // Threat rules reuse icon 11 whatever their level, since the level is never
                    // read for them.
                    case IgnoreType.Threat: return 11;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            // Only reached when the family matches no case or something above threw; every matched
            // case returns from inside the switch.
            return result;
        }

        /// <summary>
        /// A computer name wins over an IP, which wins over the group. If the relay lookup throws,
        /// the plain group name is kept and the error logged.
        /// </summary>
        private string GetTargetText(string computerName, string computerIP, string groupName, int groupDetailType, string groupDetailData)
        {
            string result = string.Empty;
            try
            {
                // Example: an empty name with an IP set shows the IP; with both empty the target
                // text is built from the group below.
                if (!string.IsNullOrEmpty(computerName))
                    result = computerName;
                else if (!string.IsNullOrEmpty(computerIP))
                    result = computerIP;
                else
                {
                    // Starts from the group name so that a group branch that does not match, or a
                    // relay lookup that throws, still returns the plain name.
                    result = groupName;
                    long computerId;
                    // For relay groups the group name holds the relay's computer ID as text; a
                    // name that does not parse as a number is shown unchanged.
                    if (groupDetailType == (int)GroupDetailType.FirstOrNextLevelRelay && groupDetailData == GroupDetailsDataRelayToUse && long.TryParse(groupName, out computerId))
                    {
                        // Runs on the load worker thread and needs Framework to be set.
                        string relayName = Framework.ComputersTree.GetTargetEntityForComputerID(computerId).Caption;
                        // An empty relay caption leaves the raw group name, which for relay groups
                        // is the computer ID as text.
                        if (!string.IsNullOrEmpty(relayName))
                        {
                            // The relay caption is slotted into a localized resource pattern, so
                            // the text shown and grouped on is the pattern's result, not the
                            // caption alone.
                            result = string.Format(Properties.Resources.Txt_RelayGrouping_ContainerCaption, relayName);
                        }
                    }
                    else if (groupDetailType == (int)GroupDetailType.ARMInfo && !string.IsNullOrEmpty(groupDetailData))
                        result = string.Format("{0}: {1}", groupDetailData, groupName); // The data store the information we need to decode it
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// A computer name or IP makes the target a single computer; "entirenetwork" is matched in
        /// any letter case. With all three values null, ToLower throws, the error is logged and -1
        /// is returned.
        /// </summary>
        private int GetTargetType(string computerName, string computerIP, string groupName)
        {
            int result = -1;
            try
            {
                // Either identifier alone is enough, and the group name is then never read, so a
                // null group name only throws for rules with no computer name and no IP.
                if (!string.IsNullOrEmpty(computerName) || !string.IsNullOrEmpty(computerIP))
                    result = (int)ScanProfileOverrideTarget.Computer;
                else if (groupName.ToLower() == "entirenetwork")
                    result = (int)ScanProfileOverrideTarget.EntireNetwork;
                else
                    result = (int)ScanProfileOverrideTarget.Group;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Same rules as GetTargetType, so a row's icon and target type always agree.
        /// </summary>
        private int GetTargetTypeImage(string computerName, string computerIP, string groupName)
        {
            int result = -1;
            try
            {
                if (!string.IsNullOrEmpty(computerName) || !string.IsNullOrEmpty(computerIP))
                    result = (int)Images.ScanAction_Icon;
                else if (groupName.ToLower() == "entirenetwork")
                    result = (int)Images.CommsConfiguration_50;
                else
                    result = (int)Images.Group_Icon;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Drops the time of day so end dates compare and group by day; the Forever sentinel is
        /// already at midnight and comes back unchanged.
        /// </summary>
        private DateTime GetDatePartFromdateTime(DateTime value)
        {
            // The result has DateTimeKind.Unspecified whatever the input's kind. Example: a value
            // at 14:30 becomes 00:00 of the same day, so two rules ending on that day fall into
            // one TimeSpan group and one filter value.
            return new DateTime(value.Year, value.Month, value.Day);
        }

        #endregion

        #region Load Exceptions

        /// <summary>
        /// Runs on a worker thread. exceptionList is assigned only after every row converts, so if
        /// the query or any row throws, the previous list is kept. A null end or start becomes the
        /// Forever sentinel, null levels become -1 and null IDs 0. Only end dates are cut to the
        /// day.
        /// </summary>
        private void GetExceptionsFromDatabase()
        {
            try
            {
                // Returning here keeps whatever list is already assigned, and the completion
                // handler still rebinds it.
                if (Framework == null)
                {
                    Log.Error("Framework member is null");
                    return;
                }
                // Only the first table of the returned set is read, and its column names must
                // match the field names used in the projection below.
                DataSet ds = Framework.DBConnection.GetDataSet(FrameworkLib.Data.Queries.RulesManager_GetExceptions);
                // The query runs and every row is converted inside ToList, so the field is
                // assigned only once all rows have succeeded.
                exceptionList = (from dr in ds.Tables[0].AsEnumerable()
                                 select new ScanProfileOverride
                                 {
                                     // Field<int> throws on a null ID, which abandons the whole
                                     // load and keeps the previous list, unlike the nullable
                                     // columns that fall back to -1, 0 or the sentinel.
                                     ScanProfileOverrideID = dr.Field<int>("ScanProfileOverrideID"),
                                     EndTimestamp          = GetDatePartFromdateTime(dr.Field<DateTime?>("EndTimestamp") == null ? ForeverDateTime : dr.Field<DateTime>("EndTimestamp")),
                                     DisplayName           = dr.Field<string>("DisplayName"),
                                     OriginalAlertLevel    = dr.Field<int?>("OriginalAlertLevel") == null ? -1 : dr.Field<int>("OriginalAlertLevel"),
                                     NewAlertLevel         = dr.Field<int?>("NewAlertLevel") == null ? -1 : dr.Field<int>("NewAlertLevel"),
                                     StartTimestamp        = dr.Field<DateTime?>("StartTimestamp") == null ? ForeverDateTime : dr.Field<DateTime>("StartTimestamp"),
                                     Target                = GetTargetText(dr.Field<string>("ComputerName"), dr.Field<string>("ComputerIP"), dr.Field<string>("ComputerGroupName"), dr.Field<int?>("Type") == null ? 0 : dr.Field<int>("Type"), dr.Field<string>("Data")),
                                     TargetType            = GetTargetType(dr.Field<string>("ComputerName"), dr.Field<string>("ComputerIP"), dr.Field<string>("ComputerGroupName")),
                                     TargetTypeImage       = GetTargetTypeImage(dr.Field<string>("ComputerName"), dr.Field<string>("ComputerIP"), dr.Field<string>("ComputerGroupName")),
                                     Type                  = GetExceptionType(dr.Field<string>("CategoryName"), dr.Field<int?>("OriginalAlertLevel") == null ? -1 : dr.Field<int>("OriginalAlertLevel"), dr.Field<int?>("NewAlertLevel") == null ? -1 : dr.Field<int>("NewAlertLevel")),
                                     WhatToIgnore          = GetWhatToIngnore(dr.Field<string>("CategoryName")),
                                     WhatToIgnoreImage     = GetWhatIgnoreImage(dr.Field<string>("CategoryName"), dr.Field<int?>("NewAlertLevel") == null ? -1 : dr.Field<int>("NewAlertLevel"), dr.Field<int?>("OriginalAlertLevel") == null ? -1 : dr.Field<int>("OriginalAlertLevel")),
                                     ComputerSettingID     = dr.Field<int?>("ComputerSettingID") == null ? 0 : dr.Field<int>("ComputerSettingID"),
                                     ComputerID            = Dependency.DataRowAccess.GetField<Int64?>(dr, "ComputerID") ?? 0,
                                     ComputerGroupID       = dr.Field<int?>("ComputerGroupID") == null ? 0 : dr.Field<int>("ComputerGroupID"),
                                     CategoryName          = dr.Field<string>("CategoryName"),
                                     ItemName              = dr.Field<string>("ItemName"),
                                     Reason                = dr.Field<string>("Reason")
                                 }
                               ).ToList();
            }
            catch (Exception ex)
            {
                // Errors stop here; the completion handler still runs and binds whatever list is
                // current at that moment.
                Log.Error(ex);
            }
        }

        private void workerLoadExceptions_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets the worker thread's culture so resource texts formatted during the load match
            // the UI.
            LocalizationMethods.SetThreadCulture();
            GetExceptionsFromDatabase();
        }

        #endregion

        /// <summary>
        /// Runs on the UI thread. The view layout is saved before rebinding and restored after,
        /// keyed by DisplayName.
        /// </summary>
        private void workerLoadExceptions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            GridControlState gridControlState = null;
            try
            {
                // The empty relation name describes the main view, and DisplayName keys the saved
                // state so rows are matched by their name rather than by handle, since the list
                // objects are new after every load.
                gridControlState = new GridControlState(new[] { new GridControlState.ViewDescriptor(string.Empty, "DisplayName") });
                gridControlState.SaveViewInfo(gridViewExceptions);
                // BeginDataUpdate holds back regrouping and redraws while the data source is
                // swapped, and EndDataUpdate below applies them in one pass.
                gridViewExceptions.BeginDataUpdate();
                // The list itself is bound, so DeleteSelectedRows and the Remove calls in clean-up
                // change the same object the grid shows; a plain List sends the grid no change
                // notices, which is why code that edits it must refresh the grid.
                dgvExceptions.DataSource = exceptionList;
                dgvExceptions.Enabled = true;

                int rowHandler = 0;

                // A preferred rule takes precedence over a preferred target when both are set.
                if (!string.IsNullOrEmpty(preferredException))
                {
                    // LocateByValue searches from handle 0 for the first row whose DisplayName
                    // equals the preferred text.
                    rowHandler = gridViewExceptions.LocateByValue(0, this.colExceptionName, preferredException);
                }
                else if (!string.IsNullOrEmpty(preferredTarget))
                {
                    // Matches against Target, the text built by GetTargetText, so a caller must
                    // pass that exact text, for example the formatted relay caption rather than
                    // the relay's ID.
                    rowHandler = gridViewExceptions.LocateByValue(0, this.colExceptionTarget, preferredTarget);
                }

                // With neither preference set, the first row (handle 0) gets focus.
                gridViewExceptions.FocusedRowHandle = rowHandler;

                gridViewExceptions.EndDataUpdate();
                // Restored after EndDataUpdate so the saved layout is applied to the rebuilt
                // groups rather than to the old ones.
                gridControlState.LoadViewInfo(gridViewExceptions);

                // Clean-up is only offered when at least one loaded rule has expired.
                btnCleanUp.Enabled = (exceptionList.FindAll(p => p.Expired).Count > 0);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Time Span Popup

        /// <summary>
        /// The two boxes exclude each other; the popup's apply button is only enabled while one of
        /// them is checked.
        /// </summary>
        private void cbSpecificDate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSpecificDate.Checked)
                cbForever.Checked = false;
            btnApplyModifiedDate.Enabled = cbSpecificDate.Checked || cbForever.Checked;
        }

        private void cbForever_CheckedChanged(object sender, EventArgs e)
        {
            if (cbForever.Checked)
                cbSpecificDate.Checked = false;
            btnApplyModifiedDate.Enabled = cbSpecificDate.Checked || cbForever.Checked;
        }

        /// <summary>
        /// The chosen value must be stored before OwnerEdit.ClosePopup, because closing raises
        /// QueryResultValue, which reads ModifiedTimeSpan. If neither box is checked,
        /// ModifiedTimeSpan keeps its previous value.
        /// </summary>
        private void ClosePopup()
        {
            // Example: with Forever checked the sentinel is stored, with Specific date checked the
            // calendar's current date is stored; the two boxes exclude each other, so at most one
            // of these assignments runs.
            if (cbSpecificDate.Checked)
                ModifiedTimeSpan = dateNavigatorTimeSpan.DateTime;

            if (cbForever.Checked)
                ModifiedTimeSpan = ForeverDateTime;

            // OwnerEdit is the in-place grid editor that opened the popup; when it is null nothing
            // closes, and the stored value waits for the next QueryResultValue.
            if (popupContainerControl1.OwnerEdit != null)
                popupContainerControl1.OwnerEdit.ClosePopup();
        }

        private void repositoryItemPopupContainerEdit1_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            try
            {
                // In here we use the ModifiedTimeSpan because we do not know which row is going to be modified.
                // So as soon as we select anotherr row the event QueryResultValue for the PopupContainerEdit in Gridview
                // is raised and it copies the stored value in the row that was focused before.
                // By setting the ModifiedTimeSpan variable right after we use it we cover that case. Notice that the value
                // returned from the customPopUpContainer is being set. That is the one that in the end waas edited on which the
                // database should be updated.
                if (ModifiedTimeSpan != DateTime.MinValue && (DateTime)e.Value != ModifiedTimeSpan)
                    e.Value = ModifiedTimeSpan;
                // Example: the user picks Forever, ClosePopup stores the sentinel, and closing
                // replaces the cell's date with it; this reset then makes a later close without a
                // new choice keep the cell's own value instead of reusing the old pick.
                ModifiedTimeSpan = DateTime.MinValue;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void btnApplyModifiedDate_Click(object sender, EventArgs e)
        {
            // ClosePopup is called only from this handler, so only the popup's apply button stores
            // a choice; closing the popup any other way leaves ModifiedTimeSpan at
            // DateTime.MinValue.
            ClosePopup();
        }

        private void repositoryItemPopupContainerEdit1_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            try
            {
                // Values that are not dates keep their default text.
                if (e.EditValue is DateTime)
                {
                    // Other dates are formatted with the IDS_Until resource used as a DateTime
                    // format string, so that resource must hold a valid pattern.
                    if ((DateTime)e.EditValue == ForeverDateTime)
                        e.DisplayText = Properties.Resources.IDS_Forever;
                    else
                        e.DisplayText = ((DateTime)e.EditValue).ToString(Properties.Resources.IDS_Until);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Picking a date checks Specific date, whose handler in turn clears Forever.
        /// </summary>
        private void dateNavigatorTimeSpan_EditDateModified(object sender, EventArgs e)
        {
            // Set first, although checking the box also raises its handler, which recomputes the
            // same enabled state.
            btnApplyModifiedDate.Enabled = true;
            cbSpecificDate.Checked       = true;
        }

        #endregion

        #region Main Gridview

        private void gridViewExceptions_OnSmartIconSelection(object sender, OnSmartIconSelectionEventArgs e)
        {
            // Group rows have negative handles, so their icon comes from the first child row.
            int selected_row = e.RowHandle < 0 ? gridViewExceptions.GetChildRowHandle(e.RowHandle, 0) : e.RowHandle;
            try
            {
                // Name cells show the rule's category icon and Target cells the target-type icon,
                // both computed at load and kept in hidden columns so the handler needs no
                // lookups.
                if (e.Column == colExceptionName)
                {
                    int imageID = -1;
                    // An empty cell or a value that does not parse leaves -1, which is passed on
                    // as the image index.
                    if (gridViewExceptions.GetRowCellValue(selected_row, colHideWhatToIgnoreImage) != null)
                        int.TryParse(gridViewExceptions.GetRowCellValue(selected_row, colHideWhatToIgnoreImage).ToString(), out imageID);
                    e.ImageIndex = imageID;
                }
                else if (e.Column == colExceptionTarget)
                {
                    int imageID = -1;
                    if (gridViewExceptions.GetRowCellValue(selected_row, colHideExceptionTargetTypeImage) != null)
                        int.TryParse(gridViewExceptions.GetRowCellValue(selected_row, colHideExceptionTargetTypeImage).ToString(), out imageID);
                    e.ImageIndex = imageID;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Replaces the time span column's built-in date filter choices with a single Forever
        /// entry; other columns keep theirs.
        /// </summary>
        private void gridViewExceptions_ShowFilterPopupDate(object sender, FilterPopupDateEventArgs e)
        {
            try
            {
                // Other columns return before the list is touched and keep their default date
                // choices.
                if (e.Column != colExceptionTimeSpan)
                    return;

                e.List.Clear();

                // Matches rows whose end date equals the sentinel exactly; this works because
                // loaded end dates are cut to the day and the sentinel itself has no time part.
                CriteriaOperator condition1 = new BinaryOperator(e.Column.FieldName, ForeverDateTime, BinaryOperatorType.Equal);
                // A one-operand And group selects the same rows as the single comparison.
                CriteriaOperator result     = new GroupOperator(GroupOperatorType.And, condition1);
                // The element's second argument, its tooltip, is left empty.
                e.List.Add(new FilterDateElement(Properties.Resources.IDS_CriterionForever, string.Empty, result));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Raised for each cell as the grid picks an editor, so the popup's check boxes and
        /// calendar end up showing the last time span cell asked about.
        /// </summary>
        private void gridViewExceptions_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column == colExceptionTimeSpan)
                {
                    // A value that is not a DateTime leaves both check boxes as they were from the
                    // previous cell.
                    if (e.CellValue is DateTime)
                    {
                        if ((DateTime)e.CellValue == ForeverDateTime)
                        {
                            // Checking Forever raises its handler, which unchecks Specific date.
                            cbForever.Checked = true;
                        }
                        else
                        {
                            cbSpecificDate.Checked = true;
                            // Shows the rule's end date in the calendar so the popup opens on it.
                            dateNavigatorTimeSpan.DateTime = (DateTime)e.CellValue;
                        }
                    }
                    // Must stay after the check box assignments: setting Checked raises their
                    // handlers, which enable the apply button, and it should start disabled until
                    // the user picks something.
                    btnApplyModifiedDate.Enabled = false;
                }
                else if (e.Column == colExceptionOperation)
                {
                    // Reads the family from the hidden WhatToIgnore column; a null cell returns
                    // and keeps the column's default nine-item operation combo.
                    object colValue = gridViewExceptions.GetRowCellValue(e.RowHandle, colHideWhatToIgnore);
                    if (colValue == null)
                        return;
                    // The operation editor depends on what the rule covers; a vulnerability rule
                    // whose original level matches no case keeps the column's default editor.
                    switch ((IgnoreType)colValue)
                    {
                        // The combos differ in item count as loaded from resources: patch two,
                        // port one, High, Medium and Low four each, Potential two, threats one.
                        case IgnoreType.Patch:
                            e.RepositoryItem = imageComboExceptionOperationPatch;
                            break;
                        case IgnoreType.Port:
                            e.RepositoryItem = imageComboExceptionOperationPort;
                            break;
                        case IgnoreType.Vuln:
                            // OriginalAlertLevel is -1 when the database held null, which matches
                            // no case here.
                            switch ((SeverityType)gridViewExceptions.GetRowCellValue(e.RowHandle, colHideOriginalAlertLevel))
                            {
                                case SeverityType.High:
                                    e.RepositoryItem = imageComboExceptionLevelHigh;
                                    break;
                                case SeverityType.Medium:
                                    e.RepositoryItem = imageComboExceptionLevelMedium;
                                    break;
                                case SeverityType.Low:
                                    e.RepositoryItem = imageComboExceptionLevelLow;
                                    break;
                                case SeverityType.Potential:
                                    e.RepositoryItem = imageComboExceptionLevelPotential;
                                    break;
                            }
                            break;
                        case IgnoreType.Threat:
                            e.RepositoryItem = imageComboExceptionAcknowledgeThreats;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// The time span cell can be painted from a pending operation change, because
        /// CellValueChanging fires before the new value reaches the row. newOperationValue is
        /// consumed by the first paint of the focused row's cell and then reset to -1.
        /// </summary>
        private void gridViewExceptions_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colExceptionTimeSpan)
            {
                // Relies on ExceptionType order: any operation numerically above Acknowledge is
                // shown with no expiry (N/A).
                if (newOperationValue > (int)ExceptionType.Acknowledge && e.RowHandle == gridViewExceptions.FocusedRowHandle)
                {
                    e.DisplayText = Properties.Resources.IDS_NA;
                    newOperationValue = -1; // We only need to adjust one value when this event is fired, thats enough
                }
                else if (newOperationValue != -1 && e.RowHandle == gridViewExceptions.FocusedRowHandle)
                {
                    // For Ignore or Acknowledge the stored expiry still applies, so the row's
                    // current end date is shown.
                    DateTime newTimeStamp = (DateTime)gridViewExceptions.GetRowCellValue(e.RowHandle, colExceptionTimeSpan); // the actual timestamp stored in the new change
                    // Example: switching a rule from a severity change back to Ignore repaints
                    // this cell from the row's stored end date, either as the Forever text or with
                    // the until format.
                    if (newTimeStamp == ForeverDateTime)
                        e.DisplayText = Properties.Resources.IDS_Forever;
                    else
                        e.DisplayText = newTimeStamp.ToString(Properties.Resources.IDS_Until);
                    newOperationValue = -1; // as soon as we catch the new operation value we know what value we should paint, that's why we set this to -1 again
                }
                else if (!AcknowledgeIgnore(gridViewExceptions, e.RowHandle))
                    e.DisplayText = Properties.Resources.IDS_NA;
                else
                {
                    // Other dates keep the column's "until" display format; only the Forever
                    // sentinel needs its own text.
                    if ((DateTime)e.CellValue == ForeverDateTime)
                    {
                        e.DisplayText = Properties.Resources.IDS_Forever;
                    }
                }
            }

            if (e.Column == colExceptionOperation)
            {
                object colValue = gridViewExceptions.GetRowCellValue(e.RowHandle, colHideWhatToIgnore);
                // Reads the same hidden family column as CustomRowCellEdit; a null value skips the
                // threat text and the cell keeps its default display.
                if (colValue != null && ((IgnoreType)colValue) == IgnoreType.Threat)
                {
                    DateTime startTimeStamp = (DateTime)gridViewExceptions.GetRowCellValue(e.RowHandle, colHideStartTimeSpan); // the actual timestamp stored in the new change
                    // Threat rules have no operation to choose; their text is built from the
                    // rule's start date.
                    e.DisplayText = String.Format(Properties.Resources.IDS_Acknowledge_Older, startTimeStamp.Date.ToString("MMMM dd, yyyy"));
                }
            }
        }

        /// <summary>
        /// When grouped by operation, a threat group shows the same start date text as its cells,
        /// taken from the first child row. The [#image] token keeps the group icon, as in
        /// GroupFormat.
        /// </summary>
        private void gridViewExceptions_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            try
            {
                // Group rows arrive as GridGroupRowInfo, and info.Column is the column being
                // grouped on.
                GridGroupRowInfo info = e.Info as GridGroupRowInfo;
                if (info.Column == colExceptionOperation && info.IsGroupRow)
                {
                    // Grouping only ever uses one column at group index 0, so child 0 of a group
                    // row is always a data row.
                    int selected_row              = gridViewExceptions.GetChildRowHandle(info.RowHandle, 0);
                    object colValue               = gridViewExceptions.GetRowCellValue(selected_row, colHideWhatToIgnore);
                    if (colValue != null && ((IgnoreType)colValue) == IgnoreType.Threat)
                    {
                        DateTime startTimeStamp   = (DateTime)gridViewExceptions.GetRowCellValue(selected_row, colHideStartTimeSpan);
                        // Example: a threat group reads the column caption, a colon, the group
                        // icon, then IDS_Acknowledge_Older filled with the start date written as
                        // the month name, a two-digit day and a four-digit year.
                        info.GroupText            = string.Format("{0}: [#image]{1}", colExceptionOperation.Caption, string.Format(Properties.Resources.IDS_Acknowledge_Older, startTimeStamp.Date.ToString("MMMM dd, yyyy")));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Fires while a cell value is changing, before it is stored. Edited rules are queued once
        /// each by ID; IDs of 0 or less are never queued.
        /// </summary>
        private void gridViewExceptions_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int scanProfileOverrideID;
                // The ID cell is turned into text and parsed; a value that does not parse leaves
                // 0, which the check below never queues.
                int.TryParse(gridViewExceptions.GetRowCellValue(e.RowHandle, colScanProfileOverrideID).ToString(), out scanProfileOverrideID);
                // Cell value changed check if we have already store ths rule ID, if not add new one.
                if (scanProfileOverrideID > 0 && exceptionUpdateList.IndexOf(scanProfileOverrideID) < 0)
                    exceptionUpdateList.Add(scanProfileOverrideID);

                // Apply is enabled by every change, whether or not its ID was queued.
                btnApplyChanges.Enabled = true;

                if (e.Column == colExceptionOperation)
                {
                    // Remember the new operation and repaint the time span cell now, so it
                    // switches to or from N/A before the value is committed.
                    newOperationValue = (int)e.Value;
                    // RefreshRowCell forces that paint at once instead of waiting for the value to
                    // be committed.
                    gridViewExceptions.RefreshRowCell(e.RowHandle, colExceptionTimeSpan);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void pbExportToPDF_Click(object sender, EventArgs e)
        {
            // printControl is passed by reference, so the helper may assign it; all three exports
            // share the same view, print link and control.
            xtraGridExportMethods.ExportItemsToFile(ref printControl, printableComponentLink1, GridVerb.ExportPDFFile, gridViewExceptions);
        }

        private void pbExportToXLS_Click(object sender, EventArgs e)
        {
            xtraGridExportMethods.ExportItemsToFile(ref printControl, printableComponentLink1, GridVerb.ExportXLSFile, gridViewExceptions);
        }

        private void pbExportHTML_Click(object sender, EventArgs e)
        {
            xtraGridExportMethods.ExportItemsToFile(ref printControl, printableComponentLink1, GridVerb.ExportHTMLFile, gridViewExceptions);
        }

        private void gridViewExceptions_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Ignore and Acknowledge rules have an expiry that can be edited.
        /// </summary>
        private bool AcknowledgeIgnore(GridView view, int row)
        {
            int operationValue = (int)view.GetRowCellValue(row, colExceptionOperation);
            // Example: ChangeSeverityFromLowToHigh returns false, so ShowingEditor cancels the
            // date editor and CustomDrawCell paints N/A for that row.
            return (operationValue == (int)ExceptionType.Ignore || operationValue == (int)ExceptionType.Acknowledge);
        }

        /// <summary>
        /// Blocks the expiry editor for rules without one, and the operation editor for threat
        /// acknowledgements.
        /// </summary>
        private void gridViewExceptions_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Both checks read the focused cell, and either one alone can cancel the editor.
            GridView view = sender as GridView;
            if (view.FocusedColumn == colExceptionTimeSpan && !AcknowledgeIgnore(view, view.FocusedRowHandle))
                e.Cancel = true;

            // Threat rules have a single combo item, and this keeps even that combo from opening.
            if (view.FocusedColumn == colExceptionOperation && (int)view.GetRowCellValue(view.FocusedRowHandle, colExceptionOperation) == (int)ExceptionType.AcknowledgeThreats)
                e.Cancel = true;
        }

        /// <summary>
        /// Marks wheel events handled so scrolling over an operation combo does not change its
        /// value. Shared by several combos.
        /// </summary>
        private void imageComboExceptionLevelHigh_MouseWheel(object sender, MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Only vulnerability severity changes get a hint; everything else returns an empty string,
        /// which shows no tooltip. The map is rebuilt on each call.
        /// </summary>
        private string GetSeverityHintMessage(GridView view, GridHitInfo gridHI, int rowHandle)
        {
            // Twelve entries: each of the four levels paired with each of the other three.
            Dictionary<Tuple<SeverityType, SeverityType>, string> resourceMap = new Dictionary<Tuple<SeverityType, SeverityType>, string>
                                                                                {
                                                                                    {Tuple.Create(SeverityType.High, SeverityType.Medium), Properties.Resources.IDS_ExceptionHintHighMedium},
                                                                                    {Tuple.Create(SeverityType.High, SeverityType.Low), Properties.Resources.IDS_ExceptionHintHighLow},
                                                                                    {Tuple.Create(SeverityType.High, SeverityType.Potential), Properties.Resources.IDS_ExceptionHintHighPotential},

                                                                                    {Tuple.Create(SeverityType.Medium, SeverityType.High), Properties.Resources.IDS_ExceptionHintMediumHigh},
                                                                                    {Tuple.Create(SeverityType.Medium, SeverityType.Low), Properties.Resources.IDS_ExceptionHintMediumLow},
                                                                                    {Tuple.Create(SeverityType.Medium, SeverityType.Potential), Properties.Resources.IDS_ExceptionHintMediumPotential},
                                                                                    
                                                                                    {Tuple.Create(SeverityType.Low, SeverityType.High), Properties.Resources.IDS_ExceptionHintLowHigh},
                                                                                    {Tuple.Create(SeverityType.Low, SeverityType.Medium), Properties.Resources.IDS_ExceptionHintLowMedium},
                                                                                    {Tuple.Create(SeverityType.Low, SeverityType.Potential), Properties.Resources.IDS_ExceptionHintLowPotential},
                                                                                    
                                                                                    {Tuple.Create(SeverityType.Potential, SeverityType.High), Properties.Resources.IDS_ExceptionHintPotentialHigh},
                                                                                    {Tuple.Create(SeverityType.Potential, SeverityType.Medium), Properties.Resources.IDS_ExceptionHintPotentialMedium},
                                                                                    {Tuple.Create(SeverityType.Potential, SeverityType.Low), Properties.Resources.IDS_ExceptionHintPotentialLow}
                                                                                };

            try
            {
                // The throw is caught below, so a null view logs an error and returns an empty
                // string.
                if (view == null)
                    throw new ArgumentNullException("view");

                // This holds the row's WhatToIgnore family, not a category name.
                object categoryName         = view.GetRowCellValue(rowHandle, colHideWhatToIgnore);
                object colExceptionType     = view.GetRowCellValue(rowHandle, this.colExceptionType);
                
                if (colExceptionType == null || categoryName == null)
                    return String.Empty;

                IgnoreType whatToIgnore     = (IgnoreType)categoryName;
                ExceptionType exceptionType = (ExceptionType)colExceptionType;
                
                // Rules of any other family never get a hint, whatever their operation.
                if (whatToIgnore == IgnoreType.Vuln)
                {
                    // We need to catch all exception types that attempt to modify just the severity
                    if (exceptionType == ExceptionType.ChangeSeverityFromHighToMedium ||
                        exceptionType == ExceptionType.ChangeSeverityFromHighToLow ||
                        exceptionType == ExceptionType.ChangeSeverityFromMediumToHigh ||
                        exceptionType == ExceptionType.ChangeSeverityFromMediumToLow ||
                        exceptionType == ExceptionType.ChangeSeverityFromLowToHigh ||
                        exceptionType == ExceptionType.ChangeSeverityFromLowToMedium ||
                        exceptionType == ExceptionType.ChangeSeverityFromPotentialToHigh ||
                        exceptionType == ExceptionType.ChangeSeverityFromPotentialToMedium ||
                        exceptionType == ExceptionType.ChangeSeverityFromPotentialToLow)
                    {
                        object originalSeverityCell     = view.GetRowCellValue(rowHandle, colHideOriginalAlertLevel);
                        object newSeverityCell          = view.GetRowCellValue(rowHandle, colHideNewAlertLevel);

                        if (newSeverityCell == null || originalSeverityCell == null)
                            return String.Empty;
                        // Keys are looked up as (new level, original level).
                        Tuple<SeverityType, SeverityType> resourceTuple = Tuple.Create((SeverityType)newSeverityCell, (SeverityType)originalSeverityCell);

                        // Example: original High and new Low look up the pair (Low, High); a pair
                        // absent from the map falls through to the empty string.
                        if (resourceMap.ContainsKey(resourceTuple))
                        {
                            return resourceMap[resourceTuple];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return String.Empty;
        }

        private void gridViewExceptions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any selection, including a group row, enables Remove; an empty selection disables
            // it.
            btnRemoveException.Enabled = gridViewExceptions.GetSelectedRows().Length > 0;
        }

        private void gridViewExceptions_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete goes through the same confirmation prompt as the Remove button.
            if (e.KeyCode == Keys.Delete && gridViewExceptions.SelectedRowsCount > 0)
                btnRemoveException_Click(null, null);
        }

        private void toolTipControllerWarning_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Avoid showing tooltip for controls (Specially the main gridview) outside this dialog
            if (e.SelectedControl != dgvExceptions && e.SelectedControl != pbExportHTML &&
                e.SelectedControl != pbExportToPDF && e.SelectedControl != pbExportToXLS)
            {
                // Only these four controls may show tips from this controller, although the
                // designer also assigns it icon types for others.
                e.Show = false;
                return;
            }
        }

        /// <summary>
        /// Hints appear over name cells, and over group rows only while grouped by name, where the
        /// first child row supplies the hint.
        /// </summary>
        private void toolTipControllerWarning_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl != dgvExceptions)
                {
                    return;
                }
                // Only the main view gets hints; any other view found under the pointer is
                // ignored.
                GridView view = dgvExceptions.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null || view != gridViewExceptions)
                {
                    return;
                }
                GridHitInfo gridHI = view.CalcHitInfo(e.ControlMousePosition);
                if (gridHI == null)
                {
                    return;
                }
                // Name cells of data rows look up their own hint.
                if (gridHI.Column == colExceptionName && gridHI.InRowCell)
                {
                    string message = GetSeverityHintMessage(view, gridHI, gridHI.RowHandle);
                    if (!string.IsNullOrEmpty(message))
                    {
                        // The CellToolTipInfo ties the tip to this row and column; an empty
                        // message leaves e.Info unset and no tip is shown.
                        ToolTipControlInfo info = new ToolTipControlInfo(new CellToolTipInfo(gridHI.RowHandle, gridHI.Column, "cell"), message);
                        e.Info = info;
                    }
                }
                else if (gridHI.InRow && gridHI.RowHandle < 0 && colExceptionName.GroupIndex >= 0)
                {
                    // The first child stands in for the whole group, so its hint is shown on the
                    // group row.
                    int childRowHandle = view.GetChildRowHandle(gridHI.RowHandle, 0);
                    string message = GetSeverityHintMessage(view, gridHI, childRowHandle);
                    if (!string.IsNullOrEmpty(message))
                    {
                        ToolTipControlInfo info = new ToolTipControlInfo(new CellToolTipInfo(gridHI.RowHandle, gridHI.Column, "cell"), message);
                        e.Info = info;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region Delete Exceptions

        /// <summary>
        /// Opens the stored settings for the rule's computer and group, then deletes the item by
        /// category and item name. A failure is logged so the remaining items still run.
        /// </summary>
        private void DeleteScanProfileOverride(int GroupID, long ComputerID, string categoryName, string itemName, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            try
            {
                // GroupID is 0 when ComputerGroupID was null at load and is passed as unsigned.
                computerSettingsConfig.Open(ComputerID, (uint)GroupID, false, false);
                // Items are deleted by category name and item name within the settings just
                // opened.
                computerSettingsConfig.DeleteItem(categoryName, itemName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void DeleteSelectedScanProfileOverride(CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            try
            {
                // Items are deleted in the order their rows were removed.
                for (int idxDelete = 0; idxDelete < exceptionDeleteList.Count; idxDelete++)
                {
                    // Reads the clones, whose keys stay valid after the grid rows and list entries
                    // are gone.
                    DeleteScanProfileOverride(exceptionDeleteList[idxDelete].ComputerGroupID, exceptionDeleteList[idxDelete].ComputerID,
                        exceptionDeleteList[idxDelete].CategoryName, exceptionDeleteList[idxDelete].ItemName, computerSettingsConfig);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Each queued ID is written back by deleting the stored item and adding it again from the
        /// current row object, which already holds the grid edits through data binding. An ID no
        /// longer in exceptionList, such as one removed by clean-up, is skipped.
        /// </summary>
        private void UpdateScanProfileOverride(CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig)
        {
            try
            {
                for (int idxUpdate = 0; idxUpdate < exceptionUpdateList.Count; idxUpdate++)
                {
                    try
                    {
                        // Searches the current list, whose objects already carry the grid edits.
                        ScanProfileOverride found = exceptionList.Find(p => p.ScanProfileOverrideID == exceptionUpdateList[idxUpdate]);
                        if (found == null)
                            continue;

                        // To add the new record first we need to remove the previous one
                        DeleteScanProfileOverride(found.ComputerGroupID, found.ComputerID, found.CategoryName, found.ItemName, computerSettingsConfig);
                        // A new wrapper is made for each rule, all sharing the one settings object
                        // created by the worker.
                        ScanProfileOverrideComputerSetting scanProfileOverrideComputerSetting = new ScanProfileOverrideComputerSetting(computerSettingsConfig);
                        // The stored item is rebuilt from the edited row object, so its current
                        // operation and end date are what get written.
                        scanProfileOverrideComputerSetting.AddNewException(found);
                    }
                    catch (Exception ex)
                    {
                        // A failing rule is logged and the loop moves on to the next queued ID.
                        Log.Error(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// A negative handle is a group row, and every child in it is queued, visited from last to
        /// first. Clones are queued so the delete keeps its keys even after exceptionList is
        /// reloaded.
        /// </summary>
        private void DeleteExceptionRow(int rowHande)
        {
            try
            {
                if (rowHande < 0)
                {
                    // Counts down from the last child; the order only decides the order of the
                    // delete queue.
                    for (int idxChild = gridViewExceptions.GetChildRowCount(rowHande) - 1; idxChild >= 0; idxChild--)
                    {
                        int childRowHande = gridViewExceptions.GetChildRowHandle(rowHande, idxChild);
                        int scanProfileOverrideID;
                        int.TryParse(gridViewExceptions.GetRowCellValue(childRowHande, colScanProfileOverrideID).ToString(), out scanProfileOverrideID);
                        // A row whose ID is not found in exceptionList queues nothing.
                        ScanProfileOverride found = exceptionList.Find(p => p.ScanProfileOverrideID == scanProfileOverrideID);
                        if (found != null)
                        {
                            // The clone is taken before DeleteSelectedRows removes the object from
                            // the bound list.
                            ScanProfileOverride FoundToClone = (ScanProfileOverride)found.Clone();
                            exceptionDeleteList.Add(FoundToClone);
                        }
                    }
                }
                else
                {
                    int scanProfileOverrideID;
                    int.TryParse(gridViewExceptions.GetRowCellValue(rowHande, colScanProfileOverrideID).ToString(), out scanProfileOverrideID);
                    ScanProfileOverride found = exceptionList.Find(p => p.ScanProfileOverrideID == scanProfileOverrideID);
                    if (found != null)
                    {
                        ScanProfileOverride FoundToClone = (ScanProfileOverride)found.Clone();
                        exceptionDeleteList.Add(FoundToClone);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// One selected data row gets the single-rule prompt; several rows or a group row get the
        /// group prompt. Rows leave the grid at once, but stored settings change only on apply.
        /// </summary>
        private void btnRemoveException_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedRows = gridViewExceptions.GetSelectedRows();
                // A single negative handle is a group row and takes the group prompt below.
                if (selectedRows.Length == 1 && selectedRows[0] >= 0)
                {
                    if (MessageBox.Show(Properties.Resources.IDS_DeleteSingleMessage, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DeleteExceptionRow(selectedRows[0]);
                        // Runs after the clones are queued, because it removes the rows' objects
                        // from the bound exceptionList.
                        gridViewExceptions.DeleteSelectedRows();
                        btnApplyChanges.Enabled = true;
                    }
                }
                else
                {
                    if (MessageBox.Show(Properties.Resources.IDS_DeleteGroupMessage, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Group handles expand to all their children inside DeleteExceptionRow.
                        for (int idxRowHandle = selectedRows.Length - 1; idxRowHandle >= 0; idxRowHandle--)
                        {
                            DeleteExceptionRow(selectedRows[idxRowHandle]);
                        }
                        gridViewExceptions.DeleteSelectedRows();
                        btnApplyChanges.Enabled = true;
                    }
                }
                // Recomputed after removal, so deleting the last expired rule disables clean-up;
                // it also runs when the user answered No.
                btnCleanUp.Enabled = (exceptionList.FindAll(p => p.Expired).Count > 0);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region Apply Changes

        private void workerApplyChanges_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // One settings object serves both the updates and the deletions of this apply.
                CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig = new CrmiModuleLib.ComputerSettingsConfigClass();
                System.Threading.Thread.Sleep(500);
                UpdateScanProfileOverride(computerSettingsConfig);
                // Deletions run after updates, so a rule that was edited and then deleted is
                // removed last and does not come back from its re-add.
                DeleteSelectedScanProfileOverride(computerSettingsConfig);
                // Reloading here replaces exceptionList with what is now stored before the
                // completion handler reads it for the clean-up button.
                GetExceptionsFromDatabase();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void btnApplyChanges_Click(object sender, EventArgs e)
        {
            // PostEditor commits a value still open in a cell editor into its row object; without
            // it the last edit would be missing when the worker reads exceptionList.
            gridViewExceptions.PostEditor();
            gridViewExceptions.ActivatePreviewEditor();
            // Disabled before the worker starts so a second click cannot call RunWorkerAsync while
            // it is busy, which throws InvalidOperationException.
            btnApplyChanges.Enabled = false;
            Log.Debug("Starting the worker thread on which the actual changes will be made...");
            // DoWork runs on a pool thread while this method goes on to show the busy dialog.
            workerApplyChanges.RunWorkerAsync();
            Log.Debug("Worker thread started. Showing the busy\\working dialog...");
            busyDlg = new ThreadProgressDlg();
            busyDlg.Description = Properties.Resources.IDS_ApplyChanges;
            // ShowDialog blocks here until RunWorkerCompleted closes the dialog. That event is
            // raised through the modal dialog's message loop, so it always finds the dialog shown,
            // even if the worker finishes at once.
            busyDlg.ShowDialog();
        }

        /// <summary>
        /// Runs on the UI thread after the worker. Both queues are emptied here, after the worker
        /// has written them, and the grid is rebound by a fresh load.
        /// </summary>
        private void workerApplyChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closing ends the modal loop, so btnApplyChanges_Click returns after this line.
                busyDlg.Close();
                // exceptionList was replaced by the worker's reload, so this counts the expired
                // rules now stored.
                btnCleanUp.Enabled = (exceptionList.FindAll(p => p.Expired).Count > 0);
                exceptionUpdateList.Clear();
                exceptionDeleteList.Clear();
                // Rebinding goes through the load worker, whose completion handler also restores
                // the view layout and the focused row.
                workerLoadExceptions.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Expired rules move from the list to the delete queue; nothing is stored until apply.
        /// </summary>
        private void btnCleanUp_Click(object sender, EventArgs e)
        {
            try
            {
                // FindAll returns a separate list, so removing items from exceptionList inside the
                // loop does not disturb the iteration.
                List<ScanProfileOverride> finRule = exceptionList.FindAll(p => p.Expired);
                foreach (var item in finRule)
                {
                    ScanProfileOverride FoundToClone = (ScanProfileOverride)item.Clone();
                    // Each clone is queued before its original leaves the list.
                    exceptionDeleteList.Add(FoundToClone);
                    exceptionList.Remove(item);
                }
                // A plain List sends no change notice, so the grid must be told to read it again.
                dgvExceptions.RefreshDataSource();
                btnCleanUp.Enabled = (finRule.Count > 0);
                btnApplyChanges.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region Grouping

        /// <summary>
        /// The combo's item order must match GroupByType. All groups and summaries are cleared in
        /// one sort batch, then the chosen grouping is set in a second.
        /// </summary>
        private void cmbGroupBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All columns are cleared in one sort batch, so the grid regroups once for the
                // whole clear.
                gridViewExceptions.BeginSort();
                // Clear all the current group and summary
                for (int idxGroup = 0; idxGroup < gridViewExceptions.Columns.Count; idxGroup++)
                {
                    // Clearing summaries on every column drops the Count added by an earlier
                    // grouping.
                    gridViewExceptions.Columns[idxGroup].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    gridViewExceptions.Columns[idxGroup].GroupIndex = -1;
                }
                gridViewExceptions.EndSort();

                gridViewExceptions.BeginSort();
                // Execute the group type selected taking into account the index which corresponds
                // to the combox box string index
                switch ((GroupByType)cmbGroupBy.SelectedIndex)
                {
                    case GroupByType.Name:
                        // {0} is the column caption, {1} the group value and {2} the summary;
                        // grouping by name leaves out the caption.
                        gridViewExceptions.GroupFormat           = "[#image]{1} {2}";
                        colExceptionTarget.SummaryItem.DisplayFormat = Properties.Resources.IDS_SummaryDisplay;
                        // Counts rows per group through a visible column other than the grouped
                        // one.
                        colExceptionTarget.SummaryItem.SummaryType   = DevExpress.Data.SummaryItemType.Count;
                        colExceptionName.GroupIndex                  = 0;
                        break;
                    case GroupByType.Target:
                        // Example: with Target grouping a header reads the column caption, a
                        // colon, the group icon, the target text and the count taken from the Name
                        // column's summary.
                        gridViewExceptions.GroupFormat           = "{0}: [#image]{1} {2}";
                        colExceptionName.SummaryItem.DisplayFormat = Properties.Resources.IDS_SummaryDisplay;
                        colExceptionName.SummaryItem.SummaryType   = DevExpress.Data.SummaryItemType.Count;
                        colExceptionTarget.GroupIndex              = 0;
                        break;
                    case GroupByType.Operation:
                        gridViewExceptions.GroupFormat           = "{0}: [#image]{1} {2}";
                        colExceptionName.SummaryItem.DisplayFormat = Properties.Resources.IDS_SummaryDisplay;
                        colExceptionName.SummaryItem.SummaryType   = DevExpress.Data.SummaryItemType.Count;
                        // Operation groups of threat rules get their text replaced later by
                        // CustomDrawGroupRow.
                        colExceptionOperation.GroupIndex           = 0;
                        break;
                    case GroupByType.TimeSpan:
                        gridViewExceptions.GroupFormat           = "{0}: [#image]{1} {2}";
                        colExceptionName.SummaryItem.DisplayFormat = Properties.Resources.IDS_SummaryDisplay;
                        colExceptionName.SummaryItem.SummaryType   = DevExpress.Data.SummaryItemType.Count;
                        // End dates are cut to the day at load, so this groups rules by day, with
                        // all Forever rules in one group.
                        colExceptionTimeSpan.GroupIndex            = 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            // Outside the try so the second sort batch is always closed.
            gridViewExceptions.EndSort();
        }

        private void linkLabelTellMeMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpLauncher.Launch(this, Config_RulesManager_TopicID);
        }

        /// <summary>
        /// An empty reason shows a placeholder in the preview row.
        /// </summary>
        private void repositoryItemMemoPreview_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Reason is the preview field set in the designer; a null or empty reason shows the
            // placeholder.
            if (string.IsNullOrEmpty(e.DisplayText))
                e.DisplayText = Properties.Resources.IDS_EmptyRulereasonDisplayText;
        }
        #endregion

        #region Designer

        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private IContainer components;
        private RepositoryItemImageComboBox reposCmbVL;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemImageComboBox reposCmbOS;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// The grid control and its single view; every column, editor and grid event of the rules
        /// list hangs off these two.
        /// </summary>
        private ManagedCoreUI.CustomGridControl.CustomGridControl dgvExceptions;
        private ManagedCoreUI.CustomGridControl.CustomGridView gridViewExceptions;
        private GridColumn colExceptionName;
        private ManagedCoreUI.CustomGridControl.Editor.RepositoryItemCustomIconTextEdit customIconTextEdit;
        private GridColumn colExceptionTarget;
        private RepositoryItemImageComboBox imageComboExceptionOperation;
        private GridColumn colExceptionTimeSpan;
        /// <summary>
        /// The colHide columns hold values computed at load, such as icon indexes, the family,
        /// severity levels and the start date, which handlers read by column.
        /// </summary>
        private GridColumn colHideWhatToIgnoreImage;
        private GridColumn colHideExceptionTargetTypeImage;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblGroupBy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGroupBy;
        private System.Windows.Forms.ComboBox cmbGroupBy;
        private System.Windows.Forms.Button btnApplyChanges;
        private System.Windows.Forms.Button btnRemoveException;
        private DevExpress.XtraTab.XtraTabControl tcDeployAgents;
        private DevExpress.XtraTab.XtraTabPage tpManageExceptions;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox pbTellMeMore;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel linkLabelTellMeMore;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private CheckEdit cbForever;
        private DevExpress.XtraScheduler.DateNavigator dateNavigatorTimeSpan;
        private CheckEdit cbSpecificDate;
        private System.Windows.Forms.Button btnApplyModifiedDate;
        /// <summary>
        /// The load worker fills exceptionList; the apply worker writes the queued changes and then
        /// starts the load worker again from its completion handler.
        /// </summary>
        private BackgroundWorker workerLoadExceptions;
        /// <summary>
        /// Bound to TypeLookupValue, whose values are the ExceptionType numbers compared in
        /// CustomDrawCell, AcknowledgeIgnore and ShowingEditor.
        /// </summary>
        private GridColumn colExceptionOperation;
        private System.Windows.Forms.Button btnOK;
        private GridColumn colScanProfileOverrideID;
        private BackgroundWorker workerApplyChanges;
        private GridColumn colComputerSettingID;
        private DevExpress.Utils.ToolTipController toolTipControllerWarning;
        private GridColumn colHideWhatToIgnore;
        private GridColumn colHideOriginalAlertLevel;
        private GridColumn colHideNewAlertLevel;
        private GridColumn colExceptionType;
        private System.Windows.Forms.PictureBox pbExportToXLS;
        private System.Windows.Forms.PictureBox pbExportHTML;
        private System.Windows.Forms.PictureBox pbExportToPDF;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemListItems;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private RepositoryItemImageComboBox imageComboExceptionOperationPatch;
        private System.Windows.Forms.Button btnCleanUp;
        private GridColumn colExpired;
        private RepositoryItemImageComboBox imageComboExceptionLevelHigh;
        private RepositoryItemImageComboBox imageComboExceptionLevelMedium;
        private RepositoryItemImageComboBox imageComboExceptionLevelLow;
        private RepositoryItemImageComboBox imageComboExceptionOperationPort;
        private RepositoryItemImageComboBox imageComboExceptionLevelPotential;
        private GridColumn colHideStartTimeSpan;
        private RepositoryItemImageComboBox imageComboExceptionAcknowledgeThreats;
        private RepositoryItemMemoEdit repositoryItemMemoPreview;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the form's child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keys follow the designer's numbering: for key "K" and count 2, item 0 reads text "K",
        /// value "K1" and image index "K2", and item 1 reads "K3", "K4" and "K5".
        /// </summary>
        private static ImageComboBoxItem[] CreateImageComboItems(ComponentResourceManager resources, string key, int count)
        {
            // Each item is stored as three consecutive resource entries: text, value and image index
            ImageComboBoxItem[] items = new ImageComboBoxItem[count];
            for (int idxItem = 0; idxItem < count; idxItem++)
            {
                // Three resource entries per item, so item n starts at entry 3n.
                int baseIndex   = idxItem * 3;
                // The first text entry carries no number suffix, matching the designer's resource
                // naming.
                string textKey  = baseIndex == 0 ? key : key + baseIndex;
                // Example: count 1 with key K reads text K, value K1 and image index K2; a missing
                // image entry returns null, and the int cast then throws.
                items[idxItem]  = new ImageComboBoxItem(resources.GetString(textKey), resources.GetObject(key + (baseIndex + 1)), (int)resources.GetObject(key + (baseIndex + 2)));
            }
            return items;
        }

        /// <summary>
        /// Creates every control, reads captions and layout from the form's resources and attaches
        /// all event handlers; the constructor's later steps rely on it having run first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RulesManager));
            reposCmbVL = new RepositoryItemImageComboBox();
            repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            repositoryItemImageEdit1 = new RepositoryItemImageEdit();
            reposCmbOS = new RepositoryItemImageComboBox();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            imageCollection1 = new DevExpress.Utils.ImageCollection();
            dgvExceptions = new ManagedCoreUI.CustomGridControl.CustomGridControl();
            gridViewExceptions = new ManagedCoreUI.CustomGridControl.CustomGridView();
            colExceptionName = new GridColumn();
            customIconTextEdit = new ManagedCoreUI.CustomGridControl.Editor.RepositoryItemCustomIconTextEdit();
            colExceptionTarget = new GridColumn();
            colExceptionTimeSpan = new GridColumn();
            repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
            popupContainerControl1 = new PopupContainerControl();
            btnApplyModifiedDate = new System.Windows.Forms.Button();
            cbSpecificDate = new CheckEdit();
            cbForever = new CheckEdit();
            dateNavigatorTimeSpan = new DevExpress.XtraScheduler.DateNavigator();
            colExceptionOperation = new GridColumn();
            imageComboExceptionOperation = new RepositoryItemImageComboBox();
            colHideWhatToIgnoreImage = new GridColumn();
            colHideExceptionTargetTypeImage = new GridColumn();
            colScanProfileOverrideID = new GridColumn();
            colComputerSettingID = new GridColumn();
            colHideWhatToIgnore = new GridColumn();
            colHideOriginalAlertLevel = new GridColumn();
            colHideNewAlertLevel = new GridColumn();
            colExceptionType = new GridColumn();
            colExpired = new GridColumn();
            colHideStartTimeSpan = new GridColumn();
            repositoryItemMemoPreview = new RepositoryItemMemoEdit();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            imageComboExceptionOperationPatch = new RepositoryItemImageComboBox();
            imageComboExceptionLevelHigh = new RepositoryItemImageComboBox();
            imageComboExceptionLevelMedium = new RepositoryItemImageComboBox();
            imageComboExceptionLevelLow = new RepositoryItemImageComboBox();
            imageComboExceptionOperationPort = new RepositoryItemImageComboBox();
            imageComboExceptionLevelPotential = new RepositoryItemImageComboBox();
            imageComboExceptionAcknowledgeThreats = new RepositoryItemImageComboBox();
            toolTipControllerWarning = new DevExpress.Utils.ToolTipController();
            pbExportToXLS = new System.Windows.Forms.PictureBox();
            pbExportHTML = new System.Windows.Forms.PictureBox();
            pbExportToPDF = new System.Windows.Forms.PictureBox();
            pnlHeader = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblDescription = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            lblGroupBy = new System.Windows.Forms.Label();
            tableLayoutGroupBy = new System.Windows.Forms.TableLayoutPanel();
            cmbGroupBy = new System.Windows.Forms.ComboBox();
            pbTellMeMore = new System.Windows.Forms.PictureBox();
            linkLabelTellMeMore = new System.Windows.Forms.LinkLabel();
            pnlBottom = new System.Windows.Forms.Panel();
            btnOK = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            btnApplyChanges = new System.Windows.Forms.Button();
            btnRemoveException = new System.Windows.Forms.Button();
            btnCleanUp = new System.Windows.Forms.Button();
            tcDeployAgents = new DevExpress.XtraTab.XtraTabControl();
            tpManageExceptions = new DevExpress.XtraTab.XtraTabPage();
            workerLoadExceptions = new BackgroundWorker();
            workerApplyChanges = new BackgroundWorker();
            printingSystemListItems = new DevExpress.XtraPrinting.PrintingSystem();
            printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((ISupportInitialize)reposCmbVL).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((ISupportInitialize)reposCmbOS).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)dgvExceptions).BeginInit();
            ((ISupportInitialize)gridViewExceptions).BeginInit();
            ((ISupportInitialize)customIconTextEdit).BeginInit();
            ((ISupportInitialize)repositoryItemPopupContainerEdit1).BeginInit();
            ((ISupportInitialize)popupContainerControl1).BeginInit();
            popupContainerControl1.SuspendLayout();
            ((ISupportInitialize)cbSpecificDate.Properties).BeginInit();
            ((ISupportInitialize)cbForever.Properties).BeginInit();
            ((ISupportInitialize)dateNavigatorTimeSpan).BeginInit();
            ((ISupportInitialize)dateNavigatorTimeSpan.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)imageComboExceptionOperation).BeginInit();
            ((ISupportInitialize)repositoryItemMemoPreview).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)imageComboExceptionOperationPatch).BeginInit();
            ((ISupportInitialize)imageComboExceptionLevelHigh).BeginInit();
            ((ISupportInitialize)imageComboExceptionLevelMedium).BeginInit();
            ((ISupportInitialize)imageComboExceptionLevelLow).BeginInit();
            ((ISupportInitialize)imageComboExceptionOperationPort).BeginInit();
            ((ISupportInitialize)imageComboExceptionLevelPotential).BeginInit();
            ((ISupportInitialize)imageComboExceptionAcknowledgeThreats).BeginInit();
            ((ISupportInitialize)pbExportToXLS).BeginInit();
            ((ISupportInitialize)pbExportHTML).BeginInit();
            ((ISupportInitialize)pbExportToPDF).BeginInit();
            pnlHeader.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tableLayoutGroupBy.SuspendLayout();
            ((ISupportInitialize)pbTellMeMore).BeginInit();
            pnlBottom.SuspendLayout();
            ((ISupportInitialize)tcDeployAgents).BeginInit();
            tcDeployAgents.SuspendLayout();
            tpManageExceptions.SuspendLayout();
            ((ISupportInitialize)printingSystemListItems).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // reposCmbVL
            //
            resources.ApplyResources(reposCmbVL, "reposCmbVL");
            reposCmbVL.Items.AddRange(CreateImageComboItems(resources, "reposCmbVL.Items", 4));
            reposCmbVL.Name = "reposCmbVL";
            reposCmbVL.ReadOnly = true;
            reposCmbVL.ShowDropDown = ShowDropDown.Never;
            reposCmbVL.ShowPopupShadow = false;
            //
            // repositoryItemPictureEdit1
            //
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.ReadOnly = true;
            repositoryItemPictureEdit1.ShowMenu = false;
            //
            // repositoryItemImageEdit1
            //
            resources.ApplyResources(repositoryItemImageEdit1, "repositoryItemImageEdit1");
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            repositoryItemImageEdit1.ReadOnly = true;
            //
            // reposCmbOS
            //
            reposCmbOS.Appearance.Options.UseTextOptions = true;
            reposCmbOS.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(reposCmbOS, "reposCmbOS");
            reposCmbOS.DisplayFormat.FormatString = "trilu lilu";
            reposCmbOS.Items.AddRange(CreateImageComboItems(resources, "reposCmbOS.Items", 29));
            reposCmbOS.Name = "reposCmbOS";
            reposCmbOS.ReadOnly = true;
            //
            // repositoryItemImageComboBox1
            //
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            //
            // repositoryItemComboBox1
            //
            resources.ApplyResources(repositoryItemComboBox1, "repositoryItemComboBox1");
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            //
            // repositoryItemMemoEdit1
            //
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            //
            // repositoryItemDateEdit1
            //
            resources.ApplyResources(repositoryItemDateEdit1, "repositoryItemDateEdit1");
            repositoryItemDateEdit1.CalendarTimeProperties.AutoHeight = (bool)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.AutoHeight");
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            repositoryItemDateEdit1.CalendarTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.CalendarTimeProperties.Mask.EditMask");
            repositoryItemDateEdit1.CalendarTimeProperties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Mask.IgnoreMaskBlank");
            repositoryItemDateEdit1.CalendarTimeProperties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Mask.MaskType");
            repositoryItemDateEdit1.CalendarTimeProperties.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Mask.SaveLiteral");
            repositoryItemDateEdit1.CalendarTimeProperties.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Mask.ShowPlaceHolders");
            repositoryItemDateEdit1.CalendarTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.CalendarTimeProperties.NullValuePrompt");
            repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryItemDateEdit1.EditFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            repositoryItemDateEdit1.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank");
            repositoryItemDateEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEdit1.Mask.MaskType");
            repositoryItemDateEdit1.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral");
            repositoryItemDateEdit1.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders");
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.NullDate = new DateTime(1899, 12, 30, 0, 0, 0, 0);
            //
            // imageCollection1
            //
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            resources.ApplyResources(imageCollection1, "imageCollection1");
            //
            // dgvExceptions
            //
            resources.ApplyResources(dgvExceptions, "dgvExceptions");
            dgvExceptions.Cursor = Cursors.Default;
            dgvExceptions.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("dgvExceptions.EmbeddedNavigator.AllowHtmlTextInToolTip");
            dgvExceptions.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("dgvExceptions.EmbeddedNavigator.Anchor");
            dgvExceptions.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("dgvExceptions.EmbeddedNavigator.BackgroundImageLayout");
            dgvExceptions.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("dgvExceptions.EmbeddedNavigator.ImeMode");
            dgvExceptions.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("dgvExceptions.EmbeddedNavigator.TextLocation");
            dgvExceptions.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("dgvExceptions.EmbeddedNavigator.ToolTipIconType");
            dgvExceptions.LookAndFeel.SkinName = "iMaginary";
            dgvExceptions.MainView = gridViewExceptions;
            dgvExceptions.Name = "dgvExceptions";
            dgvExceptions.RepositoryItems.AddRange(new RepositoryItem[] {
                customIconTextEdit,
                imageComboExceptionOperation,
                repositoryItemDateEdit2,
                repositoryItemPopupContainerEdit1,
                imageComboExceptionOperationPatch,
                imageComboExceptionLevelHigh,
                imageComboExceptionLevelMedium,
                imageComboExceptionLevelLow,
                imageComboExceptionOperationPort,
                imageComboExceptionLevelPotential,
                imageComboExceptionAcknowledgeThreats,
                repositoryItemMemoPreview});
            dgvExceptions.ToolTipController = toolTipControllerWarning;
            dgvExceptions.ViewCollection.AddRange(new BaseView[] { gridViewExceptions });
            //
            // gridViewExceptions
            //
            gridViewExceptions.Appearance.GroupRow.Font = (Font)resources.GetObject("gridViewExceptions.Appearance.GroupRow.Font");
            gridViewExceptions.Appearance.GroupRow.ForeColor = (Color)resources.GetObject("gridViewExceptions.Appearance.GroupRow.ForeColor");
            gridViewExceptions.Appearance.GroupRow.Options.UseFont = true;
            gridViewExceptions.Appearance.GroupRow.Options.UseForeColor = true;
            gridViewExceptions.Columns.AddRange(new GridColumn[] {
                colExceptionName,
                colExceptionTarget,
                colExceptionTimeSpan,
                colExceptionOperation,
                colHideWhatToIgnoreImage,
                colHideExceptionTargetTypeImage,
                colScanProfileOverrideID,
                colComputerSettingID,
                colHideWhatToIgnore,
                colHideOriginalAlertLevel,
                colHideNewAlertLevel,
                colExceptionType,
                colExpired,
                colHideStartTimeSpan});
            gridViewExceptions.GridControl = dgvExceptions;
            gridViewExceptions.Images = imageCollection1;
            gridViewExceptions.Name = "gridViewExceptions";
            gridViewExceptions.OptionsFind.AlwaysVisible = true;
            gridViewExceptions.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewExceptions.OptionsPrint.PrintPreview = true;
            gridViewExceptions.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewExceptions.OptionsSelection.MultiSelect = true;
            gridViewExceptions.OptionsView.AutoCalcPreviewLineCount = true;
            gridViewExceptions.OptionsView.ShowFooter = true;
            gridViewExceptions.OptionsView.ShowGroupPanel = false;
            gridViewExceptions.OptionsView.ShowIndicator = false;
            gridViewExceptions.OptionsView.ShowPreview = true;
            gridViewExceptions.PreviewFieldName = "Reason";
            gridViewExceptions.PreviewRowEdit = repositoryItemMemoPreview;
            gridViewExceptions.OnSmartIconSelection += new OnSmartIconSelectionEventHandler(gridViewExceptions_OnSmartIconSelection);
            gridViewExceptions.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewExceptions_CustomDrawCell);
            gridViewExceptions.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(gridViewExceptions_CustomDrawGroupRow);
            gridViewExceptions.CustomRowCellEdit += new CustomRowCellEditEventHandler(gridViewExceptions_CustomRowCellEdit);
            gridViewExceptions.SelectionChanged += new SelectionChangedEventHandler(gridViewExceptions_SelectionChanged);
            gridViewExceptions.ShowingEditor += new CancelEventHandler(gridViewExceptions_ShowingEditor);
            gridViewExceptions.CellValueChanging += new CellValueChangedEventHandler(gridViewExceptions_CellValueChanging);
            gridViewExceptions.ColumnFilterChanged += new EventHandler(gridViewExceptions_ColumnFilterChanged);
            gridViewExceptions.ShowFilterPopupDate += new FilterPopupDateEventHandler(gridViewExceptions_ShowFilterPopupDate);
            gridViewExceptions.KeyUp += new KeyEventHandler(gridViewExceptions_KeyUp);
            //
            // colExceptionName
            //
            resources.ApplyResources(colExceptionName, "colExceptionName");
            colExceptionName.ColumnEdit = customIconTextEdit;
            colExceptionName.FieldName = "DisplayName";
            colExceptionName.GroupInterval = ColumnGroupInterval.DisplayText;
            colExceptionName.Name = "colExceptionName";
            colExceptionName.OptionsColumn.AllowEdit = false;
            colExceptionName.OptionsColumn.AllowShowHide = false;
            colExceptionName.OptionsColumn.ReadOnly = true;
            //
            // customIconTextEdit
            //
            resources.ApplyResources(customIconTextEdit, "customIconTextEdit");
            customIconTextEdit.DynamicImageIndex = 0;
            customIconTextEdit.ImageList = imageCollection1;
            customIconTextEdit.ImagePosition = ManagedCoreUI.CustomGridControl.Editor.ImagePositionType.Left;
            customIconTextEdit.Mask.EditMask = resources.GetString("customIconTextEdit.Mask.EditMask");
            customIconTextEdit.Mask.IgnoreMaskBlank = (bool)resources.GetObject("customIconTextEdit.Mask.IgnoreMaskBlank");
            customIconTextEdit.Mask.SaveLiteral = (bool)resources.GetObject("customIconTextEdit.Mask.SaveLiteral");
            customIconTextEdit.Mask.ShowPlaceHolders = (bool)resources.GetObject("customIconTextEdit.Mask.ShowPlaceHolders");
            customIconTextEdit.Name = "customIconTextEdit";
            //
            // colExceptionTarget
            //
            resources.ApplyResources(colExceptionTarget, "colExceptionTarget");
            colExceptionTarget.ColumnEdit = customIconTextEdit;
            colExceptionTarget.FieldName = "Target";
            colExceptionTarget.FilterMode = ColumnFilterMode.DisplayText;
            colExceptionTarget.GroupInterval = ColumnGroupInterval.DisplayText;
            colExceptionTarget.Name = "colExceptionTarget";
            colExceptionTarget.OptionsColumn.AllowEdit = false;
            colExceptionTarget.OptionsColumn.AllowShowHide = false;
            colExceptionTarget.OptionsColumn.ReadOnly = true;
            //
            // colExceptionTimeSpan
            //
            resources.ApplyResources(colExceptionTimeSpan, "colExceptionTimeSpan");
            colExceptionTimeSpan.ColumnEdit = repositoryItemPopupContainerEdit1;
            colExceptionTimeSpan.DisplayFormat.FormatString = "\"until\" MMMM d, yyyy";
            colExceptionTimeSpan.DisplayFormat.FormatType = FormatType.Custom;
            colExceptionTimeSpan.FieldName = "EndTimestamp";
            colExceptionTimeSpan.Name = "colExceptionTimeSpan";
            //
            // repositoryItemPopupContainerEdit1
            //
            resources.ApplyResources(repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            repositoryItemPopupContainerEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemPopupContainerEdit1.Buttons")) });
            repositoryItemPopupContainerEdit1.DisplayFormat.FormatString = "\"until\" MMMM d, yyyy";
            repositoryItemPopupContainerEdit1.EditFormat.FormatString = "\"until\" MMMM d, yyyy";
            repositoryItemPopupContainerEdit1.EditFormat.FormatType = FormatType.DateTime;
            repositoryItemPopupContainerEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank");
            repositoryItemPopupContainerEdit1.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral");
            repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders");
            repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            repositoryItemPopupContainerEdit1.PopupControl = popupContainerControl1;
            repositoryItemPopupContainerEdit1.PopupSizeable = false;
            repositoryItemPopupContainerEdit1.ShowDropDown = ShowDropDown.DoubleClick;
            repositoryItemPopupContainerEdit1.ShowPopupCloseButton = false;
            repositoryItemPopupContainerEdit1.QueryResultValue += new QueryResultValueEventHandler(repositoryItemPopupContainerEdit1_QueryResultValue);
            repositoryItemPopupContainerEdit1.QueryDisplayText += new QueryDisplayTextEventHandler(repositoryItemPopupContainerEdit1_QueryDisplayText);
            //
            // popupContainerControl1
            //
            resources.ApplyResources(popupContainerControl1, "popupContainerControl1");
            popupContainerControl1.Controls.Add(flowLayoutPanel1);
            popupContainerControl1.Controls.Add(cbSpecificDate);
            popupContainerControl1.Controls.Add(dateNavigatorTimeSpan);
            popupContainerControl1.Name = "popupContainerControl1";
            toolTipControllerWarning.SetToolTipIconType(popupContainerControl1, (ToolTipIconType)resources.GetObject("popupContainerControl1.ToolTipIconType"));
            //
            // btnApplyModifiedDate
            //
            btnApplyModifiedDate.BackColor = SystemColors.ButtonFace;
            resources.ApplyResources(btnApplyModifiedDate, "btnApplyModifiedDate");
            btnApplyModifiedDate.Name = "btnApplyModifiedDate";
            btnApplyModifiedDate.UseVisualStyleBackColor = true;
            btnApplyModifiedDate.Click += new EventHandler(btnApplyModifiedDate_Click);
            //
            // cbSpecificDate
            //
            resources.ApplyResources(cbSpecificDate, "cbSpecificDate");
            cbSpecificDate.Name = "cbSpecificDate";
            cbSpecificDate.Properties.AutoHeight = (bool)resources.GetObject("cbSpecificDate.Properties.AutoHeight");
            cbSpecificDate.Properties.Caption = resources.GetString("cbSpecificDate.Properties.Caption");
            cbSpecificDate.CheckedChanged += new EventHandler(cbSpecificDate_CheckedChanged);
            //
            // cbForever
            //
            resources.ApplyResources(cbForever, "cbForever");
            cbForever.Name = "cbForever";
            cbForever.Properties.AutoHeight = (bool)resources.GetObject("cbForever.Properties.AutoHeight");
            cbForever.Properties.Caption = resources.GetString("cbForever.Properties.Caption");
            cbForever.CheckedChanged += new EventHandler(cbForever_CheckedChanged);
            //
            // dateNavigatorTimeSpan
            //
            resources.ApplyResources(dateNavigatorTimeSpan, "dateNavigatorTimeSpan");
            dateNavigatorTimeSpan.BoldAppointmentDates = false;
            dateNavigatorTimeSpan.BorderStyle = BorderStyles.NoBorder;
            dateNavigatorTimeSpan.CalendarAppearance.DayCell.BackColor = (Color)resources.GetObject("dateNavigatorTimeSpan.CalendarAppearance.DayCell.BackColor");
            dateNavigatorTimeSpan.CalendarAppearance.DayCell.BackColor2 = (Color)resources.GetObject("dateNavigatorTimeSpan.CalendarAppearance.DayCell.BackColor2");
            dateNavigatorTimeSpan.CalendarAppearance.DayCell.Options.UseBackColor = true;
            dateNavigatorTimeSpan.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateNavigatorTimeSpan.CalendarTimeProperties.Buttons")) });
            dateNavigatorTimeSpan.Cursor = Cursors.Default;
            dateNavigatorTimeSpan.DateTime = new DateTime(2011, 9, 15, 0, 0, 0, 0);
            dateNavigatorTimeSpan.FirstDayOfWeek = DayOfWeek.Sunday;
            dateNavigatorTimeSpan.Name = "dateNavigatorTimeSpan";
            dateNavigatorTimeSpan.SelectionMode = CalendarSelectionMode.Single;
            dateNavigatorTimeSpan.ShowTodayButton = false;
            dateNavigatorTimeSpan.ShowWeekNumbers = false;
            dateNavigatorTimeSpan.EditValueChanged += new EventHandler(dateNavigatorTimeSpan_EditDateModified);
            //
            // colExceptionOperation
            //
            resources.ApplyResources(colExceptionOperation, "colExceptionOperation");
            colExceptionOperation.ColumnEdit = imageComboExceptionOperation;
            colExceptionOperation.FieldName = "TypeLookupValue";
            colExceptionOperation.FilterMode = ColumnFilterMode.DisplayText;
            colExceptionOperation.Name = "colExceptionOperation";
            //
            // imageComboExceptionOperation
            //
            resources.ApplyResources(imageComboExceptionOperation, "imageComboExceptionOperation");
            imageComboExceptionOperation.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionOperation.Buttons")) });
            imageComboExceptionOperation.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionOperation.Items", 9));
            imageComboExceptionOperation.Name = "imageComboExceptionOperation";
            imageComboExceptionOperation.ShowDropDown = ShowDropDown.DoubleClick;
            imageComboExceptionOperation.SmallImages = imageCollection1;
            imageComboExceptionOperation.MouseWheel += new MouseEventHandler(imageComboExceptionLevelHigh_MouseWheel);
            //
            // colHideWhatToIgnoreImage
            //
            resources.ApplyResources(colHideWhatToIgnoreImage, "colHideWhatToIgnoreImage");
            colHideWhatToIgnoreImage.FieldName = "WhatToIgnoreImage";
            colHideWhatToIgnoreImage.Name = "colHideWhatToIgnoreImage";
            colHideWhatToIgnoreImage.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colHideExceptionTargetTypeImage
            //
            resources.ApplyResources(colHideExceptionTargetTypeImage, "colHideExceptionTargetTypeImage");
            colHideExceptionTargetTypeImage.FieldName = "TargetTypeImage";
            colHideExceptionTargetTypeImage.Name = "colHideExceptionTargetTypeImage";
            colHideExceptionTargetTypeImage.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colScanProfileOverrideID
            //
            resources.ApplyResources(colScanProfileOverrideID, "colScanProfileOverrideID");
            colScanProfileOverrideID.FieldName = "ScanProfileOverrideID";
            colScanProfileOverrideID.Name = "colScanProfileOverrideID";
            colScanProfileOverrideID.OptionsColumn.AllowEdit = false;
            colScanProfileOverrideID.OptionsColumn.AllowFocus = false;
            colScanProfileOverrideID.OptionsColumn.AllowIncrementalSearch = false;
            colScanProfileOverrideID.OptionsColumn.AllowMove = false;
            colScanProfileOverrideID.OptionsColumn.AllowShowHide = false;
            colScanProfileOverrideID.OptionsColumn.AllowSize = false;
            colScanProfileOverrideID.OptionsColumn.ShowInCustomizationForm = false;
            colScanProfileOverrideID.OptionsColumn.TabStop = false;
            //
            // colComputerSettingID
            //
            resources.ApplyResources(colComputerSettingID, "colComputerSettingID");
            colComputerSettingID.FieldName = "ComputerSettingID";
            colComputerSettingID.Name = "colComputerSettingID";
            colComputerSettingID.OptionsColumn.AllowShowHide = false;
            colComputerSettingID.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colHideWhatToIgnore
            //
            resources.ApplyResources(colHideWhatToIgnore, "colHideWhatToIgnore");
            colHideWhatToIgnore.FieldName = "WhatToIgnore";
            colHideWhatToIgnore.Name = "colHideWhatToIgnore";
            colHideWhatToIgnore.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colHideOriginalAlertLevel
            //
            resources.ApplyResources(colHideOriginalAlertLevel, "colHideOriginalAlertLevel");
            colHideOriginalAlertLevel.FieldName = "OriginalAlertLevel";
            colHideOriginalAlertLevel.Name = "colHideOriginalAlertLevel";
            colHideOriginalAlertLevel.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colHideNewAlertLevel
            //
            resources.ApplyResources(colHideNewAlertLevel, "colHideNewAlertLevel");
            colHideNewAlertLevel.FieldName = "NewAlertLevel";
            colHideNewAlertLevel.Name = "colHideNewAlertLevel";
            colHideNewAlertLevel.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colExceptionType
            //
            resources.ApplyResources(colExceptionType, "colExceptionType");
            colExceptionType.FieldName = "Type";
            colExceptionType.Name = "colExceptionType";
            colExceptionType.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colExpired
            //
            resources.ApplyResources(colExpired, "colExpired");
            colExpired.FieldName = "Expired";
            colExpired.Name = "colExpired";
            colExpired.OptionsColumn.ShowInCustomizationForm = false;
            //
            // colHideStartTimeSpan
            //
            resources.ApplyResources(colHideStartTimeSpan, "colHideStartTimeSpan");
            colHideStartTimeSpan.FieldName = "StartTimestamp";
            colHideStartTimeSpan.Name = "colHideStartTimeSpan";
            //
            // repositoryItemMemoPreview
            //
            repositoryItemMemoPreview.MaxLength = 10000;
            repositoryItemMemoPreview.Name = "repositoryItemMemoPreview";
            resources.ApplyResources(repositoryItemMemoPreview, "repositoryItemMemoPreview");
            repositoryItemMemoPreview.CustomDisplayText += new CustomDisplayTextEventHandler(repositoryItemMemoPreview_CustomDisplayText);
            //
            // repositoryItemDateEdit2
            //
            resources.ApplyResources(repositoryItemDateEdit2, "repositoryItemDateEdit2");
            repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEdit2.Buttons")) });
            repositoryItemDateEdit2.CalendarTimeProperties.AutoHeight = (bool)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.AutoHeight");
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            repositoryItemDateEdit2.CalendarTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit2.CalendarTimeProperties.Mask.EditMask");
            repositoryItemDateEdit2.CalendarTimeProperties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Mask.IgnoreMaskBlank");
            repositoryItemDateEdit2.CalendarTimeProperties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Mask.MaskType");
            repositoryItemDateEdit2.CalendarTimeProperties.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Mask.SaveLiteral");
            repositoryItemDateEdit2.CalendarTimeProperties.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Mask.ShowPlaceHolders");
            repositoryItemDateEdit2.CalendarTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit2.CalendarTimeProperties.NullValuePrompt");
            repositoryItemDateEdit2.DisplayFormat.FormatString = "\"until\" MMMM d, yyyy";
            repositoryItemDateEdit2.DisplayFormat.FormatType = FormatType.Custom;
            repositoryItemDateEdit2.Mask.EditMask = resources.GetString("repositoryItemDateEdit2.Mask.EditMask");
            repositoryItemDateEdit2.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemDateEdit2.Mask.IgnoreMaskBlank");
            repositoryItemDateEdit2.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEdit2.Mask.MaskType");
            repositoryItemDateEdit2.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemDateEdit2.Mask.SaveLiteral");
            repositoryItemDateEdit2.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemDateEdit2.Mask.ShowPlaceHolders");
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            repositoryItemDateEdit2.NullDate = new DateTime(0L);
            //
            // imageComboExceptionOperationPatch
            //
            resources.ApplyResources(imageComboExceptionOperationPatch, "imageComboExceptionOperationPatch");
            imageComboExceptionOperationPatch.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionOperationPatch.Buttons")) });
            imageComboExceptionOperationPatch.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionOperationPatch.Items", 2));
            imageComboExceptionOperationPatch.Name = "imageComboExceptionOperationPatch";
            imageComboExceptionOperationPatch.ShowDropDown = ShowDropDown.DoubleClick;
            imageComboExceptionOperationPatch.SmallImages = imageCollection1;
            imageComboExceptionOperationPatch.MouseWheel += new MouseEventHandler(imageComboExceptionLevelHigh_MouseWheel);
            //
            // imageComboExceptionLevelHigh
            //
            resources.ApplyResources(imageComboExceptionLevelHigh, "imageComboExceptionLevelHigh");
            imageComboExceptionLevelHigh.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionLevelHigh.Buttons")) });
            imageComboExceptionLevelHigh.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionLevelHigh.Items", 4));
            imageComboExceptionLevelHigh.Name = "imageComboExceptionLevelHigh";
            imageComboExceptionLevelHigh.ShowDropDown = ShowDropDown.DoubleClick;
            imageComboExceptionLevelHigh.SmallImages = imageCollection1;
            imageComboExceptionLevelHigh.MouseWheel += new MouseEventHandler(imageComboExceptionLevelHigh_MouseWheel);
            //
            // imageComboExceptionLevelMedium
            //
            resources.ApplyResources(imageComboExceptionLevelMedium, "imageComboExceptionLevelMedium");
            imageComboExceptionLevelMedium.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionLevelMedium.Buttons")) });
            imageComboExceptionLevelMedium.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionLevelMedium.Items", 4));
            imageComboExceptionLevelMedium.Name = "imageComboExceptionLevelMedium";
            imageComboExceptionLevelMedium.ShowDropDown = ShowDropDown.DoubleClick;
            imageComboExceptionLevelMedium.SmallImages = imageCollection1;
            imageComboExceptionLevelMedium.MouseWheel += new MouseEventHandler(imageComboExceptionLevelHigh_MouseWheel);
            //
            // imageComboExceptionLevelLow
            //
            resources.ApplyResources(imageComboExceptionLevelLow, "imageComboExceptionLevelLow");
            imageComboExceptionLevelLow.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionLevelLow.Buttons")) });
            imageComboExceptionLevelLow.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionLevelLow.Items", 4));
            imageComboExceptionLevelLow.Name = "imageComboExceptionLevelLow";
            imageComboExceptionLevelLow.ShowDropDown = ShowDropDown.DoubleClick;
            imageComboExceptionLevelLow.SmallImages = imageCollection1;
            imageComboExceptionLevelLow.MouseWheel += new MouseEventHandler(imageComboExceptionLevelHigh_MouseWheel);
            //
            // imageComboExceptionOperationPort
            //
            resources.ApplyResources(imageComboExceptionOperationPort, "imageComboExceptionOperationPort");
            imageComboExceptionOperationPort.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionOperationPort.Buttons")) });
            imageComboExceptionOperationPort.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionOperationPort.Items", 1));
            imageComboExceptionOperationPort.Name = "imageComboExceptionOperationPort";
            imageComboExceptionOperationPort.SmallImages = imageCollection1;
            //
            // imageComboExceptionLevelPotential
            //
            resources.ApplyResources(imageComboExceptionLevelPotential, "imageComboExceptionLevelPotential");
            imageComboExceptionLevelPotential.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionLevelPotential.Buttons")) });
            imageComboExceptionLevelPotential.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionLevelPotential.Items", 2));
            imageComboExceptionLevelPotential.Name = "imageComboExceptionLevelPotential";
            imageComboExceptionLevelPotential.SmallImages = imageCollection1;
            //
            // imageComboExceptionAcknowledgeThreats
            //
            resources.ApplyResources(imageComboExceptionAcknowledgeThreats, "imageComboExceptionAcknowledgeThreats");
            imageComboExceptionAcknowledgeThreats.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("imageComboExceptionAcknowledgeThreats.Buttons")) });
            imageComboExceptionAcknowledgeThreats.Items.AddRange(CreateImageComboItems(resources, "imageComboExceptionAcknowledgeThreats.Items", 1));
            imageComboExceptionAcknowledgeThreats.Name = "imageComboExceptionAcknowledgeThreats";
            imageComboExceptionAcknowledgeThreats.SmallImages = imageCollection1;
            //
            // toolTipControllerWarning
            //
            toolTipControllerWarning.AutoPopDelay = 15000;
            toolTipControllerWarning.Rounded = true;
            toolTipControllerWarning.ToolTipType = ToolTipType.SuperTip;
            toolTipControllerWarning.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipControllerWarning_GetActiveObjectInfo);
            toolTipControllerWarning.BeforeShow += new ToolTipControllerBeforeShowEventHandler(toolTipControllerWarning_BeforeShow);
            //
            // pbExportToXLS
            //
            resources.ApplyResources(pbExportToXLS, "pbExportToXLS");
            pbExportToXLS.BackColor = Color.FromArgb(250, 250, 250);
            pbExportToXLS.Cursor = Cursors.Hand;
            pbExportToXLS.Name = "pbExportToXLS";
            pbExportToXLS.TabStop = false;
            toolTipControllerWarning.SetToolTipIconType(pbExportToXLS, (ToolTipIconType)resources.GetObject("pbExportToXLS.ToolTipIconType"));
            pbExportToXLS.Click += new EventHandler(pbExportToXLS_Click);
            //
            // pbExportHTML
            //
            resources.ApplyResources(pbExportHTML, "pbExportHTML");
            pbExportHTML.BackColor = Color.FromArgb(250, 250, 250);
            pbExportHTML.Cursor = Cursors.Hand;
            pbExportHTML.Name = "pbExportHTML";
            pbExportHTML.TabStop = false;
            toolTipControllerWarning.SetToolTipIconType(pbExportHTML, (ToolTipIconType)resources.GetObject("pbExportHTML.ToolTipIconType"));
            pbExportHTML.Click += new EventHandler(pbExportHTML_Click);
            //
            // pbExportToPDF
            //
            resources.ApplyResources(pbExportToPDF, "pbExportToPDF");
            pbExportToPDF.BackColor = Color.FromArgb(250, 250, 250);
            pbExportToPDF.Cursor = Cursors.Hand;
            pbExportToPDF.Name = "pbExportToPDF";
            pbExportToPDF.TabStop = false;
            toolTipControllerWarning.SetToolTipIconType(pbExportToPDF, (ToolTipIconType)resources.GetObject("pbExportToPDF.ToolTipIconType"));
            pbExportToPDF.Click += new EventHandler(pbExportToPDF_Click);
            //
            // pnlHeader
            //
            resources.ApplyResources(pnlHeader, "pnlHeader");
            pnlHeader.Controls.Add(pictureBox1);
            pnlHeader.Controls.Add(lblDescription);
            pnlHeader.Controls.Add(lblTitle);
            pnlHeader.Name = "pnlHeader";
            toolTipControllerWarning.SetToolTipIconType(pnlHeader, (ToolTipIconType)resources.GetObject("pnlHeader.ToolTipIconType"));
            //
            // pictureBox1
            //
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            toolTipControllerWarning.SetToolTipIconType(pictureBox1, (ToolTipIconType)resources.GetObject("pictureBox1.ToolTipIconType"));
            //
            // lblDescription
            //
            resources.ApplyResources(lblDescription, "lblDescription");
            lblDescription.BackColor = Color.Transparent;
            lblDescription.Name = "lblDescription";
            toolTipControllerWarning.SetToolTipIconType(lblDescription, (ToolTipIconType)resources.GetObject("lblDescription.ToolTipIconType"));
            //
            // lblTitle
            //
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Name = "lblTitle";
            toolTipControllerWarning.SetToolTipIconType(lblTitle, (ToolTipIconType)resources.GetObject("lblTitle.ToolTipIconType"));
            //
            // lblGroupBy
            //
            resources.ApplyResources(lblGroupBy, "lblGroupBy");
            lblGroupBy.Name = "lblGroupBy";
            toolTipControllerWarning.SetToolTipIconType(lblGroupBy, (ToolTipIconType)resources.GetObject("lblGroupBy.ToolTipIconType"));
            //
            // tableLayoutGroupBy
            //
            resources.ApplyResources(tableLayoutGroupBy, "tableLayoutGroupBy");
            tableLayoutGroupBy.Controls.Add(cmbGroupBy, 1, 0);
            tableLayoutGroupBy.Controls.Add(lblGroupBy, 0, 0);
            tableLayoutGroupBy.Name = "tableLayoutGroupBy";
            toolTipControllerWarning.SetToolTipIconType(tableLayoutGroupBy, (ToolTipIconType)resources.GetObject("tableLayoutGroupBy.ToolTipIconType"));
            //
            // cmbGroupBy
            //
            cmbGroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGroupBy.FormattingEnabled = true;
            cmbGroupBy.Items.AddRange(new object[] {
                resources.GetString("cmbGroupBy.Items"),
                resources.GetString("cmbGroupBy.Items1"),
                resources.GetString("cmbGroupBy.Items2"),
                resources.GetString("cmbGroupBy.Items3")});
            resources.ApplyResources(cmbGroupBy, "cmbGroupBy");
            cmbGroupBy.Name = "cmbGroupBy";
            toolTipControllerWarning.SetToolTipIconType(cmbGroupBy, (ToolTipIconType)resources.GetObject("cmbGroupBy.ToolTipIconType"));
            cmbGroupBy.SelectedIndexChanged += new EventHandler(cmbGroupBy_SelectedIndexChanged);
            //
            // pbTellMeMore
            //
            resources.ApplyResources(pbTellMeMore, "pbTellMeMore");
            pbTellMeMore.Name = "pbTellMeMore";
            pbTellMeMore.TabStop = false;
            toolTipControllerWarning.SetToolTipIconType(pbTellMeMore, (ToolTipIconType)resources.GetObject("pbTellMeMore.ToolTipIconType"));
            //
            // linkLabelTellMeMore
            //
            resources.ApplyResources(linkLabelTellMeMore, "linkLabelTellMeMore");
            linkLabelTellMeMore.Name = "linkLabelTellMeMore";
            linkLabelTellMeMore.TabStop = true;
            toolTipControllerWarning.SetToolTipIconType(linkLabelTellMeMore, (ToolTipIconType)resources.GetObject("linkLabelTellMeMore.ToolTipIconType"));
            linkLabelTellMeMore.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelTellMeMore_LinkClicked);
            //
            // pnlBottom
            //
            pnlBottom.BackColor = SystemColors.Window;
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(pbTellMeMore);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(linkLabelTellMeMore);
            pnlBottom.Controls.Add(btnApplyChanges);
            resources.ApplyResources(pnlBottom, "pnlBottom");
            pnlBottom.Name = "pnlBottom";
            //
            // btnOK
            //
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.BackColor = SystemColors.ButtonFace;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = true;
            //
            // btnClose
            //
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = SystemColors.ButtonFace;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            //
            // btnApplyChanges
            //
            resources.ApplyResources(btnApplyChanges, "btnApplyChanges");
            btnApplyChanges.BackColor = SystemColors.ButtonFace;
            btnApplyChanges.Name = "btnApplyChanges";
            btnApplyChanges.UseVisualStyleBackColor = true;
            btnApplyChanges.Click += new EventHandler(btnApplyChanges_Click);
            //
            // btnRemoveException
            //
            resources.ApplyResources(btnRemoveException, "btnRemoveException");
            btnRemoveException.BackColor = SystemColors.ButtonFace;
            btnRemoveException.Name = "btnRemoveException";
            btnRemoveException.UseVisualStyleBackColor = true;
            btnRemoveException.Click += new EventHandler(btnRemoveException_Click);
            //
            // btnCleanUp
            //
            resources.ApplyResources(btnCleanUp, "btnCleanUp");
            btnCleanUp.BackColor = SystemColors.ButtonFace;
            btnCleanUp.Name = "btnCleanUp";
            btnCleanUp.UseVisualStyleBackColor = true;
            btnCleanUp.Click += new EventHandler(btnCleanUp_Click);
            //
            // tcDeployAgents
            //
            tcDeployAgents.Appearance.BackColor = (Color)resources.GetObject("tcDeployAgents.Appearance.BackColor");
            tcDeployAgents.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(tcDeployAgents, "tcDeployAgents");
            tcDeployAgents.Name = "tcDeployAgents";
            tcDeployAgents.SelectedTabPage = tpManageExceptions;
            tcDeployAgents.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpManageExceptions });
            //
            // tpManageExceptions
            //
            tpManageExceptions.Appearance.PageClient.BackColor = (Color)resources.GetObject("tpManageExceptions.Appearance.PageClient.BackColor");
            tpManageExceptions.Appearance.PageClient.Options.UseBackColor = true;
            tpManageExceptions.Controls.Add(btnCleanUp);
            tpManageExceptions.Controls.Add(pbExportToPDF);
            tpManageExceptions.Controls.Add(pbExportToXLS);
            tpManageExceptions.Controls.Add(pbExportHTML);
            tpManageExceptions.Controls.Add(popupContainerControl1);
            tpManageExceptions.Controls.Add(tableLayoutGroupBy);
            tpManageExceptions.Controls.Add(dgvExceptions);
            tpManageExceptions.Controls.Add(btnRemoveException);
            tpManageExceptions.Name = "tpManageExceptions";
            resources.ApplyResources(tpManageExceptions, "tpManageExceptions");
            //
            // workerLoadExceptions
            //
            workerLoadExceptions.DoWork += new DoWorkEventHandler(workerLoadExceptions_DoWork);
            workerLoadExceptions.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerLoadExceptions_RunWorkerCompleted);
            //
            // workerApplyChanges
            //
            workerApplyChanges.DoWork += new DoWorkEventHandler(workerApplyChanges_DoWork);
            workerApplyChanges.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerApplyChanges_RunWorkerCompleted);
            //
            // printingSystemListItems
            //
            printingSystemListItems.Links.AddRange(new object[] { printableComponentLink1 });
            //
            // printableComponentLink1
            //
            printableComponentLink1.Component = dgvExceptions;
            printableComponentLink1.PrintingSystemBase = printingSystemListItems;
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.Controls.Add(cbForever);
            flowLayoutPanel1.Controls.Add(btnApplyModifiedDate);
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // RulesManager
            //
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.Controls.Add(tcDeployAgents);
            this.Controls.Add(pnlBottom);
            this.Controls.Add(pnlHeader);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "RulesManager";
            ShowIcon = false;
            ShowInTaskbar = false;
            toolTipControllerWarning.SetToolTipIconType(this, (ToolTipIconType)resources.GetObject("$this.ToolTipIconType"));
            FormClosing += new FormClosingEventHandler(RulesManager_FormClosing);
            Shown += new EventHandler(RulesManager_Shown);
            ((ISupportInitialize)reposCmbVL).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((ISupportInitialize)reposCmbOS).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)dgvExceptions).EndInit();
            ((ISupportInitialize)gridViewExceptions).EndInit();
            ((ISupportInitialize)customIconTextEdit).EndInit();
            ((ISupportInitialize)repositoryItemPopupContainerEdit1).EndInit();
            ((ISupportInitialize)popupContainerControl1).EndInit();
            popupContainerControl1.ResumeLayout(false);
            popupContainerControl1.PerformLayout();
            ((ISupportInitialize)cbSpecificDate.Properties).EndInit();
            ((ISupportInitialize)cbForever.Properties).EndInit();
            ((ISupportInitialize)dateNavigatorTimeSpan.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateNavigatorTimeSpan).EndInit();
            ((ISupportInitialize)imageComboExceptionOperation).EndInit();
            ((ISupportInitialize)repositoryItemMemoPreview).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)imageComboExceptionOperationPatch).EndInit();
            ((ISupportInitialize)imageComboExceptionLevelHigh).EndInit();
            ((ISupportInitialize)imageComboExceptionLevelMedium).EndInit();
            ((ISupportInitialize)imageComboExceptionLevelLow).EndInit();
            ((ISupportInitialize)imageComboExceptionOperationPort).EndInit();
            ((ISupportInitialize)imageComboExceptionLevelPotential).EndInit();
            ((ISupportInitialize)imageComboExceptionAcknowledgeThreats).EndInit();
            ((ISupportInitialize)pbExportToXLS).EndInit();
            ((ISupportInitialize)pbExportHTML).EndInit();
            ((ISupportInitialize)pbExportToPDF).EndInit();
            pnlHeader.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            tableLayoutGroupBy.ResumeLayout(false);
            tableLayoutGroupBy.PerformLayout();
            ((ISupportInitialize)pbTellMeMore).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ((ISupportInitialize)tcDeployAgents).EndInit();
            tcDeployAgents.ResumeLayout(false);
            tpManageExceptions.ResumeLayout(false);
            ((ISupportInitialize)printingSystemListItems).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
