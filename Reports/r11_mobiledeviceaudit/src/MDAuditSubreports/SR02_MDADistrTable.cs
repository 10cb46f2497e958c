/*
 * Renders a one-row-per-group table that counts mobile device records, grouped by the column named
 * in the PARGS_GroupingField1 parameter. The report BeforePrint handler rebuilds the group
 * definition and header text before any band prints. Each group header prints a row with the
 * category value, a running group count and four per-level counts. The four counts come from
 * calculated fields that yield 1 or 0 per record according to CF_MobileVulnerabilityLevelCoded.
 * The group handler advances a shared counter that the cell handler reads to alternate row styles,
 * so group printing must run before its cells print.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Reports;
using Reports.DataBinds.SR03VSDistrListingTableAdapters;

namespace MDAuditSubreports {
    /// <summary>
    /// Summary description for SR02_MDADistrTable.
    /// </summary>
    public class SR02_MDADistrTable : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every handler catches its own exceptions and sends them here, so a failure leaves the
        /// affected text or style at its designer value instead of stopping the print.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Private Fields

        /// <summary>
        /// Counts the group rows printed so far; it starts at 0 and is only incremented by
        /// ghGrouping1_BeforePrint, and detailCell_BeforePrint reads its parity.
        /// </summary>
        private int groupIndex;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its height is 0, so individual records produce no visible output; every record still
        /// feeds the group summaries printed in ghGrouping1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR01_MDADistrChart;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Medium;
        private DevExpress.XtraReports.Parameters.Parameter IDS_High;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Potential;
        /// <summary>
        /// Column header row whose cells line up one-to-one with rowVulnLevel: category name, then
        /// total, High, Medium, Low and Undefined captions taken from parameters.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeaderBySeverity;
        private DevExpress.XtraReports.UI.XRTableRow rowCompByLevel;
        /// <summary>
        /// Gets its text at report BeforePrint from the grouping caption, so the first header
        /// matches whatever field PARGS_GroupingField1 selects.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldBySeverity;
        private DevExpress.XtraReports.UI.XRTableCell cellCount2H;
        private DevExpress.XtraReports.UI.XRTableCell cellCount3H;
        private DevExpress.XtraReports.UI.XRTableCell cellCount4H;
        /// <summary>
        /// Hides each band and cell it is attached to when [DataSource.RowCount]==0, so an empty
        /// data source prints neither the title nor the table.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ComputerIP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        /// <summary>
        /// Holds a data column name. It drives the group field, the header caption, the category
        /// text, and whether the per-level columns are shown.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private Reports.DataBinds.SR03VSDistrListing sR03VSDistrListing1;
        /// <summary>
        /// Groups ascending on PARGS_GroupingField1 and is kept together with its first detail; it
        /// holds the only visible data row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        /// <summary>
        /// Yields 1 when CF_MobileVulnerabilityLevelCoded is 3, else 0. The Medium, Low and
        /// Undefined fields do the same for 2, 1 and 0, so each record sets at most one flag.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfLevelHigh;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelMedium;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelLow;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelUndefined;
        private DevExpress.XtraReports.UI.XRControlStyle txtTitle1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNoData1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal2;
        private DevExpress.XtraReports.UI.XRControlStyle txtRepItemName1;
        private DevExpress.XtraReports.UI.XRControlStyle tblHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle tblFirstColumnItem1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemEven1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading2;
        private DevExpress.XtraReports.UI.XRControlStyle regOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle regEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold1;
        private DevExpress.XtraReports.UI.XRControlStyle regBordered1;
        private DevExpress.XtraReports.UI.XRControlStyle txtPageNo1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading3;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading4;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading5;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchNormal1;
        /// <summary>
        /// One row per group: cellValueByCategory, then cellCount1 to cellCount5, each with a
        /// group-scoped summary and each restyled by detailCell_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetailsBySeverity;
        private DevExpress.XtraReports.UI.XRTableRow rowVulnLevel;
        private DevExpress.XtraReports.UI.XRTableCell cellCount2;
        private DevExpress.XtraReports.UI.XRTableCell cellCount3;
        private DevExpress.XtraReports.UI.XRTableCell cellCount4;
        /// <summary>
        /// Group summary over cfLevelUndefined. For a group whose records have level codes 3, 3 and
        /// 0, cellCount2 shows 2, cellCount5 shows 1, the other two show 0, and cellCount1 counts 3
        /// records.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellCount5;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OlderThan1Year;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Last3Months;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastYear;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp3MonthsLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp1YearLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampOlderLA;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.Parameters.Parameter PAR_NoValue;
        /// <summary>
        /// Its text replaces a blank or whitespace-only grouping value in the category cell.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Undefined;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastDay;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AccountName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Department;
        private DevExpress.XtraReports.Parameters.Parameter IDS_JobTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ModelName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Manufacturer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OperatingSystem;
        private DevExpress.XtraReports.Parameters.Parameter IDS_VulnerabilityLevel;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastAudited;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastSuccessConnectTime;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastWeek;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastMonth;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Last6Months;
        private DevExpress.XtraReports.UI.XRTableCell cellCount5H;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastDayLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastWeekLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastMonthLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp6MonthsLA;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastDayLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastWeekLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLastMonthLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLast3MonthsLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLast6MonthsLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampLast1YearLS;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampOlderLS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MobileDevices;
        /// <summary>
        /// Format string for the title; {0} receives the grouping caption.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR02_MDADistrTable;
        private DevExpress.XtraReports.UI.XRTableCell cellCount1H;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByCategory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TotalCount;
        /// <summary>
        /// Uses a Count summary running per group, so it shows the number of records in the current
        /// group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellCount1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MobileDevicePolicyName;

        #region Constructor & Destructor

        public SR02_MDADistrTable() {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sets the title text and uses the same text as the bookmark, so the document map entry
        /// matches the printed heading.
        /// </summary>
        private void lblSR01_BeforePrint(object sender, PrintEventArgs printEventArgs) {
            try {
                // If the format string has no {0} placeholder, the caption is simply not shown; a
                // malformed placeholder throws and is logged.
                lblSR01.Text = string.Format(IDS_SR02_MDADistrTable.Value.ToString(), GSUtils.GetGroupingText(Parameters, 1));
                lblSR01.Bookmark = lblSR01.Text;
            } catch (Exception ex) {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs before any band prints, so the header caption and group field are in place before
        /// the first group is formed.
        /// </summary>
        private void SR02_MDADistrTable_BeforePrint(object sender, PrintEventArgs printEventArgs) {
            try {
                // Falls back to the AccountDisplayName column when the parameter field itself is
                // null.
                var firstGroupingField = PARGS_GroupingField1 != null ? PARGS_GroupingField1.Value.ToString() : "AccountDisplayName";
                cellMainFieldBySeverity.Text = GSUtils.GetGroupingText(Parameters, 1);

                var groupField1 = PARGS_GroupingField1.Value.ToString();
                // Clearing first keeps exactly one group field, replacing whatever the designer or
                // an earlier pass left.
                ghGrouping1.GroupFields.Clear();
                ghGrouping1.GroupFields.AddRange(new[] { new GroupField(groupField1, XRColumnSortOrder.Ascending) });

                // When grouping by the coded level itself, each group holds a single level, so one
                // per-level column would just repeat the total and the rest would be 0. All four
                // per-level cells and their headers are hidden, leaving the category and total
                // columns.
                if (string.CompareOrdinal(firstGroupingField, "CF_MobileVulnerabilityLevelCoded") == 0) {
                    cellCount2.Visible = false;
                    cellCount3.Visible = false;
                    cellCount4.Visible = false;
                    cellCount5.Visible = false;
                    cellCount2H.Visible = false;
                    cellCount3H.Visible = false;
                    cellCount4H.Visible = false;
                    cellCount5H.Visible = false;
                }
            } catch (Exception ex) {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Fires once per group before the row's cells print, which is why the counter is
        /// incremented here and not in the cell handler.
        /// </summary>
        private void ghGrouping1_BeforePrint(object sender, PrintEventArgs printEventArgs) {
            try {
                groupIndex++;

                var firstGroupingField = PARGS_GroupingField1 != null ? PARGS_GroupingField1.Value.ToString() : "AccountDisplayName";
                // GetCurrentColumnValue is called twice on the same row. A blank value shows the
                // IDS_NA text; any other value is passed with the column name and parameters to
                // GSUtils.GetLegendRealArgument for its display text.
                cellValueByCategory.Text = string.IsNullOrWhiteSpace(GetCurrentColumnValue(firstGroupingField).ToString())
                    ? IDS_NA.Value.ToString()
                    : GSUtils.GetLegendRealArgument(GetCurrentColumnValue(firstGroupingField).ToString(), firstGroupingField, Parameters);
            } catch (Exception ex) {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Shared by all six cells in rowVulnLevel, so every cell of a group row gets the same
        /// style.
        /// </summary>
        private void detailCell_BeforePrint(object sender, PrintEventArgs printEventArgs) {
            try {
                if (sender == null) {
                    throw new ArgumentNullException("sender");
                }

                // Any sender that is not a table cell is left unchanged.
                if (sender is XRTableCell) {
                    var modelCell = (XRTableCell)sender;
                    // groupIndex is already incremented when the cells print. Group 1 (odd) gets
                    // EvenStyle, which is the white tblStandardItemEven1, and group 2 gets the
                    // light-blue OddStyle, so the colours alternate by group.
                    modelCell.Styles.Style =
                            groupIndex % 2 != 0
                                    ? modelCell.Styles.EvenStyle
                                    : modelCell.Styles.OddStyle;
                }
            } catch (Exception ex) {
                Log.Error(ex);
            }
        }

        #endregion 

        #region  Destructor - Clean up any resources being used.

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then always defers to the
        /// base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03VSDistrListing1 = new Reports.DataBinds.SR03VSDistrListing();
            this.IDS_SR01_MDADistrChart = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderBySeverity = new DevExpress.XtraReports.UI.XRTable();
            this.rowCompByLevel = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldBySeverity = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount1H = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_TotalCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCount2H = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCount3H = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCount4H = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCount5H = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Undefined = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Potential = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastDay = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Last3Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OlderThan1Year = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_ComputerIP = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsBySeverity = new DevExpress.XtraReports.UI.XRTable();
            this.rowVulnLevel = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCount5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cfLevelHigh = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelMedium = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelLow = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelUndefined = new DevExpress.XtraReports.UI.CalculatedField();
            this.txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cfTimestamp3MonthsLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp1YearLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampOlderLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.PAR_NoValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_AccountName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Department = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_JobTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_ModelName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Manufacturer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OperatingSystem = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_VulnerabilityLevel = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastAudited = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastSuccessConnectTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastWeek = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastMonth = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Last6Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfTimestampLastDayLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLastWeekLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLastMonthLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp6MonthsLA = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLastDayLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLastWeekLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLastMonthLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLast3MonthsLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLast6MonthsLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampLast1YearLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampOlderLS = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_MobileDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR02_MDADistrTable = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MobileDevicePolicyName = new DevExpress.XtraReports.Parameters.Parameter();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrListing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBySeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsBySeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSR01});
            ReportHeader.FormattingRules.Add(this.noRecord);
            ReportHeader.HeightF = 45F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lblSR01
            // 

            this.lblSR01.BackColor = System.Drawing.Color.Empty;
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSR01.BorderWidth = 3F;
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.lblSR01.StyleName = "txtHeading1";
            this.lblSR01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblSR01_BeforePrint);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR03VSDistrListing1
            // 
            this.sR03VSDistrListing1.DataSetName = "SR03VSDistrListing";
            this.sR03VSDistrListing1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // IDS_SR01_MDADistrChart
            // 
            this.IDS_SR01_MDADistrChart.Name = "IDS_SR01_MDADistrChart";
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.PageHeader.FormattingRules.Add(this.noRecord);
            this.PageHeader.HeightF = 20.04167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.tblHeader.SizeF = new System.Drawing.SizeF(742F, 20.04167F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.34823530659435693D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.CanShrink = true;
            this.xrTableCell32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderBySeverity});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Weight = 3D;
            // 
            // tblHeaderBySeverity
            // 
            this.tblHeaderBySeverity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblHeaderBySeverity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeaderBySeverity.Name = "tblHeaderBySeverity";
            this.tblHeaderBySeverity.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowCompByLevel});
            this.tblHeaderBySeverity.SizeF = new System.Drawing.SizeF(742.0001F, 20F);
            this.tblHeaderBySeverity.StylePriority.UseFont = true;
            // 
            // rowCompByLevel
            // 
            this.rowCompByLevel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldBySeverity,
            this.cellCount1H,
            this.cellCount2H,
            this.cellCount3H,
            this.cellCount4H,
            this.cellCount5H});
            this.rowCompByLevel.Name = "rowCompByLevel";
            this.rowCompByLevel.Weight = 0.8D;
            // 
            // cellMainFieldBySeverity
            // 
            this.cellMainFieldBySeverity.CanShrink = true;
            this.cellMainFieldBySeverity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldBySeverity.Name = "cellMainFieldBySeverity";
            this.cellMainFieldBySeverity.StyleName = "tblHeader1";
            this.cellMainFieldBySeverity.StylePriority.UseFont = true;
            this.cellMainFieldBySeverity.Weight = 0.86705187593105739D;
            // 
            // cellCount1H
            // 
            this.cellCount1H.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_TotalCount, "Text", "")});
            this.cellCount1H.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellCount1H.Name = "cellCount1H";
            this.cellCount1H.StyleName = "tblHeader1";
            this.cellCount1H.StylePriority.UseFont = true;
            this.cellCount1H.StylePriority.UseTextAlignment = false;
            this.cellCount1H.Text = "cellCount1H";
            this.cellCount1H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount1H.Weight = 0.44474394208955487D;
            // 
            // IDS_TotalCount
            // 
            this.IDS_TotalCount.Description = "Parameter1";
            this.IDS_TotalCount.Name = "IDS_TotalCount";
            // 
            // cellCount2H
            // 
            this.cellCount2H.CanShrink = true;
            this.cellCount2H.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_High, "Text", "")});
            this.cellCount2H.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellCount2H.Name = "cellCount2H";
            this.cellCount2H.StyleName = "tblHeader1";
            this.cellCount2H.StylePriority.UseFont = true;
            this.cellCount2H.StylePriority.UseTextAlignment = false;
            this.cellCount2H.Text = "cellCount2H";
            this.cellCount2H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount2H.Weight = 0.44474394208955487D;
            // 
            // IDS_High
            // 
            this.IDS_High.Name = "IDS_High";
            // 
            // cellCount3H
            // 
            this.cellCount3H.CanShrink = true;
            this.cellCount3H.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Medium, "Text", "")});
            this.cellCount3H.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellCount3H.Name = "cellCount3H";
            this.cellCount3H.StyleName = "tblHeader1";
            this.cellCount3H.StylePriority.UseFont = true;
            this.cellCount3H.StylePriority.UseTextAlignment = false;
            this.cellCount3H.Text = "cellCount3H";
            this.cellCount3H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount3H.Weight = 0.4447439504942264D;
            // 
            // IDS_Medium
            // 
            this.IDS_Medium.Name = "IDS_Medium";
            // 
            // cellCount4H
            // 
            this.cellCount4H.CanShrink = true;
            this.cellCount4H.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Low, "Text", "")});
            this.cellCount4H.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellCount4H.Name = "cellCount4H";
            this.cellCount4H.StyleName = "tblHeader1";
            this.cellCount4H.StylePriority.UseFont = true;
            this.cellCount4H.StylePriority.UseTextAlignment = false;
            this.cellCount4H.Text = "cellCount4H";
            this.cellCount4H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount4H.Weight = 0.44474392240390126D;
            // 
            // IDS_Low
            // 
            this.IDS_Low.Name = "IDS_Low";
            // 
            // cellCount5H
            // 
            this.cellCount5H.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Undefined, "Text", "")});
            this.cellCount5H.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cellCount5H.Name = "cellCount5H";
            this.cellCount5H.StyleName = "tblHeader1";
            this.cellCount5H.StylePriority.UseFont = true;
            this.cellCount5H.StylePriority.UseTextAlignment = false;
            this.cellCount5H.Text = "cellCount5H";
            this.cellCount5H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount5H.Weight = 0.4447438184636559D;
            // 
            // IDS_Undefined
            // 
            this.IDS_Undefined.Name = "IDS_Undefined";
            // 
            // IDS_Potential
            // 
            this.IDS_Potential.Name = "IDS_Potential";
            // 
            // IDS_LastDay
            // 
            this.IDS_LastDay.Name = "IDS_LastDay";
            // 
            // IDS_Last3Months
            // 
            this.IDS_Last3Months.Name = "IDS_Last3Months";
            // 
            // IDS_LastYear
            // 
            this.IDS_LastYear.Name = "IDS_LastYear";
            // 
            // IDS_OlderThan1Year
            // 
            this.IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            // 
            // IDS_ComputerIP
            // 
            this.IDS_ComputerIP.Name = "IDS_ComputerIP";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
            // 
            // PARGS_GroupingField1
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            // 
            // PARGS_GroupingField2
            // 
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            // 
            // PARGS_SortingField
            // 
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            // 
            // PARGS_SortingFieldDirection
            // 
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.Type = typeof(bool);
            this.PARGS_SortingFieldDirection.ValueInfo = "False";
            // 
            // PARGS_GroupingField1Direction
            // 
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.Type = typeof(bool);
            this.PARGS_GroupingField1Direction.ValueInfo = "False";
            // 
            // PARGS_GroupingField2Direction
            // 
            this.PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            this.PARGS_GroupingField2Direction.Type = typeof(bool);
            this.PARGS_GroupingField2Direction.ValueInfo = "False";
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ghGrouping1.HeightF = 20F;
            this.ghGrouping1.KeepTogether = true;
            this.ghGrouping1.Name = "ghGrouping1";
            this.ghGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghGrouping1_BeforePrint);
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblDetails.SizeF = new System.Drawing.SizeF(742F, 20F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.CanShrink = true;
            this.xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsBySeverity});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // tblDetailsBySeverity
            // 
            this.tblDetailsBySeverity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetailsBySeverity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetailsBySeverity.Name = "tblDetailsBySeverity";
            this.tblDetailsBySeverity.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowVulnLevel});
            this.tblDetailsBySeverity.SizeF = new System.Drawing.SizeF(742F, 20F);
            this.tblDetailsBySeverity.StylePriority.UseFont = true;
            // 
            // rowVulnLevel
            // 
            this.rowVulnLevel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByCategory,
            this.cellCount1,
            this.cellCount2,
            this.cellCount3,
            this.cellCount4,
            this.cellCount5});
            this.rowVulnLevel.Name = "rowVulnLevel";
            this.rowVulnLevel.Weight = 0.8D;
            // 
            // cellValueByCategory
            // 
            this.cellValueByCategory.BorderColor = System.Drawing.Color.Black;
            this.cellValueByCategory.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellValueByCategory.CanShrink = true;
            this.cellValueByCategory.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByCategory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellValueByCategory.FormattingRules.Add(this.noRecord);
            this.cellValueByCategory.Name = "cellValueByCategory";
            this.cellValueByCategory.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByCategory.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            this.cellValueByCategory.Summary = xrSummary1;
            this.cellValueByCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellValueByCategory.Weight = 0.80319771468718586D;
            this.cellValueByCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cellCount1
            // 
            this.cellCount1.CanShrink = true;
            this.cellCount1.EvenStyleName = "tblStandardItemEven1";
            this.cellCount1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellCount1.Name = "cellCount1";
            this.cellCount1.OddStyleName = "tblStandardItemOdd1";
            this.cellCount1.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellCount1.Summary = xrSummary2;
            this.cellCount1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount1.Weight = 0.41199084940127847D;
            this.cellCount1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cellCount2
            // 
            this.cellCount2.CanShrink = true;
            this.cellCount2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelHigh")});
            this.cellCount2.EvenStyleName = "tblStandardItemEven1";
            this.cellCount2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellCount2.Name = "cellCount2";
            this.cellCount2.OddStyleName = "tblStandardItemOdd1";
            this.cellCount2.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellCount2.Summary = xrSummary3;
            this.cellCount2.Text = "xrTableCell2";
            this.cellCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount2.Weight = 0.41199073164327578D;
            this.cellCount2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cellCount3
            // 
            this.cellCount3.CanShrink = true;
            this.cellCount3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelMedium")});
            this.cellCount3.EvenStyleName = "tblStandardItemEven1";
            this.cellCount3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellCount3.Name = "cellCount3";
            this.cellCount3.OddStyleName = "tblStandardItemOdd1";
            this.cellCount3.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellCount3.Summary = xrSummary4;
            this.cellCount3.Text = "xrTableCell4";
            this.cellCount3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount3.Weight = 0.41199074844247324D;
            this.cellCount3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cellCount4
            // 
            this.cellCount4.CanShrink = true;
            this.cellCount4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelLow")});
            this.cellCount4.EvenStyleName = "tblStandardItemEven1";
            this.cellCount4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellCount4.Name = "cellCount4";
            this.cellCount4.OddStyleName = "tblStandardItemOdd1";
            this.cellCount4.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellCount4.Summary = xrSummary5;
            this.cellCount4.Text = "xrTableCell5";
            this.cellCount4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount4.Weight = 0.41199075119875688D;
            this.cellCount4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cellCount5
            // 
            this.cellCount5.CanShrink = true;
            this.cellCount5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelUndefined")});
            this.cellCount5.EvenStyleName = "tblStandardItemEven1";
            this.cellCount5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellCount5.Name = "cellCount5";
            this.cellCount5.OddStyleName = "tblStandardItemOdd1";
            this.cellCount5.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellCount5.Summary = xrSummary6;
            this.cellCount5.Text = "cellCount5";
            this.cellCount5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCount5.Weight = 0.41199032306747785D;
            this.cellCount5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cfLevelHigh
            // 
            this.cfLevelHigh.DataMember = "DataTable1";
            this.cfLevelHigh.Expression = "Iif([CF_MobileVulnerabilityLevelCoded]==3,1,0)";
            this.cfLevelHigh.Name = "cfLevelHigh";
            // 
            // cfLevelMedium
            // 
            this.cfLevelMedium.DataMember = "DataTable1";
            this.cfLevelMedium.Expression = "Iif([CF_MobileVulnerabilityLevelCoded]==2,1,0)";
            this.cfLevelMedium.Name = "cfLevelMedium";
            // 
            // cfLevelLow
            // 
            this.cfLevelLow.DataMember = "DataTable1";
            this.cfLevelLow.Expression = "Iif([CF_MobileVulnerabilityLevelCoded]==1,1,0)";
            this.cfLevelLow.Name = "cfLevelLow";
            // 
            // cfLevelUndefined
            // 
            this.cfLevelUndefined.DataMember = "DataTable1";
            this.cfLevelUndefined.Expression = "Iif([CF_MobileVulnerabilityLevelCoded]==0,1,0)";
            this.cfLevelUndefined.Name = "cfLevelUndefined";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2F;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1F;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.regBordered1.BorderWidth = 2F;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1F;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // cfTimestamp3MonthsLA
            // 
            this.cfTimestamp3MonthsLA.DataMember = "DataTable1";
            this.cfTimestamp3MonthsLA.Expression = "Iif([CF_MobileLastAuditedCoded]==3,1,0)";
            this.cfTimestamp3MonthsLA.Name = "cfTimestamp3MonthsLA";
            // 
            // cfTimestamp1YearLA
            // 
            this.cfTimestamp1YearLA.DataMember = "DataTable1";
            this.cfTimestamp1YearLA.Expression = "Iif([CF_MobileLastAuditedCoded]==5,1,0)";
            this.cfTimestamp1YearLA.Name = "cfTimestamp1YearLA";
            // 
            // cfTimestampOlderLA
            // 
            this.cfTimestampOlderLA.DataMember = "DataTable1";
            this.cfTimestampOlderLA.Expression = "Iif([CF_MobileLastAuditedCoded]==6,1,0)";
            this.cfTimestampOlderLA.Name = "cfTimestampOlderLA";
            // 
            // PAR_NoValue
            // 
            this.PAR_NoValue.Name = "PAR_NoValue";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // IDS_AccountName
            // 
            this.IDS_AccountName.Name = "IDS_AccountName";
            // 
            // IDS_Department
            // 
            this.IDS_Department.Name = "IDS_Department";
            // 
            // IDS_JobTitle
            // 
            this.IDS_JobTitle.Name = "IDS_JobTitle";
            // 
            // IDS_ModelName
            // 
            this.IDS_ModelName.Name = "IDS_ModelName";
            // 
            // IDS_Manufacturer
            // 
            this.IDS_Manufacturer.Name = "IDS_Manufacturer";
            // 
            // IDS_OperatingSystem
            // 
            this.IDS_OperatingSystem.Name = "IDS_OperatingSystem";
            // 
            // IDS_VulnerabilityLevel
            // 
            this.IDS_VulnerabilityLevel.Name = "IDS_VulnerabilityLevel";
            // 
            // IDS_LastAudited
            // 
            this.IDS_LastAudited.Name = "IDS_LastAudited";
            // 
            // IDS_LastSuccessConnectTime
            // 
            this.IDS_LastSuccessConnectTime.Name = "IDS_LastSuccessConnectTime";
            // 
            // IDS_LastWeek
            // 
            this.IDS_LastWeek.Name = "IDS_LastWeek";
            // 
            // IDS_LastMonth
            // 
            this.IDS_LastMonth.Name = "IDS_LastMonth";
            // 
            // IDS_Last6Months
            // 
            this.IDS_Last6Months.Name = "IDS_Last6Months";
            // 
            // cfTimestampLastDayLA
            // 
            this.cfTimestampLastDayLA.DataMember = "DataTable1";
            this.cfTimestampLastDayLA.Expression = "Iif([CF_MobileLastAuditedCoded]==0,1,0)";
            this.cfTimestampLastDayLA.Name = "cfTimestampLastDayLA";
            // 
            // cfTimestampLastWeekLA
            // 
            this.cfTimestampLastWeekLA.DataMember = "DataTable1";
            this.cfTimestampLastWeekLA.Expression = "Iif([CF_MobileLastAuditedCoded]==1,1,0)";
            this.cfTimestampLastWeekLA.Name = "cfTimestampLastWeekLA";
            // 
            // cfTimestampLastMonthLA
            // 
            this.cfTimestampLastMonthLA.DataMember = "DataTable1";
            this.cfTimestampLastMonthLA.Expression = "Iif([CF_MobileLastAuditedCoded]==2,1,0)";
            this.cfTimestampLastMonthLA.Name = "cfTimestampLastMonthLA";
            // 
            // cfTimestamp6MonthsLA
            // 
            this.cfTimestamp6MonthsLA.DataMember = "DataTable1";
            this.cfTimestamp6MonthsLA.Expression = "Iif([CF_MobileLastAuditedCoded]==4,1,0)";
            this.cfTimestamp6MonthsLA.Name = "cfTimestamp6MonthsLA";
            // 
            // cfTimestampLastDayLS
            // 
            this.cfTimestampLastDayLS.DataMember = "DataTable1";
            this.cfTimestampLastDayLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==0,1,0)";
            this.cfTimestampLastDayLS.Name = "cfTimestampLastDayLS";
            // 
            // cfTimestampLastWeekLS
            // 
            this.cfTimestampLastWeekLS.DataMember = "DataTable1";
            this.cfTimestampLastWeekLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==1,1,0)";
            this.cfTimestampLastWeekLS.Name = "cfTimestampLastWeekLS";
            // 
            // cfTimestampLastMonthLS
            // 
            this.cfTimestampLastMonthLS.DataMember = "DataTable1";
            this.cfTimestampLastMonthLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==2,1,0)";
            this.cfTimestampLastMonthLS.Name = "cfTimestampLastMonthLS";
            // 
            // cfTimestampLast3MonthsLS
            // 
            this.cfTimestampLast3MonthsLS.DataMember = "DataTable1";
            this.cfTimestampLast3MonthsLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==3,1,0)";
            this.cfTimestampLast3MonthsLS.Name = "cfTimestampLast3MonthsLS";
            // 
            // cfTimestampLast6MonthsLS
            // 
            this.cfTimestampLast6MonthsLS.DataMember = "DataTable1";
            this.cfTimestampLast6MonthsLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==4,1,0)";
            this.cfTimestampLast6MonthsLS.Name = "cfTimestampLast6MonthsLS";
            // 
            // cfTimestampLast1YearLS
            // 
            this.cfTimestampLast1YearLS.DataMember = "DataTable1";
            this.cfTimestampLast1YearLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==5,1,0)";
            this.cfTimestampLast1YearLS.Name = "cfTimestampLast1YearLS";
            // 
            // cfTimestampOlderLS
            // 
            this.cfTimestampOlderLS.DataMember = "DataTable1";
            this.cfTimestampOlderLS.Expression = "Iif([CF_MobileLastSuccessConnectTimeCoded]==6,1,0)";
            this.cfTimestampOlderLS.Name = "cfTimestampOlderLS";
            // 
            // IDS_MobileDevices
            // 
            this.IDS_MobileDevices.Description = "Parameter1";
            this.IDS_MobileDevices.Name = "IDS_MobileDevices";
            // 
            // IDS_SR02_MDADistrTable
            // 
            this.IDS_SR02_MDADistrTable.Description = "Parameter1";
            this.IDS_SR02_MDADistrTable.Name = "IDS_SR02_MDADistrTable";
            // 
            // IDS_MobileDevicePolicyName
            // 
            this.IDS_MobileDevicePolicyName.Description = "Parameter1";
            this.IDS_MobileDevicePolicyName.Name = "IDS_MobileDevicePolicyName";
            this.IDS_MobileDevicePolicyName.Visible = false;
            // 
            // SR02_MDADistrTable
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            ReportHeader,
            this.ghGrouping1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfLevelHigh,
            this.cfLevelMedium,
            this.cfLevelLow,
            this.cfLevelUndefined,
            this.cfTimestampLastDayLA,
            this.cfTimestampLastWeekLA,
            this.cfTimestampLastMonthLA,
            this.cfTimestamp3MonthsLA,
            this.cfTimestamp6MonthsLA,
            this.cfTimestamp1YearLA,
            this.cfTimestampOlderLA,
            this.cfTimestampLastDayLS,
            this.cfTimestampLastWeekLS,
            this.cfTimestampLastMonthLS,
            this.cfTimestampLast3MonthsLS,
            this.cfTimestampLast6MonthsLS,
            this.cfTimestampLast1YearLS,
            this.cfTimestampOlderLS});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR01_MDADistrChart,
            this.IDS_High,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_Potential,
            this.IDS_ComputerIP,
            this.IDS_Product,
            this.IDS_Severity,
            this.IDS_Timestamp,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField2,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2Direction,
            this.IDS_OlderThan1Year,
            this.IDS_Last3Months,
            this.IDS_LastYear,
            this.PAR_NoValue,
            this.IDS_NA,
            this.IDS_Undefined,
            this.IDS_AccountName,
            this.IDS_Department,
            this.IDS_JobTitle,
            this.IDS_ModelName,
            this.IDS_Manufacturer,
            this.IDS_OperatingSystem,
            this.IDS_VulnerabilityLevel,
            this.IDS_LastAudited,
            this.IDS_LastSuccessConnectTime,
            this.IDS_LastDay,
            this.IDS_LastWeek,
            this.IDS_LastMonth,
            this.IDS_Last6Months,
            this.IDS_MobileDevices,
            this.IDS_SR02_MDADistrTable,
            this.IDS_TotalCount,
            this.IDS_MobileDevicePolicyName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.txtTitle1,
            this.txtNormal1,
            this.txtNoData1,
            this.txtNormal2,
            this.txtRepItemName1,
            this.tblHeader1,
            this.tblFirstColumnItem1,
            this.tblStandardItemEven1,
            this.tblStandardItemOdd1,
            this.txtHeading1,
            this.txtHeading2,
            this.regOdd1,
            this.regEven1,
            this.txtBold1,
            this.regBordered1,
            this.txtPageNo1,
            this.txtHeading3,
            this.txtSearchHeading1,
            this.txtHeading4,
            this.txtHeading5,
            this.txtBoldEven1,
            this.txtBoldOdd1,
            this.txtNormalEven1,
            this.txtNormalOdd1,
            this.txtSearchNormal1});
            this.Version = "12.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR02_MDADistrTable_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrListing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBySeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsBySeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
