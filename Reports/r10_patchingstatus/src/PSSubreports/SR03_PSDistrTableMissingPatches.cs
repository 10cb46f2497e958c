using System;
using System.Drawing.Printing;
using System.Reflection;
using DevExpress.XtraReports.UI;
using Logging;
using Reports.DataBinds;
using Reports.Utils;

namespace PSSubreports
{
    public partial class SR03_PSDistrTableMissingPatches : DevExpress.XtraReports.UI.XtraReport
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private int _groupIndex;
        
        public SR03_PSDistrTableMissingPatches()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new adapter on every call, so each BeforePrint handler sees the current
        /// parameter values and current row accessor rather than values captured when the report
        /// was constructed.
        /// </summary>
        private IPatchesTableReport CreatePatchesTableReport()
        {
            // The Value.ToString() calls run here, outside any handler's own logic; a parameter
            // with a null Value throws, and the calling handler then only logs it.
            return new PatchesTableReport
                      {
                          ArgsGroupingField1 = this.PARGS_GroupingField1,
                          ArgsGroupingField2 = this.PARGS_GroupingField2,
                          DistTablePatchesLabelFormat = this.IDS_DistrTableMissingPatches.Value.ToString(),
                          LblSr01 = this.lblSR01,
                          Parameters = this.Parameters,
                          GhGrouping1 = this.ghGrouping1,
                          ParNoValueValue = this.PAR_NoValue.Value.ToString(),
                          IdsNaValue = this.IDS_NA.Value.ToString(),
                          ShowTableHeaderAndDetailsAction = this.ShowTableHeaderAndDetails,
                          CurrentColumnValueAccessor = this.GetCurrentColumnValue,
                          IdsCategory = this.IDS_Category,
                          IdsComputerIp = this.IDS_ComputerIP,
                          IdsOsFamily = this.IDS_OSFamily,
                          IdsProduct = this.IDS_Product,
                          IdsSeverity = this.IDS_Severity,
                          IdsTimestamp = this.IDS_Timestamp,
                          IdsUpdateType = this.IDS_UpdateType,
                          IdsUpdateVendorCategory = this.IDS_UpdateVendorCategory,
                          IdsUpdateVersionType = this.IDS_UpdateVersionType
                      };
        }

        private void LblSr01_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            // Print-time failures are logged and swallowed so that one bad subreport does not stop
            // the whole report from rendering.
            try
            {
                ReportUtility.DistrTableUpdateLblSr01BeforePrint(CreatePatchesTableReport());
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void Sr02_VsDistrTable_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                ReportUtility.DistrTableSr02VsDistrTableBeforePrint(CreatePatchesTableReport());
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void GhGrouping1_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                // Counts group bands printed so far; detailCell_BeforePrint uses its parity to
                // alternate row styles. It is never reset, so a second print pass of the same
                // instance continues from the old count.
                _groupIndex++;

                string cellBySeverityText, cellByUpdateCategoryText;
                ReportUtility.DistrTableGhGrouping1BeforePrint(CreatePatchesTableReport(), out cellBySeverityText,out cellByUpdateCategoryText);
                // The category text may come back null; the severity text is assigned as returned.
                cellByUpdateCategoryText = cellByUpdateCategoryText ?? string.Empty;
                // One grouping label fills the first header cell of all six tables, because only
                // the tables for the chosen grouping are made visible and the hidden ones show
                // nothing.
                this.cellMainFieldByUpdateType.Text = cellBySeverityText;
                this.cellMainFieldBySeverity.Text = cellBySeverityText;
                this.cellMainFieldByTimestamp.Text = cellBySeverityText;
                this.cellMainFieldByUpdateCategory.Text = cellBySeverityText;
                this.cellMainFieldByUpdateVendor.Text = cellBySeverityText;
                this.cellMainFieldByUpdateVersionType.Text = cellBySeverityText;

                this.cellValueByUpdateType.Text = cellByUpdateCategoryText;
                this.cellValueBySeverity.Text = cellByUpdateCategoryText;
                this.cellValueByTimestamp.Text = cellByUpdateCategoryText;
                this.cellValueByUpdateCategory.Text = cellByUpdateCategoryText;
                this.cellValueByUpdateVendor.Text = cellByUpdateCategoryText;
                this.cellValueByUpdateVersionType.Text = cellByUpdateCategoryText;
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void detailCell_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                // Alternation follows the group counter, not the cell's own row parity, so every
                // cell in one group band gets the same shade. The styles are read from
                // cellValueByTimestamp only, so the even and odd style names on that cell decide
                // the colours for all six tables.
                if (sender == null)
                    throw new ArgumentNullException("sender");
                ((XRTableCell)sender).Styles.Style = _groupIndex % 2 == 0
                    ? this.cellValueByTimestamp.Styles.OddStyle
                    : this.cellValueByTimestamp.Styles.EvenStyle;
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void ShowTableHeaderAndDetails(string grouping, string groupingField = null, bool updateCellValueText = false)
        {
            try
            {
                // Without a field name there is no column to read, so the value cell is left
                // untouched even when the caller asked for an update.
                if (string.IsNullOrWhiteSpace(groupingField))
                {
                    updateCellValueText = false;
                }
                ShowTableHeaderAndDetailByGrouping(grouping, groupingField, updateCellValueText);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void ShowTableHeaderAndDetailByGrouping(string grouping, string groupingField, bool updateCellValueText)
        {
            // Keys must match the data column names used in the calculated-field expressions; an
            // unmatched grouping leaves every table hidden, as set in the designer.
            switch (grouping)
            {
                case "CF_UpdateType":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderByUpdateType, this.tblDetailsByUpdateType, this.cellValueByUpdateType);
                    break;
                case "CF_UpdateSeverity":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderBySeverity, this.tblDetailsBySeverity, this.cellValueBySeverity);
                    break;
                case "CF_UpdateTimestampCoded":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderByTimestamp, this.tblDetailsByTimestamp, this.cellValueByTimestamp);
                    break;
                case "CF_UpdateSecurityCategory":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderByUpdateCategory, this.tblDetailsByUpdateCategory, this.cellValueByUpdateCategory);
                    break;
                case "CF_UpdateVendorCategory":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderByUpdateVendor, this.tblDetailsByUpdateVendor, this.cellValueByUpdateVendor);
                    break;
                case "CF_UpdateVersionType":
                    SetVisibilityAndTextForControls(groupingField, updateCellValueText, this.tblHeaderByUpdateVersionType, this.tblDetailsByUpdateVersionType, this.cellValueByUpdateVersionType);
                    break;
            }
        }

        /// <summary>
        /// Only turns tables on; nothing here hides them again, so tables shown for one group stay
        /// visible for later groups.
        /// </summary>
        private void SetVisibilityAndTextForControls(string groupingField, bool updateCellValueText, XRControl tableHeader, XRControl tableDetails, XRFieldEmbeddableControl cellValue)
        {
            tableHeader.Visible = true;
            tableDetails.Visible = true;
            if (updateCellValueText)
            {
                var value = GetCurrentColumnValue(groupingField);
                // A null column value, for example when there is no current row, prints as an
                // empty cell.
                cellValue.Text = value == null ? string.Empty : value.ToString();
            }
        }
    }
}
