/*
 * Shows one report's name, description, detail bullets and sample image, plus a collapsible
 * settings panel with three sections: report items, filters, and grouping and sorting. ReportInit
 * keeps the caller's ReportData as _initialReport and builds every control from a clone,
 * _customReport, which the change handlers and combo boxes read and write. The lists
 * g_lstGroupingRealIndexes and g_lstSortingRealIndexes map combo positions back to grouper and
 * sorting-value indexes. A checked isolated report item sets _sRestrictiveRIID, which narrows the
 * filters and groupers shown. Generate runs a licence check, validation, a selection-limit prompt
 * and pruning before raising GenerateReport with both reports.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using LsapiDotnet;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using ReporterOP;
using NorveRio;

using System.Xml.Serialization;


namespace ReporterFramework
{
    public partial class ReportOverviewControl : ReportOverview
    {
        #region GUIResizeMethods
            /// <summary>
            /// Builds one description bullet: a 32x32 picture at the given location with a label
            /// beside it, both added to the parent panel. The label starts at the picture's right
            /// edge and ends 50 pixels short of the parent's width, anchored left and right so it
            /// stretches with the panel; for a 600-wide parent and an X of 50 it starts at 82 and
            /// is 468 wide.
            /// </summary>
            public class UIDetailItem
            {
                public PictureBox BulletPicture { get; set; }
                public Label BulletText { get; set; }

                public UIDetailItem(ref Panel parent, Bitmap image, string text, Point location)
                {
                    BulletPicture = new PictureBox();
                    BulletPicture.Location = location;
                    BulletPicture.Image = image;
                    BulletPicture.Height = 32;
                    BulletPicture.Width = 32;
                    BulletPicture.SizeMode = PictureBoxSizeMode.CenterImage;

                    BulletText = new Label();
                    BulletText.Text = text;
                    BulletText.Top = BulletPicture.Top;
                    BulletText.Left = BulletPicture.Right;
                    BulletText.Height = 32;
                    BulletText.Width = parent.Width - BulletText.Left - 50;
                    BulletText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    BulletText.TextAlign = ContentAlignment.MiddleLeft;
                    BulletText.AutoEllipsis = true;

                    // The parent only grows. Its height becomes the label's bottom when that lies
                    // lower, so successive bullets keep the panel tall enough; it is never shrunk
                    // here.
                    if (parent.Height < BulletText.Bottom)
                        parent.Height = BulletText.Bottom;

                    parent.Controls.Add(BulletPicture);
                    parent.Controls.Add(BulletText);
                }

            }

            /// <summary>
            /// _initialReport is the report as handed to ReportInit and is only read, as the
            /// baseline for change detection, discard and the save events. _customReport is its
            /// clone and receives every edit made in this control.
            /// </summary>
            private ReportData _initialReport = null;
            private ReportData _customReport = null;
            /// <summary>
            /// ID of the checked isolated report item, or empty when there is none. When set, only
            /// filters and groupers whose RelatedReportItem equals it are built.
            /// </summary>
            private string _sRestrictiveRIID = "";

            private int g_CSpanelHeight = 0;
            /// <summary>
            /// Index of the advanced section in view: 0 is report items, 1 is filters, 2 is
            /// grouping and sorting. AdjustSectionsViewing switches on this value.
            /// </summary>
            private int g_CSCurrentSection = 0;

            /// <summary>
            /// _riCount drives the report items section height at 24 pixels per item. _rfCount
            /// counts the filters built in the last InitReportFilters pass.
            /// </summary>
            private int _riCount = 0;
            private int _rfCount = 0;

            /// <summary>
            /// Each maps a combo position to the real index in Groupers or in the grouper's
            /// SortingValuesLst, because those combos list only a subset of entries. Both are
            /// rebuilt each time their combo is refilled.
            /// </summary>
            private List<int> g_lstGroupingRealIndexes = null;
            private List<int> g_lstSortingRealIndexes = null;

            /// <summary>
            /// Designer height of pnlBorder, captured before anything resizes it and reused as the
            /// grouping section's height.
            /// </summary>
            private int _pnlBorderInitialHeight = 0;

            /// <summary>
            /// Wrappers for the report item and filter rows currently built, kept in display order
            /// so the discard link and the check-all menus can reach their check boxes.
            /// </summary>
            private List<UIReportItem> _reportItemsLst = null;
            private List<UIReportFilter> _reportFiltersLst = null;
            /// <summary>
            /// Sum of the heights reported by each built filter row; the filters section is sized
            /// 90 pixels plus this value.
            /// </summary>
            private int _nFiltersTotalHeight = 0;

            /// <summary>
            /// Must run after InitializeComponent, because it reads the designer height of
            /// pnlBorder. The discard link and the clear-filter icon start hidden; the change
            /// handlers show the link once a check box differs from the initial report.
            /// </summary>
            private void InitializeSettings()
            {
                _pnlBorderInitialHeight = pnlBorder.Height;

                _reportItemsLst = new List<UIReportItem>();
                _reportFiltersLst = new List<UIReportFilter>();

                lnkDiscardChanges.Visible = false;
                pbClearFilters.Visible = false;
                pbClearFilters.Image = ReporterFramework.Properties.Resources.filterClear;
                
                btnGenerate.BackColor = SystemColors.ButtonFace;
                btnGenerate.UseVisualStyleBackColor = true;
            }

            private Color CONST_FocusedColor = Color.Black;
            private Color CONST_NotFocusedColor = Color.LightBlue;

        #endregion

        /// <summary>
        /// Host framework. Its Framework supplies the licence flag, the count of selected computers
        /// and the database connection used to check scans.
        /// </summary>
        private RepFramework _RepFramework;

        /// <summary>
        /// A null framework is accepted here, but it makes OnGenerateReport refuse to generate.
        /// </summary>
        public ReportOverviewControl(RepFramework repFramework)
        {
            InitializeComponent();
            InitializeSettings();
            _RepFramework = repFramework;
        }

        /// <summary>
        /// Entry point for generation. The steps run in a fixed order and any failure returns
        /// early: licence check, ValidateAllReportSettings, the computer-limit prompt, then pruning
        /// of filters and groupers in _customReport, and finally the GenerateReport event with the
        /// custom and initial reports. Exceptions are logged and swallowed, so callers see no
        /// error.
        /// </summary>
        public override void OnGenerateReport(object sender, EventArgs e)
        {
            try
            {
                // Refuses when there is no framework or it reports itself unlicensed. The null
                // check comes first, so Framework is never read on a null reference.
                if( _RepFramework==null ||
                    (_RepFramework!=null && _RepFramework.Framework.IsLicensed==false) )
                {
                    LANDETROLog.LogWarning("Report not generated due to licensing restrictions");

                    System.Windows.Forms.MessageBox.Show(
                        ReporterFramework.Properties.Resources.IDS_WarningMsg_ReportLicensingRestrictions,
                        LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }

                LANDETROLog.LogInfo("Verifying if report settings are valid");

                // verify if report settings before any reporting step is passible
                if (this.ValidateAllReportSettings(sender, e) == false)
                {
                    LANDETROLog.LogWarning("invalid report settings were detected - report generate operation aborted");
                    return;
                }

                LANDETROLog.LogInfo("All report settings are valid - verifying if report is limitted");

                // apply report limitting
                int nComputersInSelection = _RepFramework.Framework.ComputersTree.ComputersInSelection;
                // A Limit of zero or less means no limit. With Limit 100 and 250 computers
                // selected, the user is asked whether to continue. Yes proceeds with the same
                // report and logs that generation continues for the top Limit computers; No
                // aborts.
                if (_customReport.Limit > 0 && nComputersInSelection > _customReport.Limit)
                {
                    LANDETROLog.LogInfo("Currently selected computers count {0} exceeds the generation limit {1} of the report '{2}'. Showing alert to user", nComputersInSelection, _customReport.Limit, _customReport.Name);

                    DialogResult r = System.Windows.Forms.MessageBox.Show(
                        string.Format(ReporterFramework.Properties.Resources.IDS_WarningMsg_ReportLimitExceeded, _customReport.Name, _customReport.Limit, nComputersInSelection),
                        LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    if (r == DialogResult.No)
                    {
                        LANDETROLog.LogWarning("User chose to abort report generation. Aborting");
                        return;
                    }
                    else
                        LANDETROLog.LogInfo("User chose to continue report generation for top {0} computers", _customReport.Limit);
                }
                else
                    LANDETROLog.LogInfo("Currently selected computers count {0} does not exceed the generation limit {1} of the report '{2}'. Continuing report generation.", nComputersInSelection, _customReport.Limit, _customReport.Name);


                // generate report now
                if (GenerateReport != null && sender != null)
                {
                    // Stays disabled until EnableGenerate is called, so repeated clicks cannot
                    // start another run before then.
                    btnGenerate.Enabled = false;

                    LANDETROLog.LogInfo("Clearing all filters and groupers if at least two ISOLATED report items are present");

                    // Counts the checked items flagged Isolated. With two or more, every filter
                    // and grouper in the clone is unchecked. With zero or one, only the filters
                    // and groupers tied to an unchecked report item are unchecked.
                    int nNumberOfIsolatedReportItems = 0;
                    for (int i = 0; i < _customReport.ReportItems.Count; i++)
                        if (_customReport.ReportItems[i].Checked && _customReport.ReportItems[i].Isolated)
                            nNumberOfIsolatedReportItems += 1;

                    if (nNumberOfIsolatedReportItems > 1)
                    {
                        LANDETROLog.LogWarning("Conflicting isolated report items were found enabled at the same time - disabling all filters and groupers");

                        for (int i = 0; i < _customReport.Filters.Count; i++)
                            _customReport.Filters[i].Checked = false;

                        for (int i = 0; i < _customReport.Groupers.Count; i++)
                            _customReport.Groupers[i].Checked = false;
                    }
                    else
                    {
                        LANDETROLog.LogInfo("Clearing eventual noissy filters related to un-checked Report Items");

                        // clear eventual noissy filters first
                        for (int i = 0; i < _customReport.Filters.Count; i++)
                        {
                            // A checked filter whose RelatedReportItem matches, ignoring case, the
                            // ID of an unchecked report item is unchecked too. Filters with no
                            // related item, or whose item is checked or not found, keep their
                            // state.
                            if (_customReport.Filters[i].Checked == true)
                            {
                                if (string.IsNullOrEmpty(_customReport.Filters[i].RelatedReportItem) == false)
                                {
                                    LANDETROLog.LogInfo("Checking if its corresponding report item is checked - if not unchecking current filter");
                                    for (int j = 0; j < _customReport.ReportItems.Count; j++)
                                    {
                                        if (string.Compare(_customReport.Filters[i].RelatedReportItem, _customReport.ReportItems[j].ID, true) == 0 &&
                                            _customReport.ReportItems[j].Checked == false)
                                        {
                                            _customReport.Filters[i].Checked = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        LANDETROLog.LogInfo("Clearing eventual noissy filters related to un-checked Report Items");

                        // clear eventual noissy groupers first
                        for (int i = 0; i < _customReport.Groupers.Count; i++)
                        {
                            // Applies the same rule as for filters, this time to groupers.
                            if (_customReport.Groupers[i].Checked == true)
                            {
                                if (string.IsNullOrEmpty(_customReport.Groupers[i].RelatedReportItem) == false)
                                {
                                    LANDETROLog.LogInfo("Checking if its corresponding report item is checked - if not current grouper is unchecked");
                                    for (int j = 0; j < _customReport.ReportItems.Count; j++)
                                    {
                                        if (string.Compare(_customReport.Groupers[i].RelatedReportItem, _customReport.ReportItems[j].ID, true) == 0 &&
                                            _customReport.ReportItems[j].Checked == false)
                                        {
                                            _customReport.Groupers[i].Checked = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    LANDETROLog.LogInfo("Generating report");
                    // The clone carries every choice, and the initial report is passed alongside
                    // it unchanged.
                    GenerateReport(_customReport, _initialReport);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        /// <summary>
        /// Runs the three validators in order (items, then filters, then groupers) and stops at the
        /// first that fails. Each failing validator shows its own warning, so at most one message
        /// appears per attempt.
        /// </summary>
        private bool ValidateAllReportSettings(object sender, EventArgs e)
        {
            bool _bIsValidSetting = false;
            try
            {
                if (this.ValidateReportItems(_customReport) == false)
                {
                    LANDETROLog.LogWarning("Report Items settings are not valid");
                    return _bIsValidSetting;
                }

                else if (this.ValidateReportFilters(_customReport) == false)
                {
                    LANDETROLog.LogWarning("Report Filters settings are not valid");
                    return _bIsValidSetting;
                }

                else if (this.ValidateReportGroupers(_customReport) == false)
                {
                    LANDETROLog.LogWarning("Report Grouping settings are not valid");
                    return _bIsValidSetting;
                }

                LANDETROLog.LogInfo("All report settings are valid");
                _bIsValidSetting = true;

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return _bIsValidSetting;
        }

        /// <summary>
        /// Valid when at least one report item is checked, or when the report has no items at all.
        /// Otherwise it warns, re-enables Generate and switches to the report items section. The
        /// switch is visible only while the settings panel is open, but the section index is
        /// updated either way.
        /// </summary>
        private bool ValidateReportItems(ReportData repData)
        {
            bool _bSettingsValid = true;

            try
            {
                LANDETROLog.LogInfo("Checking if at least one report items is selected");

                bool bAtLeastOneRI_Checked = false;
                for (int i = 0; i < _customReport.ReportItems.Count; i++)
                {
                    if (_customReport.ReportItems[i].Checked)
                    {
                        bAtLeastOneRI_Checked = true;
                        string s = _customReport.ReportItems[i].Value;
                        break;
                    }
                }

                if (bAtLeastOneRI_Checked == false && _customReport.ReportItems.Count > 0)
                {
                    LANDETROLog.LogWarning("No report item was selected - showing warning message");

                    MessageBox.Show(
                        ReporterFramework.Properties.Resources.IDS_WarningMsg_NoRISelected,
                        LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    btnGenerate.Enabled = true;

                    this.btnRepItems_Click(null, null);

                    _bSettingsValid = false;
                }
                else
                    _bSettingsValid = true;

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return _bSettingsValid;
        }

        /// <summary>
        /// Baseline comparison reports, identified by their own or their parent's ID, get a
        /// dedicated check instead of per-filter validation. Every other report validates each
        /// checked filter with ValidateReportFilter and stops at the first failure.
        /// </summary>
        private bool ValidateReportFilters(ReportData repData)
        {
            bool _bSettingsValid = true;

            try
            {

                #region BaselineComparisonSettingsCheck

                if( string.Compare(repData.ID, "R08_BaselineComparison", true)==0 ||
                    (repData.ParentReport!=null && string.Compare(repData.ParentReport.ID, "R08_BaselineComparison", true)==0) )
                {

                    LANDETROLog.LogInfo("Is baseline comparison report - checking if a baseline computer has been selected");

                    // Filter 0 holds the baseline computer, and a null, empty or one-character
                    // value counts as none chosen. A report with no filters at all throws on this
                    // index, and the catch reports the settings as invalid.
                    if( string.IsNullOrEmpty(repData.Filters[0].Value) ||
                        repData.Filters[0].Value.Length<=1 )
                    {
                        LANDETROLog.LogWarning("No baseline computer was specified - showing warning message");

                        MessageBox.Show(
                            ReporterFramework.Properties.Resources.IDS_WarningMsg_NoBaselineCompSelected,
                            LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        _bSettingsValid = false;

                        return _bSettingsValid;
                    }

                    LANDETROLog.LogInfo("checking if a baseline comparison category (listed as filter has been selected)");

                    // Filters after index 0 are the comparison categories, and at least one of
                    // them must be checked.
                    bool bBaselineComparisonSettingSelected = false;
                    for(int i=1; i<repData.Filters.Count; i++)
                    {
                        if (repData.Filters[i].Checked)
                        {
                            bBaselineComparisonSettingSelected = true;
                        }
                    }

                    if (bBaselineComparisonSettingSelected==false)
                    {
                        LANDETROLog.LogWarning("No baseline comparison category was selected by user - showing warning message");

                        MessageBox.Show(
                            ReporterFramework.Properties.Resources.IDS_WarningMsg_NoBaselineCategSelected,
                            LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        _bSettingsValid = false;

                        return _bSettingsValid;
                    }

                }

                #endregion

                #region ValidateAllFiltersSettings

                else
                {
                    foreach(ReportFilter rf in repData.Filters)
                    {
                        if (rf.Checked==true)
                        {
                            bool b = ValidateReportFilter(rf);

                            if (b == false)
                                return false;
                        }
                    }
                }

                #endregion


            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return _bSettingsValid;
        }

        /// <summary>
        /// Only text, software-title, enumerated or checked-list, and scan filters are actually
        /// checked. The other listed types, and any type not listed, pass. Each failing case shows
        /// a warning that names the filter.
        /// </summary>
        private bool ValidateReportFilter(ReportFilter rf)
        {
            bool _bSettingsValid = true;

            try
            {
                switch (rf.Type)
                {
                    case ReportFilter.Types.Check:
                        {
                            _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.ValuesList:
                        {

                            _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.TextValue:
                        {
                            // A text filter fails when it still shows the typing hint (compared
                            // ignoring case) or is blank after trimming. A null Value throws on
                            // Trim, and the catch reports it as invalid.
                            if( string.Compare(rf.Value, ReporterFramework.Properties.Resources.IDS_HintTypeValue, true)==0 ||
                                string.IsNullOrEmpty(rf.Value.Trim()) )
                            {
                                MessageBox.Show(
                                    string.Format(ReporterFramework.Properties.Resources.IDS_WarningMsg_Filter_TextNotSet_Formatted, rf.Name),
                                    LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                _bSettingsValid = false;
                            }
                            else
                                _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.NumValue:
                        {
                            _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.TextValuesList:
                        {
                            _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.AvailableSoftwareTitlesList:
                        {
                            // Fails while the value still equals the selection hint or is blank.
                            if( string.Compare(rf.Value, ReporterFramework.Properties.Resources.IDS_HintSelectValues, true)==0 ||
                                string.IsNullOrEmpty(rf.Value.Trim()) )
                            {
                                MessageBox.Show(
                                    string.Format(ReporterFramework.Properties.Resources.IDS_WarningMsg_Filter_ProductNotSelected_Formatted, rf.Name),
                                    LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                _bSettingsValid = false;
                            }
                            else
                                _bSettingsValid = true;
                        }break;

                    case ReportFilter.Types.NumberFromEnumeratedList:
                    case ReportFilter.Types.CheckedValuesList:
                        {
                            // Passes only when the value contains the character '1'. For example,
                            // "0100" passes, while "0000" or an all-space value fails.
                            if (string.IsNullOrEmpty(rf.Value.Trim()) ||
                                rf.Value.IndexOf('1') < 0)
                            {
                                MessageBox.Show(
                                    string.Format(ReporterFramework.Properties.Resources.IDS_WarningMsg_Filter_SeverityNotSelected_Formatted, rf.Name),
                                    LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                _bSettingsValid = false;
                            }
                            else
                                _bSettingsValid = true;
                                
                        }break;

                    case ReportFilter.Types.ScansSelectionList:
                        {
                            bool bValidScanSelection = true;

                            // "-1" means no scan is chosen. Any other value must be resolved by
                            // QAndFUtils.GetScansDetail against the framework's database
                            // connection, and a failed lookup is treated the same as no selection.
                            if (rf.Value!="-1")
                            {
                                string sScanGUID;
                                string sScanName;
                                DateTime dtScanTime;
                                if (QAndFUtils.GetScansDetail(_RepFramework.Framework.DBConnection, rf.Value, out sScanGUID, out sScanName, out dtScanTime) == false)
                                    bValidScanSelection = false;
                            }
                            else
                                bValidScanSelection = false;

                            if (bValidScanSelection == false)
                            {
                                MessageBox.Show(
                                    string.Format(ReporterFramework.Properties.Resources.IDS_WarningMsg_Filter_ScanNotSelected_Formatted, rf.Name),
                                    LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                _bSettingsValid = false;
                            }
                            else
                                _bSettingsValid = true;

                        }break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return _bSettingsValid;
        }

        /// <summary>
        /// Copies the three direction combos into the grouper chosen in the main grouping combo,
        /// with index 0 meaning ascending. It never rejects a setting and returns false only when
        /// an exception is caught. The copy is skipped when there are no groupers, no index map
        /// yet, or no main selection.
        /// </summary>
        private bool ValidateReportGroupers(ReportData repData)
        {
            bool _bSettingsValid = true;

            try
            {
                if (_customReport.Groupers.Count > 0 && g_lstGroupingRealIndexes != null && cmbGroupField1.SelectedIndex >= 0)
                {

                    _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].GroupingAscending = (cmbGroup1Direction.SelectedIndex == 0);
                    _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].Grouping2Ascending = (cmbGroup2Direction.SelectedIndex == 0);
                    _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].SortingAscending = (cmbSortDirection.SelectedIndex == 0);
                    
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return _bSettingsValid;
        }

        /// <summary>
        /// Click handler for the Generate button. It passes the button as sender, which
        /// OnGenerateReport needs to be non-null.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                OnGenerateReport(sender, e);

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Raises CreateCustomReport with the initial and edited reports; InitReportConfigPanel
        /// attaches this to Save As.
        /// </summary>
        public override void OnCreateCustomReport(object sender, EventArgs e)
        {
            if (CreateCustomReport != null)
                CreateCustomReport(_initialReport, _customReport);
        }

        /// <summary>
        /// Raises UpdateCustomReport, then disables Save until the next edit while Save As keeps
        /// its state. InitReportConfigPanel attaches this to Save, which is shown only for reports
        /// already marked Custom.
        /// </summary>
        public override void OnUpdateCustomReport(object sender, EventArgs e)
        {
            if (UpdateCustomReport != null)
            {
                UpdateCustomReport(_initialReport, _customReport);
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Visible is set before AdjustSectionsViewing because that method returns early while the
        /// panel is hidden. The call then applies the current section's height.
        /// </summary>
        private void ShowCustomSettings()
        {
            try
            {
                if (pnlBorder.Visible == false)
                {
                    lnkCustomizeRep.Text = ReporterFramework.Properties.Resources.IDS_HideAdvancedSettings;

                    pnlBorder.Visible = true;

                    AdjustSectionsViewing(g_CSCurrentSection);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Height is zeroed before hiding, so the Resize handler shrinks pnlSettings to the top of
        /// pnlBorder plus 5 pixels.
        /// </summary>
        private void HideCustomSettings()
        {
            try
            {
                if (pnlBorder.Visible)
                {
                    lnkCustomizeRep.Text = ReporterFramework.Properties.Resources.IDS_CustomizeReport;
                    pnlBorder.Height = 0;
                    pnlBorder.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Sizes pnlBorder for one section, shows only that section's panel and bolds its button.
        /// The report items section is 90 plus 24 per item, plus the hint panel for full reports,
        /// so 5 items give 210 without the hint. The filters section is 90 plus the summed filter
        /// heights, and grouping uses the designer height. Each height change fires
        /// pnlBorder_Resize, which resizes pnlSettings.
        /// </summary>
        private void AdjustSectionsViewing(int sectionIndex)
        {
            try
            {
                // Does nothing while the panel is collapsed. ShowCustomSettings calls this again
                // once the panel is visible, so callers may set g_CSCurrentSection beforehand.
                if (pnlBorder.Visible == false)
                    return;

                switch (sectionIndex)
                {
                    case 0: // report items
                        {
                            btnReportItems.Font = new Font(btnReportItems.Font, FontStyle.Bold);
                            btnFilters.Font = new Font(btnFilters.Font, FontStyle.Regular);
                            btnGrouping.Font = new Font(btnGrouping.Font, FontStyle.Regular);

                            if (this.IsFullReportType(_initialReport))
                                pnlBorder.Height = 90 + _riCount * 24 + this.pnlHint.Height;
                            else
                                pnlBorder.Height = 90 + _riCount * 24;

                            pnlFilters.SendToBack();
                            pnlFilters.Visible = false;
                            pnlGrouping.SendToBack();
                            pnlGrouping.Visible = false;

                            pnlRepItems.BringToFront();
                            pnlRepItems.Visible = true;

                        }break;

                    case 1: // filters
                        {
                            btnReportItems.Font = new Font(btnReportItems.Font, FontStyle.Regular);
                            btnFilters.Font = new Font(btnFilters.Font, FontStyle.Bold);
                            btnGrouping.Font = new Font(btnGrouping.Font, FontStyle.Regular);

                            pnlBorder.Height = 90 + this._nFiltersTotalHeight;

                            pnlRepItems.SendToBack();
                            pnlRepItems.Visible = false;
                            pnlGrouping.SendToBack();
                            pnlGrouping.Visible = false;

                            pnlFilters.BringToFront();
                            pnlFilters.Visible = true;

                        }break;

                    case 2: // grouping
                        {
                            btnReportItems.Font = new Font(btnReportItems.Font, FontStyle.Regular);
                            btnFilters.Font = new Font(btnFilters.Font, FontStyle.Regular);
                            btnGrouping.Font = new Font(btnGrouping.Font, FontStyle.Bold);

                            pnlBorder.Height = _pnlBorderInitialHeight;

                            pnlRepItems.SendToBack();
                            pnlRepItems.Visible = false;
                            pnlFilters.SendToBack();
                            pnlFilters.Visible = false;

                            pnlGrouping.BringToFront();
                            pnlGrouping.Visible = true;

                        }break;
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Same as the four-argument overload, without auto start.
        /// </summary>
        public override void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced)
        {
            this.ReportInit(repData, bIsParentReport, bShowAdvanced, false);
        }

        /// <summary>
        /// Resets the control for a report: the original is kept, a clone flagged Custom receives
        /// all edits, and the config panel, bullets and sample are built from the clone.
        /// bShowAdvanced opens or collapses the settings panel. A child report with items or
        /// filters has its bullets, sample and customize link hidden; a child with neither has its
        /// settings collapsed. bAutoStart raises GenerateReport directly, skipping the validation
        /// and pruning in OnGenerateReport.
        /// </summary>
        public override void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced, bool bAutoStart)
        {
            try
            {
                _initialReport = repData;
                // Edits go to the clone, so _initialReport stays the reference for change
                // detection, discard and the save events.
                _customReport = repData.Clone();
                _customReport.Custom = true;

                lblName.Text = repData.Name;
                lblReportDescription.Text = _customReport.Description;

                InitReportConfigPanel(_customReport);
                InitDetailItems(_customReport);
                InitSampleReport(_customReport);

                if (bShowAdvanced)
                {
                    ShowCustomSettings();
                }
                else
                {
                    HideCustomSettings();
                }

                if (bIsParentReport == false)
                {
                    if (repData.Filters.Count > 0 || repData.ReportItems.Count > 0)
                    {
                        pnlDetailItems.Visible = false;
                        pnlSampleReport.Visible = false;
                        lnkCustomizeRep.Visible = false;
                    }
                    else
                    {
                        this.HideCustomSettings();
                    }
                }

                if (bAutoStart)
                {
                    GenerateReport(_customReport, _initialReport);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// A report with neither items nor filters gets no customize link and nothing else here, so
        /// its Save buttons are not wired. Otherwise the panel starts collapsed, the opening
        /// section is chosen, every section is built, and Save and Save As start disabled until a
        /// change handler enables them.
        /// </summary>
        private void InitReportConfigPanel(ReportData repData)
        {
            try 
	        {
                if ((repData.ReportItems == null || repData.ReportItems.Count == 0) &&
                    (repData.Filters == null || repData.Filters.Count == 0))
                {
                    lnkCustomizeRep.Visible = false;
                    return;
                }
                else
                    lnkCustomizeRep.Visible = true;

                g_CSpanelHeight = pnlBorder.Height;
                HideCustomSettings();


                #region SetVisibleSection

                // Prefers report items, then filters, then grouping. InitReportItems may still
                // move this to the filters section through FocusReportMainSection, and the
                // AdjustSectionsViewing call below uses whatever value results.
                if (repData.ReportItems != null && repData.ReportItems.Count > 0)
                    g_CSCurrentSection = 0;
                else
                if (repData.Filters != null && repData.Filters.Count > 0)
                    g_CSCurrentSection = 1;
                else
                    g_CSCurrentSection = 2;

                #endregion

                // Filters and grouping start hidden; AdjustSectionsViewing shows the chosen
                // section once the panel opens.
                pnlFilters.Visible = false;
                pnlGrouping.Visible = false;


                InitReportItems(repData);
                // Returns early here because HideCustomSettings collapsed the panel above. The
                // section takes effect when the panel is next shown.
                this.AdjustSectionsViewing(g_CSCurrentSection);

                // Save raises UpdateCustomReport and is shown only when the initial report is
                // already Custom, while Save As is always shown.
                btnSave.Visible = _initialReport.Custom;
                btnSave.Enabled = false;
                btnSaveAs.Enabled = false;

                btnSave.Click += new EventHandler(this.OnUpdateCustomReport);
                btnSaveAs.Click += new EventHandler(this.OnCreateCustomReport);

            }
	        catch (Exception ex)
	        {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
	        }
        }

        /// <summary>
        /// Adds one bullet per description item, stacked 32 pixels apart starting 5 pixels below
        /// lblUse. With lblUse.Bottom at 40, the bullets sit at 45, 77 and 109. UIDetailItem grows
        /// pnlDetailItems to fit, and a click on a bullet moves focus just as a click on the panel
        /// does.
        /// </summary>
        private void InitDetailItems(ReportData repData)
        {
            try
            {
                for (int i = 0; i < repData.Config.DescriptionItems.Count; i++)
                {
                    UIDetailItem di = new UIDetailItem(
                        ref pnlDetailItems,
                        repData.Config.DescriptionItems[i].BulletImage,
                        repData.Config.DescriptionItems[i].Text,
                        new Point(50, lblUse.Bottom + 5 + i * 32));

                    di.BulletPicture.Click += new EventHandler(this.pnlSettings_Click);
                    di.BulletText.Click += new EventHandler(this.pnlSettings_Click);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// True for the full report, a report derived from it, or any report without filters. Such
        /// reports open on the report items section and show the hint panel.
        /// </summary>
        private bool IsFullReportType(ReportData repData)
        {
            if (string.Compare(repData.ID, "R03_FullReport", true) == 0 ||
                (repData.ParentReport != null && string.Compare(repData.ParentReport.ID, "R03_FullReport", true) == 0) ||
                (repData.Filters.Count == 0))
                return true;
            return false;
        }

        /// <summary>
        /// Opens the report items section for full-report types and the filters section otherwise.
        /// It goes through the click handlers, so g_CSCurrentSection is updated even while the
        /// panel is collapsed.
        /// </summary>
        private void FocusReportMainSection(ReportData repData)
        {
            try
            {
                if (this.IsFullReportType(repData))
                    btnRepItems_Click(null,null);
                else
                    btnFilters_Click(null, null);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds the report items section and then always continues to filters and grouping. The
        /// restrictive item is computed first because both of those steps read it. Without items,
        /// the items button, its section and the first separator are hidden.
        /// </summary>
        private void InitReportItems(ReportData repData)
        {
            try
            {
                if (repData.ReportItems != null && repData.ReportItems.Count > 0)
                {
                    int nCheckedRICount = 0;

                    this.btnReportItems.Visible = true;
                    this.pnlRepItems.Visible = true;

                    // Runs before the rows exist; while the panel is collapsed it only updates
                    // g_CSCurrentSection.
                    this.FocusReportMainSection(repData);

                    // The separator after the items button is shown only when a filters button
                    // will follow it.
                    this.pnlVertBorder1.Visible = (repData.Filters != null && repData.Filters.Count > 0);

                    this._sRestrictiveRIID = "";

                    // The hint panel shows only for full-report types, matching the extra height
                    // AdjustSectionsViewing adds for it.
                    if (this.IsFullReportType(repData))
                    {
                        pnlHint.Visible = true;
                    }
                    else
                    {
                        pnlHint.Visible = false;
                    }

                    _reportItemsLst.Clear();
                    for (int i = 0; i < repData.ReportItems.Count; i++)
                    {
                        // When several isolated items are checked, the last one becomes the
                        // restriction.
                        if (repData.ReportItems[i].Isolated && repData.ReportItems[i].Checked)
                            this._sRestrictiveRIID = this._customReport.ReportItems[i].ID;

                        if (repData.ReportItems[i].Checked)
                            nCheckedRICount += 1;

                        // Rows are placed 24 pixels apart from y=5, matching the 24 pixels per
                        // item used to size the section.
                        UIReportItem ri = new UIReportItem(ref pnlRILst, repData.ReportItems[i], new Point(15, 5 + i * 24));
                        ri.ReportItemChanged += new UIReportItem.ReportItemChangedHandler(this.item_ReportItemChanged);
                        _reportItemsLst.Add(ri);

                        _riCount += 1;
                    }

                    this.InitReportFilters(repData);
                    this.InitReportGroupingAndSorting(repData);
                }
                else
                {
                    this.btnReportItems.Visible = false;
                    this.pnlRepItems.Visible = false;
                    this.pnlVertBorder1.Visible = false;
                    this.InitReportFilters(repData);
                    this.InitReportGroupingAndSorting(repData);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs after a report item check box changes. It enables saving, recomputes the
        /// restrictive item from the clone, and shows the discard link when any item's Checked
        /// differs from the initial report at the same index. That comparison relies on both lists
        /// having the same length and order. The link is never hidden here.
        /// </summary>
        private void item_ReportItemChanged()
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;
                bool bFound = false;
                int nReportItemsCount = 0;
                bool bChangesMade = false;

                string sPreviousRestrictiveRIID = this._sRestrictiveRIID;
                this._sRestrictiveRIID = "";

                for (int i = 0; i < _customReport.ReportItems.Count; i++)
                {
                    if (_customReport.ReportItems[i].Isolated && _customReport.ReportItems[i].Checked)
                    {
                        bFound = true;
                        this._sRestrictiveRIID = this._customReport.ReportItems[i].ID;
                    }

                    if (_customReport.ReportItems[i].Checked)
                        nReportItemsCount += 1;

                    if (this._customReport.ReportItems[i].Checked != this._initialReport.ReportItems[i].Checked)
                        bChangesMade = true;
                }

                if (bChangesMade)
                    this.lnkDiscardChanges.Visible = true;

                // Filters and grouping are rebuilt while a checked isolated item exists or when the
                // restriction changes, so that they follow its restriction.
                if (bFound || sPreviousRestrictiveRIID != this._sRestrictiveRIID)
                {
                    this.InitReportFilters(_customReport);
                    this.InitReportGroupingAndSorting(_customReport);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the filter rows from scratch, keeping only filters allowed by the restriction.
        /// Rows stack by the height each one reports: heights 24 and 48 give positions 5 and 29 and
        /// a total of 72. If the report has filters but none pass, the filters button stays visible
        /// but is disabled with a tooltip; with no filters at all, the button and its separator are
        /// hidden.
        /// </summary>
        private void InitReportFilters(ReportData repData)
        {
            this._nFiltersTotalHeight = 0;

            try
            {
                if (repData.Filters != null && repData.Filters.Count > 0)
                {
                    this.btnFilters.Visible = true;

                    // The separator before the grouping button appears only when groupers exist.
                    this.pnlVertBorder2.Visible = (repData.Groupers != null && repData.Groupers.Count > 0);

                    int _nFilterHeigth = 0;

                    // Old rows are removed from the panel and the list before rebuilding, so
                    // repeated calls from item_ReportItemChanged do not stack rows.
                    pnlRepFiltersLst.Controls.Clear();
                    this._rfCount = 0;
                    _reportFiltersLst.Clear();
                    for (int i = 0; i < repData.Filters.Count; i++)
                    {
                        // An empty restriction admits every filter. Otherwise the match is exact
                        // and case-sensitive, unlike the match that ignores case when generating.
                        if (string.IsNullOrEmpty(this._sRestrictiveRIID) || this._sRestrictiveRIID == repData.Filters[i].RelatedReportItem)
                        {
                            UIReportFilter rf = new UIReportFilter(this._RepFramework, ref pnlRepFiltersLst, repData.Filters[i], new Point(15, 5 + this._nFiltersTotalHeight), out _nFilterHeigth);
                            this._nFiltersTotalHeight += _nFilterHeigth;
                            rf.ReportFilterChanged += new UIReportFilter.ReportFilterChangedHandler(this.item_ReportFilterChanged);
                            _reportFiltersLst.Add(rf);

                            _rfCount += 1;
                        }
                    }

                    if (_rfCount == 0)
                    {
                        btnFilters.Enabled = false;

                        toolTip.SetToolTip(btnFilters,
                            ReporterFramework.Properties.Resources.IDS_Warning_NoFilter);
                    }
                    else
                        btnFilters.Enabled = true;

                }
                else
                {
                    this.btnFilters.Visible = false;
                    this.pnlVertBorder2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Enables saving on any filter change. It shows the discard link when a filter's Checked
        /// differs from the initial report at the same index; changes to a filter's value alone do
        /// not show the link.
        /// </summary>
        private void item_ReportFilterChanged()
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;
                bool bChangesMade = false;
                for (int i = 0; i < _customReport.Filters.Count; i++)
                {
                    if (this._customReport.Filters[i].Checked != this._initialReport.Filters[i].Checked)
                    {
                        bChangesMade = true;
                        break;
                    }
                }

                if (bChangesMade)
                    this.lnkDiscardChanges.Visible = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds grouping and sorting. It clears the field combos and refills each direction
        /// combo with ascending at index 0 and descending at index 1, which every direction handler
        /// relies on, then fills the main combo. With no groupers, the grouping button is hidden.
        /// </summary>
        private void InitReportGroupingAndSorting(ReportData repData)
        {
            try
            {
                if (repData.Groupers != null && repData.Groupers.Count > 0)
                {
                    this.btnGrouping.Visible = true;

                    cmbGroupField1.Items.Clear();

                    // Handlers are attached before SetMainGroupingCombo sets selections, so those
                    // selections made in code also run them and write into the clone.
                    cmbGroupField1.SelectedIndexChanged += new EventHandler(this.cmbGroupField1_SelectedIndexChanged);
                    cmbGroupField2.SelectedIndexChanged += new EventHandler(this.cmbGroupField2_SelectedIndexChanged);

                    cmbGroup1Direction.SelectedIndexChanged += new EventHandler(this.cmbGroup1Direction_SelectedIndexChanged);
                    cmbGroup2Direction.SelectedIndexChanged += new EventHandler(this.cmbGroup2Direction_SelectedIndexChanged);

                    cmbSortField.SelectedIndexChanged += new EventHandler(this.cmbSortField_SelectedIndexChanged);
                    cmbSortDirection.SelectedIndexChanged += new EventHandler(this.cmbSortDirection_SelectedIndexChanged);

                    cmbSortField.Items.Clear();

                    cmbGroup1Direction.Items.Clear();
                    cmbGroup1Direction.Items.Add(ReporterFramework.Properties.Resources.IDS_SortAscending);
                    cmbGroup1Direction.Items.Add(ReporterFramework.Properties.Resources.IDS_SortDescending);

                    cmbGroup2Direction.Items.Clear();
                    cmbGroup2Direction.Items.Add(ReporterFramework.Properties.Resources.IDS_SortAscending);
                    cmbGroup2Direction.Items.Add(ReporterFramework.Properties.Resources.IDS_SortDescending);

                    cmbSortDirection.Items.Clear();
                    cmbSortDirection.Items.Add(ReporterFramework.Properties.Resources.IDS_SortAscending);
                    cmbSortDirection.Items.Add(ReporterFramework.Properties.Resources.IDS_SortDescending);

                    this.SetMainGroupingCombo(repData);
                }
                else
                {
                    this.btnGrouping.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps the sort combo position back to the grouper's SortingValuesLst index through
        /// g_lstSortingRealIndexes, then stores it on the grouper chosen in the main combo. With
        /// SortingValuesLst [Name, Date, Size] and Date used for second-level grouping, the combo
        /// shows [Name, Size] with map [0, 2], so choosing Size stores 2.
        /// </summary>
        private void cmbSortField_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                int nGIndex = g_lstSortingRealIndexes[cmbSortField.SelectedIndex];

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].SortingField = nGIndex;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Index 0 is ascending, and the value goes to the grouper picked in the main combo.
        /// Without a main selection the lookup throws and is only logged.
        /// </summary>
        private void cmbSortDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                int nGIndex = cmbSortDirection.SelectedIndex;

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].SortingAscending = (nGIndex == 0);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Stores the first-level grouping direction on the selected grouper, with index 0 as
        /// ascending.
        /// </summary>
        private void cmbGroup1Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                int nGIndex = cmbGroup1Direction.SelectedIndex;

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].GroupingAscending = (nGIndex == 0);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Stores the second-level grouping direction on the selected grouper, with index 0 as
        /// ascending.
        /// </summary>
        private void cmbGroup2Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                int nGIndex = cmbGroup2Direction.SelectedIndex;

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].Grouping2Ascending = (nGIndex == 0);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Makes the chosen grouper the only checked one: all groupers are unchecked, then the one
        /// found through g_lstGroupingRealIndexes is checked. It then rebuilds the second-level
        /// combo for that grouper, which in turn can rebuild sorting.
        /// </summary>
        private void cmbGroupField1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                for (int i = 0; i < this._customReport.Groupers.Count; i++)
                    this._customReport.Groupers[i].Checked = false;

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].Checked = true;

                this.SetSecondaryGroupingCombo(g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The second combo lists every SecondGroupingValues entry in order, so its position is
        /// stored unmapped as GroupingField2. Sorting is rebuilt afterwards because the sort list
        /// leaves out the field now used for second-level grouping.
        /// </summary>
        private void cmbGroupField2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Enabled = true;
                this.btnSaveAs.Enabled = true;

                int nGIndex = cmbGroupField2.SelectedIndex;

                _customReport.Groupers[g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]].GroupingField2 = nGIndex;

                this.SetSortingCombo(g_lstGroupingRealIndexes[cmbGroupField1.SelectedIndex]);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Disables the grouping button, with a tooltip, rather than hiding it when the report has
        /// groupers but none apply to the restrictive item.
        /// </summary>
        private void HideGroupingSettings()
        {
            this.btnGrouping.Enabled = false;

            toolTip.SetToolTip(btnGrouping,
                ReporterFramework.Properties.Resources.IDS_Warning_NoGrouping);
        }

        private void ShowGroupingSettings()
        {
            this.btnGrouping.Enabled = true;
        }

        /// <summary>
        /// Lists only the groupers allowed by the restriction and records their real indexes; the
        /// last checked one among them is selected, or else the first. For groupers A, B and C with
        /// B and C tied to the restrictive item, the combo is [B, C] with map [1, 2], and if C is
        /// checked, position 1 (grouper 2) is selected. That selection fires
        /// cmbGroupField1_SelectedIndexChanged, which leaves only that grouper checked.
        /// </summary>
        private void SetMainGroupingCombo(ReportData repData)
        {
            try
            {
                int nItemIndex = 0;
                this.g_lstGroupingRealIndexes = new List<int>();
                for (int i = 0; i < repData.Groupers.Count; i++)
                {
                    if(string.IsNullOrEmpty(_sRestrictiveRIID) || _sRestrictiveRIID==repData.Groupers[i].RelatedReportItem)
                    {
                        cmbGroupField1.Items.Add(repData.Groupers[i].Name);
                        this.g_lstGroupingRealIndexes.Add(i);
                        // A later checked grouper overwrites nItemIndex, so the last checked one
                        // wins.
                        if (repData.Groupers[i].Checked)
                            nItemIndex = cmbGroupField1.Items.Count - 1;
                    }
                }

                if (cmbGroupField1.Items.Count > 0)
                {
                    this.ShowGroupingSettings();

                    cmbGroupField1.SelectedIndex = nItemIndex;

                    // Direction is read from the same grouper through the map, with 0 meaning
                    // ascending.
                    cmbGroup1Direction.SelectedIndex = repData.Groupers[this.g_lstGroupingRealIndexes[nItemIndex]].GroupingAscending ? 0 : 1;
                }
                else
                    this.HideGroupingSettings();
                    
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// All four dependent combos start disabled. Second-level grouping is re-enabled only when
        /// the grouper has GroupingField2Values and a non-empty SecondGroupingValues. The stored
        /// GroupingField2 is selected only when it is in range, and that selection is what triggers
        /// sorting setup; otherwise the sort combos stay disabled.
        /// </summary>
        private void SetSecondaryGroupingCombo(int groupingIndex)
        {
            try
            {
                cmbGroupField2.Enabled = false;
                cmbGroup2Direction.Enabled = false;
                cmbSortField.Enabled = false;
                cmbSortDirection.Enabled = false;

                if (groupingIndex >= 0 && groupingIndex <= this._customReport.Groupers.Count &&
                    string.IsNullOrEmpty(this._customReport.Groupers[groupingIndex].GroupingField2Values) == false)
                {
                    cmbGroupField2.Enabled = true;
                    cmbGroup2Direction.Enabled = true;

                    cmbGroupField2.Items.Clear();
                    for (int i = 0; i < this._customReport.Groupers[groupingIndex].SecondGroupingValues.Count(); i++)
                    {
                        cmbGroupField2.Items.Add(this._customReport.Groupers[groupingIndex].SecondGroupingValues[i]);
                    }

                    if (cmbGroupField2.Items.Count > 0)
                    {
                        if (this._customReport.Groupers[groupingIndex].GroupingField2 >= 0 && 
                            this._customReport.Groupers[groupingIndex].GroupingField2 < this._customReport.Groupers[groupingIndex].SecondGroupingValues.Count())
                        {
                            cmbGroupField2.SelectedIndex = this._customReport.Groupers[groupingIndex].GroupingField2;
                        }
                        cmbGroup2Direction.SelectedIndex = this._customReport.Groupers[groupingIndex].Grouping2Ascending ? 0 : 1;
                    }
                    else
                    {
                        cmbGroupField2.Enabled = false;
                        cmbGroup2Direction.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Offers every sorting value except the one equal, ignoring case, to the current
        /// second-level grouping value, and records real indexes in g_lstSortingRealIndexes. The
        /// stored SortingField is reselected through that map. If it is in range but was the one
        /// left out, position 0 is chosen, and the selection handler then stores that first
        /// remaining field on the grouper.
        /// </summary>
        private void SetSortingCombo(int groupingIndex)
        {
            try
            {
                cmbSortField.Enabled = false;
                cmbSortDirection.Enabled = false;

                if (groupingIndex >= 0 && groupingIndex <= this._customReport.Groupers.Count &&
                    string.IsNullOrEmpty(this._customReport.Groupers[groupingIndex].SortingValues) == false)
                {
                    cmbSortField.Enabled = true;
                    cmbSortDirection.Enabled = true;

                    cmbSortField.Items.Clear();
                    this.g_lstSortingRealIndexes = new List<int>();
                    for (int i = 0; i < this._customReport.Groupers[groupingIndex].SortingValuesLst.Count(); i++)
                    {
                        if (string.Compare(
                            this._customReport.Groupers[groupingIndex].SortingValuesLst[i],
                            this._customReport.Groupers[groupingIndex].SecondGroupingValues[this._customReport.Groupers[groupingIndex].GroupingField2],
                            true) != 0)
                        {
                            cmbSortField.Items.Add(this._customReport.Groupers[groupingIndex].SortingValuesLst[i]);
                            g_lstSortingRealIndexes.Add(i);
                        }
                    }

                    if (cmbSortField.Items.Count == 0)
                    {
                        cmbSortField.Enabled = false;
                        cmbSortDirection.Enabled = false;
                    }
                    else
                    {
                        cmbSortField.Enabled = true;
                        cmbSortDirection.Enabled = true;
                        if (this._customReport.Groupers[groupingIndex].SortingField >= 0 &&
                        this._customReport.Groupers[groupingIndex].SortingField < this._customReport.Groupers[groupingIndex].SortingValuesLst.Count())
                        {
                            // IndexOf turns the real index back into a combo position; -1 means
                            // the stored field is the excluded one.
                            cmbSortField.SelectedIndex = g_lstSortingRealIndexes.IndexOf(this._customReport.Groupers[groupingIndex].SortingField);
                            if (cmbSortField.SelectedIndex < 0)
                            {
                                cmbSortField.SelectedIndex = 0;
                            }
                        }

                        cmbSortDirection.SelectedIndex = this._customReport.Groupers[groupingIndex].SortingAscending ? 0 : 1;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Sizes the picture to the sample image's height and the panel to end 5 pixels below the
        /// picture. This runs outside a try, so a failure here reaches the catch in ReportInit and
        /// skips the steps after it there.
        /// </summary>
        private void InitSampleReport(ReportData repData)
        {
            this.picbSample.Height = repData.Config.SampleImage.Height;
            this.picbSample.Image = repData.Config.SampleImage;
            this.pnlSampleReport.Height = this.picbSample.Bottom + 5;
        }

        /// <summary>
        /// Renames only the clone and the labels; _initialReport keeps its old name and
        /// description.
        /// </summary>
        public void UpdateReportNameAndDescription(ReportData repData)
        {
            try
            {
                this.lblName.Text = repData.Name;
                this._customReport.Name = repData.Name;
                this.lblReportDescription.Text = repData.Description;
                this._customReport.Description = repData.Description;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #region EventHandlers

        /// <summary>
        /// Toggles the settings panel; the helpers it calls also swap the link text.
        /// </summary>
        private void lnkCustomizeRep_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (pnlBorder.Visible == false)
                {
                    this.ShowCustomSettings();
                }
                else
                {
                    this.HideCustomSettings();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Each section handler acts only when the section actually changes. These handlers are
        /// also called with null arguments to switch sections from code.
        /// </summary>
        private void btnRepItems_Click(object sender, EventArgs e)
        {
            try
            {
                if (g_CSCurrentSection != 0)
                {
                    g_CSCurrentSection = 0;
                    AdjustSectionsViewing(g_CSCurrentSection);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void btnFilters_Click(object sender, EventArgs e)
        {
            try
            {

                if (g_CSCurrentSection != 1)
                {
                    g_CSCurrentSection = 1;
                    AdjustSectionsViewing(g_CSCurrentSection);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Attached to the grouping button and opens section 2.
        /// </summary>
        private void lblSorting_Click(object sender, EventArgs e)
        {
            try
            {
                if (g_CSCurrentSection != 2)
                {
                    g_CSCurrentSection = 2;
                    AdjustSectionsViewing(g_CSCurrentSection);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Keeps pnlSettings ending 5 pixels below pnlBorder whenever pnlBorder's height changes,
        /// so collapsing the panel or switching sections resizes the whole settings area.
        /// </summary>
        private void pnlBorder_Resize(object sender, EventArgs e)
        {
            pnlSettings.Height = pnlBorder.Top + pnlBorder.Height + 5;
        }

        #endregion

        /// <summary>
        /// Resets the shown check boxes to the initial report's values, then hides the link. The
        /// filter map is rebuilt with the same restriction test as InitReportFilters, so each row
        /// lines up with the filter it was built from. This method does not itself reset filter
        /// values or the grouping combos.
        /// </summary>
        private void lnkDiscardChanges_Click(object sender, EventArgs e)
        {
            try
            {
                this.FocusReportMainSection(this._customReport);

                // The checkboxes are restored by position from the initial report. Entry i of the
                // report items list is paired with entry i of the initial report's items, and each
                // shown filter is paired with its index among the initial report's filters.
                List<int> lstFilterRealIndexes = new List<int>();
                for (int j = 0; j < this._customReport.Filters.Count; j++)
                {
                    if (string.IsNullOrEmpty(this._sRestrictiveRIID) || this._sRestrictiveRIID == this._customReport.Filters[j].RelatedReportItem)
                        lstFilterRealIndexes.Add(j);
                }
                for (int i = _reportFiltersLst.Count - 1; i >= 0; i--)
                {
                    _reportFiltersLst[i].RFCheck.Checked = this._initialReport.Filters[lstFilterRealIndexes[i]].Checked;
                }
                for (int i = _reportItemsLst.Count - 1; i >= 0; i--)
                {
                    _reportItemsLst[i].RICheck.Checked = this._initialReport.ReportItems[i].Checked;
                }

                // Save and Save As are disabled here only when the link was already hidden at this
                // point.
                if (this.lnkDiscardChanges.Visible == false)
                {
                    this.btnSave.Enabled = false;
                    this.btnSaveAs.Enabled = false;
                }

                this.lnkDiscardChanges.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Checks every report item row held in _reportItemsLst.
        /// </summary>
        private void cmiRICheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._reportItemsLst.Count; i++)
                {
                    _reportItemsLst[i].RICheck.Checked = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void cmiRIUncheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._reportItemsLst.Count; i++)
                {
                    _reportItemsLst[i].RICheck.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Only rows whose check box is enabled and whose IsCheckBoxVisible is true are changed, so
        /// other filters keep their state.
        /// </summary>
        private void cmiFILCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._reportFiltersLst.Count; i++)
                {
                    if (this._reportFiltersLst[i].RFCheck.Enabled && this._reportFiltersLst[i].IsCheckBoxVisible)
                        _reportFiltersLst[i].RFCheck.Checked = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void cmiFILUncheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._reportFiltersLst.Count; i++)
                {
                    if (this._reportFiltersLst[i].RFCheck.Enabled && this._reportFiltersLst[i].IsCheckBoxVisible)
                        _reportFiltersLst[i].RFCheck.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Hovering bolds the button of a hidden section, and MouseLeave restores the regular
        /// style. On the section already shown, the hand cursor is swapped for the default one,
        /// because clicking that button changes nothing.
        /// </summary>
        private void btnReportItems_MouseEnter(object sender, EventArgs e)
        {
            if (pnlRepItems.Visible == false)
            {
                btnReportItems.Font = new Font(btnReportItems.Font, FontStyle.Bold);
            }
            else
            {
                this.btnReportItems.Cursor = Cursors.Default;
            }
        }

        private void btnReportItems_MouseLeave(object sender, EventArgs e)
        {
            if (pnlRepItems.Visible == false)
            {
                btnReportItems.Font = new Font(btnReportItems.Font, FontStyle.Regular);
            }
            else
            {
                this.btnReportItems.Cursor = Cursors.Hand;
            }
        }

        private void btnFilters_MouseEnter(object sender, EventArgs e)
        {
            if (pnlFilters.Visible == false)
            {
                btnFilters.Font = new Font(btnFilters.Font, FontStyle.Bold);
            }
            else
            {
                this.btnFilters.Cursor = Cursors.Default;
            }

        }

        private void btnFilters_MouseLeave(object sender, EventArgs e)
        {
            if (pnlFilters.Visible == false)
            {
                btnFilters.Font = new Font(btnFilters.Font, FontStyle.Regular);
            }
            else
            {
                this.btnFilters.Cursor = Cursors.Hand;
            }
        }

        private void btnGrouping_MouseEnter(object sender, EventArgs e)
        {
            if (pnlGrouping.Visible == false)
            {
                btnGrouping.Font = new Font(btnGrouping.Font, FontStyle.Bold);
            }
            else
            {
                this.btnGrouping.Cursor = Cursors.Default;
            }

        }

        private void btnGrouping_MouseLeave(object sender, EventArgs e)
        {
            if (pnlGrouping.Visible == false)
            {
                btnGrouping.Font = new Font(btnGrouping.Font, FontStyle.Regular);
            }
            else
            {
                this.btnGrouping.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Counterpart to the disable in OnGenerateReport. Apart from a failed report item check,
        /// this is the only place that turns Generate back on.
        /// </summary>
        public void EnableGenerate()
        {
            try
            {
                btnGenerate.Enabled = true;

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clicks on the descriptive areas and the bullets move focus to the scroll panel.
        /// </summary>
        private void pnlSettings_Click(object sender, EventArgs e)
        {
            this.pnlScroll.Focus();
        }
	}
}
