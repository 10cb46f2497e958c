/*
 * Prints a patch-distribution table for each group of rows: per group it shows counts of installed
 * patches split by severity, update type, age, security category, vendor category and version
 * type. Calculated fields turn each data row into 0/1 flags, and group-running summaries on the
 * detail cells (the default summary function is a sum) turn those flags into per-group counts. The
 * class fills a PatchesTableReport with its parameters, controls and two callbacks, and
 * ReportUtility uses it to set the title, choose what is grouped and call back into
 * ShowTableHeaderAndDetails, which makes the matching header/detail table pair visible. The group
 * header's BeforePrint advances a shared counter, and the detail-cell handler uses its parity to
 * alternate row shading; every handler logs exceptions instead of letting them stop printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Logging;
using Reports.DataBinds;
using Reports.DataBinds.SR03VSDistrListingTableAdapters;
using Reports.Utils;

namespace PSSubreports
{
    /// <summary>
    /// Report layout, bands and bindings are built in InitializeComponent; the methods above it
    /// only react to print events and to callbacks from ReportUtility.
    /// </summary>
    public class SR06_PSDistrTableInstalledPatches : XtraReport
    {
        /// <summary>
        /// Receives every exception caught by the print-event handlers, so a failure there shows up
        /// in the log rather than aborting the report.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Counts group headers printed by this instance; it starts at 0, is never reset here, and
        /// its parity picks the shading style for all detail cells of the current group.
        /// </summary>
        private int _groupIndex;

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel lblSR01;
        private XRTable tblHeaderBySeverity;
        private XRTableRow rowUpdateLevel;
        private XRTableCell cellMainFieldBySeverity;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private FormattingRule noRecord;
        private Parameter IDS_ComputerIP;
        private Parameter IDS_Computer;
        private Parameter IDS_Product;
        private Parameter IDS_Severity;
        private Parameter IDS_Category;
        private Parameter IDS_Timestamp;
        /// <summary>
        /// Grouping and sorting arguments handed to the ReportUtility helper through
        /// CreatePatchesTableReport.
        /// </summary>
        private Parameter PARGS_GroupingField1;
        private Parameter PARGS_GroupingField2;
        /// <summary>
        /// The three direction parameters are bool-typed and default to False.
        /// </summary>
        private Parameter PARGS_SortingField;
        private Parameter PARGS_SortingFieldDirection;
        private Parameter PARGS_GroupingField1Direction;
        private Parameter PARGS_GroupingField2Direction;
        private DataTable1TableAdapter dataTable1TableAdapter;
        private SR03VSDistrListing sR03VSDistrListing1;
        private GroupHeaderBand ghGrouping1;
        /// <summary>
        /// Each level field yields 1 when CF_UpdateSeverity equals its code, else 0: critical 0,
        /// important 1, moderate 2, low 3 and undefined 4 (cfLevelUndefined).
        /// </summary>
        private CalculatedField cfLevelCritical;
        private CalculatedField cfLevelModerate;
        private CalculatedField cfLevelImportant;
        private CalculatedField cfLevelLow;
        private XRControlStyle txtTitle1;
        private XRControlStyle txtNormal1;
        private XRControlStyle txtNoData1;
        private XRControlStyle txtNormal2;
        private XRControlStyle txtRepItemName1;
        private XRControlStyle tblHeader1;
        private XRControlStyle tblFirstColumnItem1;
        private XRControlStyle tblStandardItemEven1;
        private XRControlStyle tblStandardItemOdd1;
        private XRControlStyle txtHeading1;
        private XRControlStyle txtHeading2;
        private XRControlStyle regOdd1;
        private XRControlStyle regEven1;
        private XRControlStyle txtBold1;
        private XRControlStyle regBordered1;
        private XRControlStyle txtPageNo1;
        private XRControlStyle txtHeading3;
        private XRControlStyle txtSearchHeading1;
        private XRControlStyle txtHeading4;
        private XRControlStyle txtHeading5;
        private XRControlStyle txtBoldEven1;
        private XRControlStyle txtBoldOdd1;
        private XRControlStyle txtNormalEven1;
        private XRControlStyle txtNormalOdd1;
        private XRControlStyle txtSearchNormal1;
        private XRTable tblDetailsBySeverity;
        private XRTableRow rowUpdateLevelVal;
        private XRTableCell cellValueBySeverity;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTable tblHeaderByUpdateType;
        private XRTableRow rowUpdateType;
        private XRTableCell cellMainFieldByUpdateType;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTable tblHeaderByTimestamp;
        private XRTableRow rowUpdateTimestamp;
        private XRTableCell cellMainFieldByTimestamp;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTable tblDetailsByUpdateType;
        private XRTableRow rowUpdateTypeVal;
        private XRTableCell cellValueByUpdateType;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTable tblDetailsByTimestamp;
        private XRTableRow rowUpdateTimestampVal;
        private XRTableCell cellValueByTimestamp;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private Parameter IDS_OlderThan1Year;
        private Parameter IDS_Last3Months;
        private Parameter IDS_LastYear;
        /// <summary>
        /// Age flags compare CF_UpdateTimestampCoded against the string codes '0', '1' and '2', not
        /// numbers.
        /// </summary>
        private CalculatedField cfTimestamp3Months;
        private CalculatedField cfTimestamp1Year;
        private CalculatedField cfTimestampOlder;
        private XRTable tblDetails;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell30;
        private XRTable tblHeader;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell33;
        /// <summary>
        /// Shows IDS_NA when CF_UpdateProduct is null, empty or equal to the PAR_NoValue text;
        /// otherwise the product itself.
        /// </summary>
        private CalculatedField cfProduct;
        private Parameter PAR_NoValue;
        private Parameter IDS_NA;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private Parameter IDS_MicrosoftUpdate;
        private Parameter IDS_DistrTableInstalledPatches;
        private Parameter IDS_NonMicrosoftUpdate;
        private Parameter IDS_PatchLevel_Critical;
        private Parameter IDS_PatchLevel_Important;
        private Parameter IDS_PatchLevel_Low;
        private Parameter IDS_PatchLevel_Moderate;
        private Parameter IDS_PatchLevel_Undefined;
        private Parameter IDS_UpdateCategory_NonSecurity;
        private Parameter IDS_UpdateCategory_Security;
        private Parameter IDS_UpdateSecurityCategory;
        private Parameter IDS_UpdateType;
        private Parameter IDS_UpdateType_FeaturePack;
        private Parameter IDS_UpdateType_Critical;
        private Parameter IDS_UpdateType_Security;
        private Parameter IDS_UpdateType_SP;
        private Parameter IDS_UpdateType_Update;
        private Parameter IDS_UpdateType_UpdateRollups;
        private Parameter IDS_UpdateVendorCategory;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell6;
        private CalculatedField cfLevelUndefined;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell21;
        /// <summary>
        /// Update-type flags match CF_UpdateType codes 0 to 5, from Security up to FP.
        /// </summary>
        private CalculatedField cfUpdateType_Security;
        private CalculatedField cfUpdateType_Critical;
        private CalculatedField cfUpdateType_Update;
        private CalculatedField cfUpdateType_UpdateRollup;
        private CalculatedField cfUpdateType_SP;
        private CalculatedField cfUpdateType_FP;
        private XRTable tblHeaderByUpdateCategory;
        private XRTableRow xrTableRow1;
        private XRTableCell cellMainFieldByUpdateCategory;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTable tblDetailsByUpdateCategory;
        private XRTableRow xrTableRow2;
        private XRTableCell cellValueByUpdateCategory;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell41;
        /// <summary>
        /// Security flag is set by code 1 and NonSecurity by code 0 in CF_UpdateSecurityCategory.
        /// </summary>
        private CalculatedField cfUpdateCategory_Security;
        private CalculatedField cfUpdateCategory_NonSecurity;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell35;
        private XRTable tblHeaderByUpdateVendor;
        private XRTableRow xrTableRow4;
        private XRTableCell cellMainFieldByUpdateVendor;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell38;
        private XRTable tblDetailsByUpdateVendor;
        private XRTableRow xrTableRow12;
        private XRTableCell cellValueByUpdateVendor;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        /// <summary>
        /// Vendor flags: MS matches code 0 and NonMS code 1 in CF_UpdateVendorCategory.
        /// </summary>
        private CalculatedField cfUpdateVendor_MS;
        private CalculatedField cfUpdateVendor_NonMS;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell46;
        private Parameter IDS_UpdateVersionType;
        private Parameter IDS_UpdateVersionType_Minor;
        private Parameter IDS_UpdateVersionType_Major;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell47;
        private XRTable tblHeaderByUpdateVersionType;
        private XRTableRow xrTableRow16;
        private XRTableCell cellMainFieldByUpdateVersionType;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTable tblDetailsByUpdateVersionType;
        private XRTableRow xrTableRow17;
        private XRTableCell cellValueByUpdateVersionType;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell53;
        /// <summary>
        /// Major matches CF_UpdateVersionType 1 and Minor matches 0.
        /// </summary>
        private CalculatedField cfUpdateVersionType_Major;
        private CalculatedField cfUpdateVersionType_Minor;
        private Parameter IDS_OSFamily;

        /// <summary>
        /// All event handlers are attached inside InitializeComponent, so no handler runs before
        /// construction finishes.
        /// </summary>
        public SR06_PSDistrTableInstalledPatches()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new PatchesTableReport on every call, so it always sees current parameter
        /// values. The three Value.ToString() calls throw if a value is null; each caller catches
        /// and logs that. The two delegates let the helper toggle this report's tables and read the
        /// current row.
        /// </summary>
        private IPatchesTableReport CreatePatchesTableReport()
        {
            return new PatchesTableReport
            {
                ArgsGroupingField1 = PARGS_GroupingField1,
                ArgsGroupingField2 = PARGS_GroupingField2,
                DistTablePatchesLabelFormat = IDS_DistrTableInstalledPatches.Value.ToString(),
                LblSr01 = lblSR01,
                Parameters = Parameters,
                GhGrouping1 = ghGrouping1,
                ParNoValueValue = PAR_NoValue.Value.ToString(),
                IdsNaValue = IDS_NA.Value.ToString(),
                ShowTableHeaderAndDetailsAction = ShowTableHeaderAndDetails,
                CurrentColumnValueAccessor = GetCurrentColumnValue,
                IdsCategory = IDS_Category,
                IdsComputerIp = IDS_ComputerIP,
                IdsOsFamily = IDS_OSFamily,
                IdsProduct = IDS_Product,
                IdsSeverity = IDS_Severity,
                IdsTimestamp = IDS_Timestamp,
                IdsUpdateType = IDS_UpdateType,
                IdsUpdateVendorCategory = IDS_UpdateVendorCategory,
                IdsUpdateVersionType = IDS_UpdateVersionType
            };
        }

        #region "Label Sr01 Before Print"

        /// <summary>
        /// Leaves the heading label entirely to ReportUtility, which reaches it through the LblSr01
        /// property together with the DistrTableInstalledPatches format text.
        /// </summary>
        private void LblSr01_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                ReportUtility.DistrTableUpdateLblSr01BeforePrint(CreatePatchesTableReport());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region "Sr02_VsDistrTable Before Print"

        /// <summary>
        /// Report-level BeforePrint, attached at the end of InitializeComponent, runs before any
        /// band prints and lets the helper prepare grouping for the whole report.
        /// </summary>
        private void Sr02_VsDistrTable_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                ReportUtility.DistrTableSr02VsDistrTableBeforePrint(CreatePatchesTableReport());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region "Grouping Before Print"

        private void GhGrouping1_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                // Incremented before the helper call, so the count advances for each group even
                // when the helper throws.
                _groupIndex++;

                string groupingValueByColumns;
                string groupingValue;

                // The helper supplies two strings: the label for the first header column and the
                // grouping value for this group.
                ReportUtility.DistrTableGhGrouping1BeforePrint(CreatePatchesTableReport(), out groupingValueByColumns, out groupingValue);

                // Only the value is coalesced; a null label reaches the header cells as null.
                groupingValue = groupingValue ?? string.Empty;

                // The label goes into all six header tables at once, so whichever pair
                // ShowTableHeaderAndDetails made visible shows it.
                cellMainFieldByUpdateType.Text = groupingValueByColumns;
                cellMainFieldBySeverity.Text = groupingValueByColumns;
                cellMainFieldByTimestamp.Text = groupingValueByColumns;

                cellMainFieldByUpdateCategory.Text = groupingValueByColumns;
                cellMainFieldByUpdateVendor.Text = groupingValueByColumns;
                cellMainFieldByUpdateVersionType.Text = groupingValueByColumns;

                // These texts can later be overwritten for one table when the callback runs with
                // updateCellValueText true, since that path reads the column value directly.
                cellValueByUpdateType.Text = groupingValue;
                cellValueBySeverity.Text = groupingValue;
                cellValueByTimestamp.Text = groupingValue;

                cellValueByUpdateCategory.Text = groupingValue;
                cellValueByUpdateVendor.Text = groupingValue;
                cellValueByUpdateVersionType.Text = groupingValue;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region "Details Before Print"

        /// <summary>
        /// Attached to every cell of the six detail rows; it restyles the cell as it prints so all
        /// cells of one group share the same shading.
        /// </summary>
        private void DetailCell_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                // A null sender is turned into an exception that the catch below logs; a sender
                // that is not an XRTableCell fails the cast and is logged the same way.
                if (sender == null)
                {
                    throw new ArgumentNullException(nameof(sender));
                }

                var cell = (XRTableCell)sender;

                // Borrows the odd/even styles of cellValueByTimestamp, which all detail cells
                // share (tblStandardItemOdd1/Even1). The first group makes _groupIndex 1, so 1 % 2
                // != 0 picks EvenStyle; the second makes it 2 and picks OddStyle.
                cell.Styles.Style = _groupIndex % 2 == 0
                    ? cellValueByTimestamp.Styles.OddStyle
                    : cellValueByTimestamp.Styles.EvenStyle;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region "Show Table Header And Details"

        /// <summary>
        /// Callback the helper invokes through ShowTableHeaderAndDetailsAction; grouping names the
        /// calculated column being grouped on.
        /// </summary>
        private void ShowTableHeaderAndDetails(string grouping, string groupingField = null, bool updateCellValueText = false)
        {
            try
            {
                // Without a field name there is nothing to read, so text updating is switched off
                // and GetCurrentColumnValue is never called with a blank name.
                if (string.IsNullOrWhiteSpace(groupingField))
                {
                    updateCellValueText = false;
                }

                ShowTableHeaderAndDetailByGrouping(grouping, groupingField, updateCellValueText);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Maps a calculated-column name to its header table, detail table and value cell; a name
        /// matching no case, including null, changes nothing, so every pair keeps its designer
        /// default of hidden.
        /// </summary>
        private void ShowTableHeaderAndDetailByGrouping(string grouping, string groupingField, bool updateCellValueText)
        {
            switch (grouping)
            {
                case "CF_UpdateType":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderByUpdateType,
                        tblDetailsByUpdateType,
                        cellValueByUpdateType);
                    break;
                case "CF_UpdateSeverity":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderBySeverity,
                        tblDetailsBySeverity,
                        cellValueBySeverity);
                    break;
                case "CF_UpdateTimestampCoded":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderByTimestamp,
                        tblDetailsByTimestamp,
                        cellValueByTimestamp);
                    break;
                case "CF_UpdateSecurityCategory":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderByUpdateCategory,
                        tblDetailsByUpdateCategory,
                        cellValueByUpdateCategory);
                    break;
                case "CF_UpdateVendorCategory":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderByUpdateVendor,
                        tblDetailsByUpdateVendor,
                        cellValueByUpdateVendor);
                    break;
                case "CF_UpdateVersionType":
                    SetVisibilityAndTextForControls(
                        groupingField,
                        updateCellValueText,
                        tblHeaderByUpdateVersionType,
                        tblDetailsByUpdateVersionType,
                        cellValueByUpdateVersionType);
                    break;
            }
        }

        /// <summary>
        /// Shows both tables and, on request, copies the current row's value of groupingField into
        /// the first detail cell.
        /// </summary>
        private void SetVisibilityAndTextForControls(
            string groupingField,
            bool updateCellValueText,
            XRControl tableHeader,
            XRControl tableDetails,
            XRFieldEmbeddableControl cellValue)
        {
            // Nothing in this class sets these back to hidden, so a pair made visible stays
            // visible for the rest of this instance's output.
            tableHeader.Visible = true;
            tableDetails.Visible = true;

            if (updateCellValueText)
            {
                object columnValue = GetCurrentColumnValue(groupingField);

                // A null column value prints as an empty cell instead of throwing.
                cellValue.Text = columnValue == null
                    ? string.Empty
                    : columnValue.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Standard designer disposal: the container is disposed only on explicit disposal, then
        /// the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the report header holds lblSR01, the page header holds tblHeader with
        /// six rows each hosting one hidden header table bound to IDS_ text parameters, and
        /// ghGrouping1 holds tblDetails with six matching hidden detail tables. Count cells bind to
        /// the DataTable1 calculated fields with group-running summaries. The Detail band is zero
        /// high, so each group prints only through its header (GroupUnion WithFirstDetail,
        /// KeepTogether). The noRecord rule hides the report header, page header, detail and group
        /// header when the data source has no rows.
        /// </summary>
        private void InitializeComponent()
        {
            ReportHeaderBand reportHeader;
            XRSummary summary1 = new XRSummary();
            XRSummary summary2 = new XRSummary();
            XRSummary summary3 = new XRSummary();
            XRSummary summary4 = new XRSummary();
            XRSummary summary5 = new XRSummary();
            XRSummary summary6 = new XRSummary();
            XRSummary summary7 = new XRSummary();
            XRSummary summary8 = new XRSummary();
            XRSummary summary9 = new XRSummary();
            XRSummary summary10 = new XRSummary();
            XRSummary summary11 = new XRSummary();
            XRSummary summary12 = new XRSummary();
            XRSummary summary13 = new XRSummary();
            XRSummary summary14 = new XRSummary();
            XRSummary summary15 = new XRSummary();
            XRSummary summary16 = new XRSummary();
            XRSummary summary17 = new XRSummary();
            XRSummary summary18 = new XRSummary();
            XRSummary summary19 = new XRSummary();
            XRSummary summary20 = new XRSummary();
            lblSR01 = new XRLabel();
            noRecord = new FormattingRule();
            sR03VSDistrListing1 = new SR03VSDistrListing();
            Detail = new DetailBand();
            PageHeader = new PageHeaderBand();
            tblHeader = new XRTable();
            xrTableRow8 = new XRTableRow();
            xrTableCell32 = new XRTableCell();
            tblHeaderBySeverity = new XRTable();
            rowUpdateLevel = new XRTableRow();
            cellMainFieldBySeverity = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            IDS_PatchLevel_Critical = new Parameter();
            xrTableCell4 = new XRTableCell();
            IDS_PatchLevel_Important = new Parameter();
            xrTableCell5 = new XRTableCell();
            IDS_PatchLevel_Moderate = new Parameter();
            xrTableCell1 = new XRTableCell();
            IDS_PatchLevel_Low = new Parameter();
            xrTableCell3 = new XRTableCell();
            IDS_PatchLevel_Undefined = new Parameter();
            xrTableRow10 = new XRTableRow();
            xrTableCell34 = new XRTableCell();
            tblHeaderByUpdateType = new XRTable();
            rowUpdateType = new XRTableRow();
            cellMainFieldByUpdateType = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            IDS_UpdateType_Security = new Parameter();
            xrTableCell16 = new XRTableCell();
            IDS_UpdateType_Critical = new Parameter();
            xrTableCell11 = new XRTableCell();
            IDS_UpdateType_Update = new Parameter();
            xrTableCell13 = new XRTableCell();
            IDS_UpdateType_UpdateRollups = new Parameter();
            xrTableCell14 = new XRTableCell();
            IDS_UpdateType_SP = new Parameter();
            xrTableCell15 = new XRTableCell();
            IDS_UpdateType_FeaturePack = new Parameter();
            xrTableRow13 = new XRTableRow();
            xrTableCell43 = new XRTableCell();
            tblHeaderByTimestamp = new XRTable();
            rowUpdateTimestamp = new XRTableRow();
            cellMainFieldByTimestamp = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            IDS_Last3Months = new Parameter();
            xrTableCell18 = new XRTableCell();
            IDS_LastYear = new Parameter();
            xrTableCell19 = new XRTableCell();
            IDS_OlderThan1Year = new Parameter();
            xrTableRow14 = new XRTableRow();
            xrTableCell46 = new XRTableCell();
            tblHeaderByUpdateCategory = new XRTable();
            xrTableRow1 = new XRTableRow();
            cellMainFieldByUpdateCategory = new XRTableCell();
            xrTableCell36 = new XRTableCell();
            IDS_UpdateCategory_Security = new Parameter();
            xrTableCell37 = new XRTableCell();
            IDS_UpdateCategory_NonSecurity = new Parameter();
            xrTableRow9 = new XRTableRow();
            xrTableCell33 = new XRTableCell();
            tblHeaderByUpdateVendor = new XRTable();
            xrTableRow4 = new XRTableRow();
            cellMainFieldByUpdateVendor = new XRTableCell();
            xrTableCell40 = new XRTableCell();
            IDS_MicrosoftUpdate = new Parameter();
            xrTableCell42 = new XRTableCell();
            IDS_NonMicrosoftUpdate = new Parameter();
            xrTableRow15 = new XRTableRow();
            xrTableCell47 = new XRTableCell();
            tblHeaderByUpdateVersionType = new XRTable();
            xrTableRow16 = new XRTableRow();
            cellMainFieldByUpdateVersionType = new XRTableCell();
            xrTableCell49 = new XRTableCell();
            IDS_UpdateVersionType_Major = new Parameter();
            xrTableCell50 = new XRTableCell();
            IDS_UpdateVersionType_Minor = new Parameter();
            IDS_ComputerIP = new Parameter();
            PageFooter = new PageFooterBand();
            IDS_Computer = new Parameter();
            IDS_Product = new Parameter();
            IDS_Severity = new Parameter();
            IDS_Category = new Parameter();
            IDS_Timestamp = new Parameter();
            PARGS_GroupingField1 = new Parameter();
            PARGS_GroupingField2 = new Parameter();
            PARGS_SortingField = new Parameter();
            PARGS_SortingFieldDirection = new Parameter();
            PARGS_GroupingField1Direction = new Parameter();
            PARGS_GroupingField2Direction = new Parameter();
            dataTable1TableAdapter = new DataTable1TableAdapter();
            ghGrouping1 = new GroupHeaderBand();
            tblDetails = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell20 = new XRTableCell();
            tblDetailsBySeverity = new XRTable();
            rowUpdateLevelVal = new XRTableRow();
            cellValueBySeverity = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableRow7 = new XRTableRow();
            xrTableCell31 = new XRTableCell();
            tblDetailsByUpdateType = new XRTable();
            rowUpdateTypeVal = new XRTableRow();
            cellValueByUpdateType = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCell30 = new XRTableCell();
            tblDetailsByTimestamp = new XRTable();
            rowUpdateTimestampVal = new XRTableRow();
            cellValueByTimestamp = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell35 = new XRTableCell();
            tblDetailsByUpdateCategory = new XRTable();
            xrTableRow2 = new XRTableRow();
            cellValueByUpdateCategory = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableCell41 = new XRTableCell();
            xrTableRow11 = new XRTableRow();
            xrTableCell38 = new XRTableCell();
            tblDetailsByUpdateVendor = new XRTable();
            xrTableRow12 = new XRTableRow();
            cellValueByUpdateVendor = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableRow18 = new XRTableRow();
            xrTableCell53 = new XRTableCell();
            tblDetailsByUpdateVersionType = new XRTable();
            xrTableRow17 = new XRTableRow();
            cellValueByUpdateVersionType = new XRTableCell();
            xrTableCell51 = new XRTableCell();
            xrTableCell52 = new XRTableCell();
            cfLevelCritical = new CalculatedField();
            cfLevelModerate = new CalculatedField();
            cfLevelImportant = new CalculatedField();
            cfLevelLow = new CalculatedField();
            txtTitle1 = new XRControlStyle();
            txtNormal1 = new XRControlStyle();
            txtNoData1 = new XRControlStyle();
            txtNormal2 = new XRControlStyle();
            txtRepItemName1 = new XRControlStyle();
            tblHeader1 = new XRControlStyle();
            tblFirstColumnItem1 = new XRControlStyle();
            tblStandardItemEven1 = new XRControlStyle();
            tblStandardItemOdd1 = new XRControlStyle();
            txtHeading1 = new XRControlStyle();
            txtHeading2 = new XRControlStyle();
            regOdd1 = new XRControlStyle();
            regEven1 = new XRControlStyle();
            txtBold1 = new XRControlStyle();
            regBordered1 = new XRControlStyle();
            txtPageNo1 = new XRControlStyle();
            txtHeading3 = new XRControlStyle();
            txtSearchHeading1 = new XRControlStyle();
            txtHeading4 = new XRControlStyle();
            txtHeading5 = new XRControlStyle();
            txtBoldEven1 = new XRControlStyle();
            txtBoldOdd1 = new XRControlStyle();
            txtNormalEven1 = new XRControlStyle();
            txtNormalOdd1 = new XRControlStyle();
            txtSearchNormal1 = new XRControlStyle();
            cfTimestamp3Months = new CalculatedField();
            cfTimestamp1Year = new CalculatedField();
            cfTimestampOlder = new CalculatedField();
            cfProduct = new CalculatedField();
            PAR_NoValue = new Parameter();
            IDS_NA = new Parameter();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            IDS_DistrTableInstalledPatches = new Parameter();
            IDS_UpdateSecurityCategory = new Parameter();
            IDS_UpdateType = new Parameter();
            IDS_UpdateVendorCategory = new Parameter();
            cfLevelUndefined = new CalculatedField();
            cfUpdateType_Security = new CalculatedField();
            cfUpdateType_Critical = new CalculatedField();
            cfUpdateType_Update = new CalculatedField();
            cfUpdateType_UpdateRollup = new CalculatedField();
            cfUpdateType_SP = new CalculatedField();
            cfUpdateType_FP = new CalculatedField();
            cfUpdateCategory_Security = new CalculatedField();
            cfUpdateCategory_NonSecurity = new CalculatedField();
            cfUpdateVendor_MS = new CalculatedField();
            cfUpdateVendor_NonMS = new CalculatedField();
            IDS_UpdateVersionType = new Parameter();
            cfUpdateVersionType_Major = new CalculatedField();
            cfUpdateVersionType_Minor = new CalculatedField();
            IDS_OSFamily = new Parameter();
            reportHeader = new ReportHeaderBand();
            ((ISupportInitialize)sR03VSDistrListing1).BeginInit();
            ((ISupportInitialize)tblHeader).BeginInit();
            ((ISupportInitialize)tblHeaderBySeverity).BeginInit();
            ((ISupportInitialize)tblHeaderByUpdateType).BeginInit();
            ((ISupportInitialize)tblHeaderByTimestamp).BeginInit();
            ((ISupportInitialize)tblHeaderByUpdateCategory).BeginInit();
            ((ISupportInitialize)tblHeaderByUpdateVendor).BeginInit();
            ((ISupportInitialize)tblHeaderByUpdateVersionType).BeginInit();
            ((ISupportInitialize)tblDetails).BeginInit();
            ((ISupportInitialize)tblDetailsBySeverity).BeginInit();
            ((ISupportInitialize)tblDetailsByUpdateType).BeginInit();
            ((ISupportInitialize)tblDetailsByTimestamp).BeginInit();
            ((ISupportInitialize)tblDetailsByUpdateCategory).BeginInit();
            ((ISupportInitialize)tblDetailsByUpdateVendor).BeginInit();
            ((ISupportInitialize)tblDetailsByUpdateVersionType).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // reportHeader
            //
            reportHeader.Controls.AddRange(new XRControl[] { lblSR01 });
            reportHeader.FormattingRules.Add(noRecord);
            reportHeader.HeightF = 45F;
            reportHeader.Name = "ReportHeader";
            //
            // lblSR01
            //
            lblSR01.BackColor = Color.Empty;
            lblSR01.BorderColor = Color.FromArgb(186, 210, 234);
            lblSR01.Borders = BorderSide.None;
            lblSR01.BorderWidth = 3F;
            lblSR01.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSR01.KeepTogether = true;
            lblSR01.LocationFloat = new PointFloat(0F, 15F);
            lblSR01.Name = "lblSR01";
            lblSR01.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblSR01.SizeF = new SizeF(750F, 25F);
            lblSR01.StyleName = "txtHeading1";
            lblSR01.BeforePrint += new PrintEventHandler(LblSr01_BeforePrint);
            //
            // noRecord
            //
            noRecord.Condition = "[DataSource.RowCount]==0";
            noRecord.Formatting.Visible = DefaultBoolean.False;
            noRecord.Name = "noRecord";
            //
            // sR03VSDistrListing1
            //
            sR03VSDistrListing1.DataSetName = "SR03VSDistrListing";
            sR03VSDistrListing1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // Detail
            //
            Detail.FormattingRules.Add(noRecord);
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { tblHeader });
            PageHeader.FormattingRules.Add(noRecord);
            PageHeader.HeightF = 122.9167F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = TextAlignment.TopLeft;
            //
            // tblHeader
            //
            tblHeader.LocationFloat = new PointFloat(0F, 0F);
            tblHeader.Name = "tblHeader";
            tblHeader.Rows.AddRange(new XRTableRow[] { xrTableRow8, xrTableRow10, xrTableRow13, xrTableRow14, xrTableRow9, xrTableRow15 });
            tblHeader.SizeF = new SizeF(748F, 120F);
            //
            // xrTableRow8
            //
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell32 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 0.8D;
            //
            // xrTableCell32
            //
            xrTableCell32.CanShrink = true;
            xrTableCell32.Controls.AddRange(new XRControl[] { tblHeaderBySeverity });
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Weight = 3D;
            //
            // tblHeaderBySeverity
            //
            tblHeaderBySeverity.Font = new Font("Arial", 9F, FontStyle.Bold);
            tblHeaderBySeverity.LocationFloat = new PointFloat(0F, 0F);
            tblHeaderBySeverity.Name = "tblHeaderBySeverity";
            tblHeaderBySeverity.Rows.AddRange(new XRTableRow[] { rowUpdateLevel });
            tblHeaderBySeverity.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderBySeverity.StylePriority.UseFont = true;
            tblHeaderBySeverity.Visible = false;
            //
            // rowUpdateLevel
            //
            rowUpdateLevel.Cells.AddRange(new XRTableCell[] { cellMainFieldBySeverity, xrTableCell2, xrTableCell4, xrTableCell5, xrTableCell1, xrTableCell3 });
            rowUpdateLevel.Name = "rowUpdateLevel";
            rowUpdateLevel.Weight = 0.8D;
            //
            // cellMainFieldBySeverity
            //
            cellMainFieldBySeverity.CanShrink = true;
            cellMainFieldBySeverity.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldBySeverity.Name = "cellMainFieldBySeverity";
            cellMainFieldBySeverity.StyleName = "tblHeader1";
            cellMainFieldBySeverity.StylePriority.UseFont = true;
            cellMainFieldBySeverity.Weight = 0.9719593997168704D;
            //
            // xrTableCell2
            //
            xrTableCell2.CanShrink = true;
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_PatchLevel_Critical, "Text", "") });
            xrTableCell2.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StyleName = "tblHeader1";
            xrTableCell2.StylePriority.UseFont = true;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = TextAlignment.TopCenter;
            xrTableCell2.Weight = 0.40498310217929123D;
            //
            // IDS_PatchLevel_Critical
            //
            IDS_PatchLevel_Critical.Name = "IDS_PatchLevel_Critical";
            //
            // xrTableCell4
            //
            xrTableCell4.CanShrink = true;
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_PatchLevel_Important, "Text", "") });
            xrTableCell4.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StyleName = "tblHeader1";
            xrTableCell4.StylePriority.UseFont = true;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = TextAlignment.TopCenter;
            xrTableCell4.Weight = 0.40498309512339087D;
            //
            // IDS_PatchLevel_Important
            //
            IDS_PatchLevel_Important.Name = "IDS_PatchLevel_Important";
            //
            // xrTableCell5
            //
            xrTableCell5.CanShrink = true;
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_PatchLevel_Moderate, "Text", "") });
            xrTableCell5.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StyleName = "tblHeader1";
            xrTableCell5.StylePriority.UseFont = true;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = TextAlignment.TopCenter;
            xrTableCell5.Weight = 0.4049831070443197D;
            //
            // IDS_PatchLevel_Moderate
            //
            IDS_PatchLevel_Moderate.Name = "IDS_PatchLevel_Moderate";
            //
            // xrTableCell1
            //
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_PatchLevel_Low, "Text", "") });
            xrTableCell1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StyleName = "tblHeader1";
            xrTableCell1.StylePriority.UseFont = true;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = TextAlignment.TopCenter;
            xrTableCell1.Weight = 0.4049830902583621D;
            //
            // IDS_PatchLevel_Low
            //
            IDS_PatchLevel_Low.Name = "IDS_PatchLevel_Low";
            //
            // xrTableCell3
            //
            xrTableCell3.CanShrink = true;
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_PatchLevel_Undefined, "Text", "") });
            xrTableCell3.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StyleName = "tblHeader1";
            xrTableCell3.StylePriority.UseFont = true;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = TextAlignment.TopCenter;
            xrTableCell3.Weight = 0.4049831103103339D;
            //
            // IDS_PatchLevel_Undefined
            //
            IDS_PatchLevel_Undefined.Name = "IDS_PatchLevel_Undefined";
            //
            // xrTableRow10
            //
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell34 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 0.7999999999999999D;
            //
            // xrTableCell34
            //
            xrTableCell34.CanShrink = true;
            xrTableCell34.Controls.AddRange(new XRControl[] { tblHeaderByUpdateType });
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Weight = 3D;
            //
            // tblHeaderByUpdateType
            //
            tblHeaderByUpdateType.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            tblHeaderByUpdateType.LocationFloat = new PointFloat(0F, 1.335144E-05F);
            tblHeaderByUpdateType.Name = "tblHeaderByUpdateType";
            tblHeaderByUpdateType.Rows.AddRange(new XRTableRow[] { rowUpdateType });
            tblHeaderByUpdateType.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderByUpdateType.StylePriority.UseFont = true;
            tblHeaderByUpdateType.Visible = false;
            //
            // rowUpdateType
            //
            rowUpdateType.Cells.AddRange(new XRTableCell[] { cellMainFieldByUpdateType, xrTableCell12, xrTableCell16, xrTableCell11, xrTableCell13, xrTableCell14, xrTableCell15 });
            rowUpdateType.Name = "rowUpdateType";
            rowUpdateType.Weight = 0.8D;
            //
            // cellMainFieldByUpdateType
            //
            cellMainFieldByUpdateType.CanShrink = true;
            cellMainFieldByUpdateType.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldByUpdateType.Name = "cellMainFieldByUpdateType";
            cellMainFieldByUpdateType.StyleName = "tblHeader1";
            cellMainFieldByUpdateType.StylePriority.UseFont = true;
            cellMainFieldByUpdateType.Weight = 0.9704390814412732D;
            //
            // xrTableCell12
            //
            xrTableCell12.CanShrink = true;
            xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_Security, "Text", "") });
            xrTableCell12.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StyleName = "tblHeader1";
            xrTableCell12.StylePriority.UseFont = true;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.TopCenter;
            xrTableCell12.Weight = 0.3356101921402867D;
            //
            // IDS_UpdateType_Security
            //
            IDS_UpdateType_Security.Name = "IDS_UpdateType_Security";
            //
            // xrTableCell16
            //
            xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_Critical, "Text", "") });
            xrTableCell16.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StyleName = "tblHeader1";
            xrTableCell16.StylePriority.UseFont = true;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = TextAlignment.TopCenter;
            xrTableCell16.Weight = 0.3356102075650017D;
            //
            // IDS_UpdateType_Critical
            //
            IDS_UpdateType_Critical.Name = "IDS_UpdateType_Critical";
            //
            // xrTableCell11
            //
            xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_Update, "Text", "") });
            xrTableCell11.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StyleName = "tblHeader1";
            xrTableCell11.StylePriority.UseFont = true;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = TextAlignment.TopCenter;
            xrTableCell11.Weight = 0.33561021106878774D;
            //
            // IDS_UpdateType_Update
            //
            IDS_UpdateType_Update.Name = "IDS_UpdateType_Update";
            //
            // xrTableCell13
            //
            xrTableCell13.CanShrink = true;
            xrTableCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_UpdateRollups, "Text", "") });
            xrTableCell13.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StyleName = "tblHeader1";
            xrTableCell13.StylePriority.UseFont = true;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "xrTableCell4";
            xrTableCell13.TextAlignment = TextAlignment.TopCenter;
            xrTableCell13.Weight = 0.33561021106878774D;
            //
            // IDS_UpdateType_UpdateRollups
            //
            IDS_UpdateType_UpdateRollups.Name = "IDS_UpdateType_UpdateRollups";
            //
            // xrTableCell14
            //
            xrTableCell14.CanShrink = true;
            xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_SP, "Text", "") });
            xrTableCell14.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StyleName = "tblHeader1";
            xrTableCell14.StylePriority.UseFont = true;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell5";
            xrTableCell14.TextAlignment = TextAlignment.TopCenter;
            xrTableCell14.Weight = 0.3356102075650016D;
            //
            // IDS_UpdateType_SP
            //
            IDS_UpdateType_SP.Name = "IDS_UpdateType_SP";
            //
            // xrTableCell15
            //
            xrTableCell15.CanShrink = true;
            xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateType_FeaturePack, "Text", "") });
            xrTableCell15.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StyleName = "tblHeader1";
            xrTableCell15.StylePriority.UseFont = true;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell3";
            xrTableCell15.TextAlignment = TextAlignment.TopCenter;
            xrTableCell15.Weight = 0.3436972937834296D;
            //
            // IDS_UpdateType_FeaturePack
            //
            IDS_UpdateType_FeaturePack.Name = "IDS_UpdateType_FeaturePack";
            //
            // xrTableRow13
            //
            xrTableRow13.Cells.AddRange(new XRTableCell[] { xrTableCell43 });
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 0.7999999999999999D;
            //
            // xrTableCell43
            //
            xrTableCell43.CanShrink = true;
            xrTableCell43.Controls.AddRange(new XRControl[] { tblHeaderByTimestamp });
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Weight = 3D;
            //
            // tblHeaderByTimestamp
            //
            tblHeaderByTimestamp.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            tblHeaderByTimestamp.LocationFloat = new PointFloat(0F, 0F);
            tblHeaderByTimestamp.Name = "tblHeaderByTimestamp";
            tblHeaderByTimestamp.Rows.AddRange(new XRTableRow[] { rowUpdateTimestamp });
            tblHeaderByTimestamp.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderByTimestamp.StylePriority.UseFont = true;
            tblHeaderByTimestamp.Visible = false;
            //
            // rowUpdateTimestamp
            //
            rowUpdateTimestamp.Cells.AddRange(new XRTableCell[] { cellMainFieldByTimestamp, xrTableCell17, xrTableCell18, xrTableCell19 });
            rowUpdateTimestamp.Name = "rowUpdateTimestamp";
            rowUpdateTimestamp.Weight = 0.8D;
            //
            // cellMainFieldByTimestamp
            //
            cellMainFieldByTimestamp.CanShrink = true;
            cellMainFieldByTimestamp.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldByTimestamp.Name = "cellMainFieldByTimestamp";
            cellMainFieldByTimestamp.StyleName = "tblHeader1";
            cellMainFieldByTimestamp.StylePriority.UseFont = true;
            cellMainFieldByTimestamp.Weight = 0.9729728904930321D;
            //
            // xrTableCell17
            //
            xrTableCell17.CanShrink = true;
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_Last3Months, "Text", "") });
            xrTableCell17.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StyleName = "tblHeader1";
            xrTableCell17.StylePriority.UseFont = true;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "xrTableCell2";
            xrTableCell17.TextAlignment = TextAlignment.TopCenter;
            xrTableCell17.Weight = 0.6702567744899441D;
            //
            // IDS_Last3Months
            //
            IDS_Last3Months.Name = "IDS_Last3Months";
            //
            // xrTableCell18
            //
            xrTableCell18.CanShrink = true;
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_LastYear, "Text", "") });
            xrTableCell18.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StyleName = "tblHeader1";
            xrTableCell18.StylePriority.UseFont = true;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "xrTableCell4";
            xrTableCell18.TextAlignment = TextAlignment.TopCenter;
            xrTableCell18.Weight = 0.6675810633478938D;
            //
            // IDS_LastYear
            //
            IDS_LastYear.Name = "IDS_LastYear";
            //
            // xrTableCell19
            //
            xrTableCell19.CanShrink = true;
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_OlderThan1Year, "Text", "") });
            xrTableCell19.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StyleName = "tblHeader1";
            xrTableCell19.StylePriority.UseFont = true;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "xrTableCell5";
            xrTableCell19.TextAlignment = TextAlignment.TopCenter;
            xrTableCell19.Weight = 0.6891892716691299D;
            //
            // IDS_OlderThan1Year
            //
            IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            //
            // xrTableRow14
            //
            xrTableRow14.Cells.AddRange(new XRTableCell[] { xrTableCell46 });
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 0.7999999999999999D;
            //
            // xrTableCell46
            //
            xrTableCell46.CanShrink = true;
            xrTableCell46.Controls.AddRange(new XRControl[] { tblHeaderByUpdateCategory });
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Weight = 3D;
            //
            // tblHeaderByUpdateCategory
            //
            tblHeaderByUpdateCategory.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            tblHeaderByUpdateCategory.LocationFloat = new PointFloat(7.947286E-06F, 7.629395E-06F);
            tblHeaderByUpdateCategory.Name = "tblHeaderByUpdateCategory";
            tblHeaderByUpdateCategory.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            tblHeaderByUpdateCategory.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderByUpdateCategory.StylePriority.UseFont = true;
            tblHeaderByUpdateCategory.Visible = false;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellMainFieldByUpdateCategory, xrTableCell36, xrTableCell37 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.8D;
            //
            // cellMainFieldByUpdateCategory
            //
            cellMainFieldByUpdateCategory.CanShrink = true;
            cellMainFieldByUpdateCategory.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldByUpdateCategory.Name = "cellMainFieldByUpdateCategory";
            cellMainFieldByUpdateCategory.StyleName = "tblHeader1";
            cellMainFieldByUpdateCategory.StylePriority.UseFont = true;
            cellMainFieldByUpdateCategory.Weight = 0.9734795377932361D;
            //
            // xrTableCell36
            //
            xrTableCell36.CanShrink = true;
            xrTableCell36.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateCategory_Security, "Text", "") });
            xrTableCell36.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StyleName = "tblHeader1";
            xrTableCell36.StylePriority.UseFont = true;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "xrTableCell2";
            xrTableCell36.TextAlignment = TextAlignment.TopCenter;
            xrTableCell36.Weight = 1.014041381160895D;
            //
            // IDS_UpdateCategory_Security
            //
            IDS_UpdateCategory_Security.Name = "IDS_UpdateCategory_Security";
            //
            // xrTableCell37
            //
            xrTableCell37.CanShrink = true;
            xrTableCell37.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateCategory_NonSecurity, "Text", "") });
            xrTableCell37.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StyleName = "tblHeader1";
            xrTableCell37.StylePriority.UseFont = true;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = "xrTableCell4";
            xrTableCell37.TextAlignment = TextAlignment.TopCenter;
            xrTableCell37.Weight = 1.014041485678437D;
            //
            // IDS_UpdateCategory_NonSecurity
            //
            IDS_UpdateCategory_NonSecurity.Name = "IDS_UpdateCategory_NonSecurity";
            //
            // xrTableRow9
            //
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell33 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 0.7999999999999999D;
            //
            // xrTableCell33
            //
            xrTableCell33.CanShrink = true;
            xrTableCell33.Controls.AddRange(new XRControl[] { tblHeaderByUpdateVendor });
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Weight = 3D;
            //
            // tblHeaderByUpdateVendor
            //
            tblHeaderByUpdateVendor.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            tblHeaderByUpdateVendor.LocationFloat = new PointFloat(1.589457E-05F, 0F);
            tblHeaderByUpdateVendor.Name = "tblHeaderByUpdateVendor";
            tblHeaderByUpdateVendor.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            tblHeaderByUpdateVendor.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderByUpdateVendor.StylePriority.UseFont = true;
            tblHeaderByUpdateVendor.Visible = false;
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new XRTableCell[] { cellMainFieldByUpdateVendor, xrTableCell40, xrTableCell42 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.8D;
            //
            // cellMainFieldByUpdateVendor
            //
            cellMainFieldByUpdateVendor.CanShrink = true;
            cellMainFieldByUpdateVendor.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldByUpdateVendor.Name = "cellMainFieldByUpdateVendor";
            cellMainFieldByUpdateVendor.StyleName = "tblHeader1";
            cellMainFieldByUpdateVendor.StylePriority.UseFont = true;
            cellMainFieldByUpdateVendor.Weight = 0.9734794759010638D;
            //
            // xrTableCell40
            //
            xrTableCell40.CanShrink = true;
            xrTableCell40.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_MicrosoftUpdate, "Text", "") });
            xrTableCell40.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StyleName = "tblHeader1";
            xrTableCell40.StylePriority.UseFont = true;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "xrTableCell2";
            xrTableCell40.TextAlignment = TextAlignment.TopCenter;
            xrTableCell40.Weight = 1.014041381160895D;
            //
            // IDS_MicrosoftUpdate
            //
            IDS_MicrosoftUpdate.Name = "IDS_MicrosoftUpdate";
            //
            // xrTableCell42
            //
            xrTableCell42.CanShrink = true;
            xrTableCell42.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_NonMicrosoftUpdate, "Text", "") });
            xrTableCell42.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StyleName = "tblHeader1";
            xrTableCell42.StylePriority.UseFont = true;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.Text = "xrTableCell4";
            xrTableCell42.TextAlignment = TextAlignment.TopCenter;
            xrTableCell42.Weight = 1.0140415475706095D;
            //
            // IDS_NonMicrosoftUpdate
            //
            IDS_NonMicrosoftUpdate.Name = "IDS_NonMicrosoftUpdate";
            //
            // xrTableRow15
            //
            xrTableRow15.Cells.AddRange(new XRTableCell[] { xrTableCell47 });
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 0.7999999999999999D;
            //
            // xrTableCell47
            //
            xrTableCell47.CanShrink = true;
            xrTableCell47.Controls.AddRange(new XRControl[] { tblHeaderByUpdateVersionType });
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Weight = 3D;
            //
            // tblHeaderByUpdateVersionType
            //
            tblHeaderByUpdateVersionType.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            tblHeaderByUpdateVersionType.LocationFloat = new PointFloat(1.589457E-05F, 0F);
            tblHeaderByUpdateVersionType.Name = "tblHeaderByUpdateVersionType";
            tblHeaderByUpdateVersionType.Rows.AddRange(new XRTableRow[] { xrTableRow16 });
            tblHeaderByUpdateVersionType.SizeF = new SizeF(747.9999F, 20F);
            tblHeaderByUpdateVersionType.StylePriority.UseFont = true;
            tblHeaderByUpdateVersionType.Visible = false;
            //
            // xrTableRow16
            //
            xrTableRow16.Cells.AddRange(new XRTableCell[] { cellMainFieldByUpdateVersionType, xrTableCell49, xrTableCell50 });
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 0.8D;
            //
            // cellMainFieldByUpdateVersionType
            //
            cellMainFieldByUpdateVersionType.CanShrink = true;
            cellMainFieldByUpdateVersionType.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            cellMainFieldByUpdateVersionType.Name = "cellMainFieldByUpdateVersionType";
            cellMainFieldByUpdateVersionType.StyleName = "tblHeader1";
            cellMainFieldByUpdateVersionType.StylePriority.UseFont = true;
            cellMainFieldByUpdateVersionType.Weight = 0.9734794759010638D;
            //
            // xrTableCell49
            //
            xrTableCell49.CanShrink = true;
            xrTableCell49.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateVersionType_Major, "Text", "") });
            xrTableCell49.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StyleName = "tblHeader1";
            xrTableCell49.StylePriority.UseFont = true;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "xrTableCell2";
            xrTableCell49.TextAlignment = TextAlignment.TopCenter;
            xrTableCell49.Weight = 1.014041381160895D;
            //
            // IDS_UpdateVersionType_Major
            //
            IDS_UpdateVersionType_Major.Name = "IDS_UpdateVersionType_Major";
            //
            // xrTableCell50
            //
            xrTableCell50.CanShrink = true;
            xrTableCell50.DataBindings.AddRange(new XRBinding[] { new XRBinding(IDS_UpdateVersionType_Minor, "Text", "") });
            xrTableCell50.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StyleName = "tblHeader1";
            xrTableCell50.StylePriority.UseFont = true;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "xrTableCell4";
            xrTableCell50.TextAlignment = TextAlignment.TopCenter;
            xrTableCell50.Weight = 1.0140415475706095D;
            //
            // IDS_UpdateVersionType_Minor
            //
            IDS_UpdateVersionType_Minor.Name = "IDS_UpdateVersionType_Minor";
            //
            // IDS_ComputerIP
            //
            IDS_ComputerIP.Name = "IDS_ComputerIP";
            //
            // PageFooter
            //
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = TextAlignment.TopLeft;
            //
            // parameters
            //
            IDS_Computer.Name = "IDS_Computer";
            IDS_Product.Name = "IDS_Product";
            IDS_Severity.Name = "IDS_Severity";
            IDS_Category.Name = "IDS_Category";
            IDS_Timestamp.Name = "IDS_Timestamp";
            PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            PARGS_SortingField.Name = "PARGS_SortingField";
            PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            PARGS_SortingFieldDirection.Type = typeof(bool);
            PARGS_SortingFieldDirection.ValueInfo = "False";
            PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            PARGS_GroupingField1Direction.Type = typeof(bool);
            PARGS_GroupingField1Direction.ValueInfo = "False";
            PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            PARGS_GroupingField2Direction.Type = typeof(bool);
            PARGS_GroupingField2Direction.ValueInfo = "False";
            //
            // dataTable1TableAdapter
            //
            dataTable1TableAdapter.ClearBeforeFill = true;
            //
            // ghGrouping1
            //
            ghGrouping1.Controls.AddRange(new XRControl[] { tblDetails });
            ghGrouping1.FormattingRules.Add(noRecord);
            ghGrouping1.GroupUnion = GroupUnion.WithFirstDetail;
            ghGrouping1.HeightF = 120F;
            ghGrouping1.KeepTogether = true;
            ghGrouping1.Name = "ghGrouping1";
            ghGrouping1.BeforePrint += new PrintEventHandler(GhGrouping1_BeforePrint);
            //
            // tblDetails
            //
            tblDetails.Font = new Font("Arial", 8.25F);
            tblDetails.LocationFloat = new PointFloat(1.589457E-05F, 0F);
            tblDetails.Name = "tblDetails";
            tblDetails.Rows.AddRange(new XRTableRow[] { xrTableRow5, xrTableRow7, xrTableRow6, xrTableRow3, xrTableRow11, xrTableRow18 });
            tblDetails.SizeF = new SizeF(750F, 120F);
            tblDetails.StylePriority.UseFont = true;
            //
            // xrTableRow5
            //
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell20 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.8D;
            //
            // xrTableCell20
            //
            xrTableCell20.CanShrink = true;
            xrTableCell20.Controls.AddRange(new XRControl[] { tblDetailsBySeverity });
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Weight = 3D;
            //
            // tblDetailsBySeverity
            //
            tblDetailsBySeverity.LocationFloat = new PointFloat(0F, 0F);
            tblDetailsBySeverity.Name = "tblDetailsBySeverity";
            tblDetailsBySeverity.Rows.AddRange(new XRTableRow[] { rowUpdateLevelVal });
            tblDetailsBySeverity.SizeF = new SizeF(747.9999F, 20F);
            tblDetailsBySeverity.Visible = false;
            //
            // rowUpdateLevelVal
            //
            rowUpdateLevelVal.Cells.AddRange(new XRTableCell[] { cellValueBySeverity, xrTableCell7, xrTableCell6, xrTableCell8, xrTableCell9, xrTableCell10 });
            rowUpdateLevelVal.Name = "rowUpdateLevelVal";
            rowUpdateLevelVal.Weight = 0.8D;
            //
            // cellValueBySeverity
            //
            cellValueBySeverity.CanShrink = true;
            cellValueBySeverity.EvenStyleName = "tblStandardItemEven1";
            cellValueBySeverity.Name = "cellValueBySeverity";
            cellValueBySeverity.OddStyleName = "tblStandardItemOdd1";
            cellValueBySeverity.Weight = 0.9719593379213542D;
            cellValueBySeverity.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell7
            //
            xrTableCell7.CanShrink = true;
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfLevelCritical") });
            xrTableCell7.EvenStyleName = "tblStandardItemEven1";
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.OddStyleName = "tblStandardItemOdd1";
            xrTableCell7.StylePriority.UseTextAlignment = false;
            summary1.Running = SummaryRunning.Group;
            xrTableCell7.Summary = summary1;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = TextAlignment.TopCenter;
            xrTableCell7.Weight = 0.4049831639748075D;
            xrTableCell7.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell6
            //
            xrTableCell6.CanShrink = true;
            xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfLevelImportant") });
            xrTableCell6.EvenStyleName = "tblStandardItemEven1";
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.OddStyleName = "tblStandardItemOdd1";
            xrTableCell6.StylePriority.UseTextAlignment = false;
            summary2.Running = SummaryRunning.Group;
            xrTableCell6.Summary = summary2;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = TextAlignment.TopCenter;
            xrTableCell6.Weight = 0.404983102179291D;
            xrTableCell6.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell8
            //
            xrTableCell8.CanShrink = true;
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfLevelModerate") });
            xrTableCell8.EvenStyleName = "tblStandardItemEven1";
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.OddStyleName = "tblStandardItemOdd1";
            xrTableCell8.StylePriority.UseTextAlignment = false;
            summary3.Running = SummaryRunning.Group;
            xrTableCell8.Summary = summary3;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = TextAlignment.TopCenter;
            xrTableCell8.Weight = 0.40498296557189395D;
            xrTableCell8.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell9
            //
            xrTableCell9.CanShrink = true;
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfLevelLow") });
            xrTableCell9.EvenStyleName = "tblStandardItemEven1";
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.OddStyleName = "tblStandardItemOdd1";
            xrTableCell9.StylePriority.UseTextAlignment = false;
            summary4.Running = SummaryRunning.Group;
            xrTableCell9.Summary = summary4;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = TextAlignment.TopCenter;
            xrTableCell9.Weight = 0.40498284198086143D;
            xrTableCell9.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell10
            //
            xrTableCell10.CanShrink = true;
            xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfLevelUndefined") });
            xrTableCell10.EvenStyleName = "tblStandardItemEven1";
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.OddStyleName = "tblStandardItemOdd1";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            summary5.Running = SummaryRunning.Group;
            xrTableCell10.Summary = summary5;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = TextAlignment.TopCenter;
            xrTableCell10.Weight = 0.4049834930043603D;
            xrTableCell10.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell31 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.7999999999999999D;
            //
            // xrTableCell31
            //
            xrTableCell31.CanShrink = true;
            xrTableCell31.Controls.AddRange(new XRControl[] { tblDetailsByUpdateType });
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Weight = 3D;
            //
            // tblDetailsByUpdateType
            //
            tblDetailsByUpdateType.LocationFloat = new PointFloat(0F, 1.335144E-05F);
            tblDetailsByUpdateType.Name = "tblDetailsByUpdateType";
            tblDetailsByUpdateType.Rows.AddRange(new XRTableRow[] { rowUpdateTypeVal });
            tblDetailsByUpdateType.SizeF = new SizeF(747.9999F, 20F);
            tblDetailsByUpdateType.Visible = false;
            //
            // rowUpdateTypeVal
            //
            rowUpdateTypeVal.Cells.AddRange(new XRTableCell[] { cellValueByUpdateType, xrTableCell22, xrTableCell26, xrTableCell21, xrTableCell23, xrTableCell24, xrTableCell25 });
            rowUpdateTypeVal.Name = "rowUpdateTypeVal";
            rowUpdateTypeVal.Weight = 0.8D;
            //
            // cellValueByUpdateType
            //
            cellValueByUpdateType.CanShrink = true;
            cellValueByUpdateType.EvenStyleName = "tblStandardItemEven1";
            cellValueByUpdateType.Name = "cellValueByUpdateType";
            cellValueByUpdateType.OddStyleName = "tblStandardItemOdd1";
            cellValueByUpdateType.Weight = 0.9704389580435531D;
            cellValueByUpdateType.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell22
            //
            xrTableCell22.CanShrink = true;
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_Security") });
            xrTableCell22.EvenStyleName = "tblStandardItemEven1";
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.OddStyleName = "tblStandardItemOdd1";
            xrTableCell22.StylePriority.UseTextAlignment = false;
            summary6.Running = SummaryRunning.Group;
            xrTableCell22.Summary = summary6;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.TextAlignment = TextAlignment.TopCenter;
            xrTableCell22.Weight = 0.3356101304414266D;
            xrTableCell22.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell26
            //
            xrTableCell26.CanShrink = true;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_Critical") });
            xrTableCell26.EvenStyleName = "tblStandardItemEven1";
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.OddStyleName = "tblStandardItemOdd1";
            xrTableCell26.StylePriority.UseTextAlignment = false;
            summary7.Running = SummaryRunning.Group;
            xrTableCell26.Summary = summary7;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.TextAlignment = TextAlignment.TopCenter;
            xrTableCell26.Weight = 0.33561045436044196D;
            xrTableCell26.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell21
            //
            xrTableCell21.CanShrink = true;
            xrTableCell21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_Update") });
            xrTableCell21.EvenStyleName = "tblStandardItemEven1";
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.OddStyleName = "tblStandardItemOdd1";
            xrTableCell21.StylePriority.UseTextAlignment = false;
            summary8.Running = SummaryRunning.Group;
            xrTableCell21.Summary = summary8;
            xrTableCell21.Text = "xrTableCell21";
            xrTableCell21.TextAlignment = TextAlignment.TopCenter;
            xrTableCell21.Weight = 0.3356100876710676D;
            xrTableCell21.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell23
            //
            xrTableCell23.CanShrink = true;
            xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_UpdateRollup") });
            xrTableCell23.EvenStyleName = "tblStandardItemEven1";
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.OddStyleName = "tblStandardItemOdd1";
            xrTableCell23.StylePriority.UseTextAlignment = false;
            summary9.Running = SummaryRunning.Group;
            xrTableCell23.Summary = summary9;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.TextAlignment = TextAlignment.TopCenter;
            xrTableCell23.Weight = 0.33561045786422794D;
            xrTableCell23.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell24
            //
            xrTableCell24.CanShrink = true;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_SP") });
            xrTableCell24.EvenStyleName = "tblStandardItemEven1";
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.OddStyleName = "tblStandardItemOdd1";
            xrTableCell24.StylePriority.UseTextAlignment = false;
            summary10.Running = SummaryRunning.Group;
            xrTableCell24.Summary = summary10;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.TextAlignment = TextAlignment.TopCenter;
            xrTableCell24.Weight = 0.33561045436044185D;
            xrTableCell24.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell25
            //
            xrTableCell25.CanShrink = true;
            xrTableCell25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateType_FP") });
            xrTableCell25.EvenStyleName = "tblStandardItemEven1";
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.OddStyleName = "tblStandardItemOdd1";
            xrTableCell25.StylePriority.UseTextAlignment = false;
            summary11.Running = SummaryRunning.Group;
            xrTableCell25.Summary = summary11;
            xrTableCell25.Text = "xrTableCell25";
            xrTableCell25.TextAlignment = TextAlignment.TopCenter;
            xrTableCell25.Weight = 0.3436968618914092D;
            xrTableCell25.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableRow6
            //
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell30 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.7999999999999999D;
            //
            // xrTableCell30
            //
            xrTableCell30.CanShrink = true;
            xrTableCell30.Controls.AddRange(new XRControl[] { tblDetailsByTimestamp });
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Weight = 3D;
            //
            // tblDetailsByTimestamp
            //
            tblDetailsByTimestamp.LocationFloat = new PointFloat(0F, 0F);
            tblDetailsByTimestamp.Name = "tblDetailsByTimestamp";
            tblDetailsByTimestamp.Rows.AddRange(new XRTableRow[] { rowUpdateTimestampVal });
            tblDetailsByTimestamp.SizeF = new SizeF(747.9999F, 20F);
            tblDetailsByTimestamp.Visible = false;
            //
            // rowUpdateTimestampVal
            //
            rowUpdateTimestampVal.Cells.AddRange(new XRTableCell[] { cellValueByTimestamp, xrTableCell27, xrTableCell28, xrTableCell29 });
            rowUpdateTimestampVal.Name = "rowUpdateTimestampVal";
            rowUpdateTimestampVal.Weight = 0.8D;
            //
            // cellValueByTimestamp
            //
            cellValueByTimestamp.CanShrink = true;
            cellValueByTimestamp.EvenStyleName = "tblStandardItemEven1";
            cellValueByTimestamp.Name = "cellValueByTimestamp";
            cellValueByTimestamp.OddStyleName = "tblStandardItemOdd1";
            cellValueByTimestamp.Weight = 0.9729727667731208D;
            cellValueByTimestamp.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell27
            //
            xrTableCell27.CanShrink = true;
            xrTableCell27.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfTimestamp3Months") });
            xrTableCell27.EvenStyleName = "tblStandardItemEven1";
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.OddStyleName = "tblStandardItemOdd1";
            xrTableCell27.StylePriority.UseTextAlignment = false;
            summary12.Running = SummaryRunning.Group;
            xrTableCell27.Summary = summary12;
            xrTableCell27.Text = "xrTableCell2";
            xrTableCell27.TextAlignment = TextAlignment.TopCenter;
            xrTableCell27.Weight = 0.6702568982098555D;
            xrTableCell27.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell28
            //
            xrTableCell28.CanShrink = true;
            xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfTimestamp1Year") });
            xrTableCell28.EvenStyleName = "tblStandardItemEven1";
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.OddStyleName = "tblStandardItemOdd1";
            xrTableCell28.StylePriority.UseTextAlignment = false;
            summary13.Running = SummaryRunning.Group;
            xrTableCell28.Summary = summary13;
            xrTableCell28.Text = "xrTableCell4";
            xrTableCell28.TextAlignment = TextAlignment.TopCenter;
            xrTableCell28.Weight = 0.6675812489277607D;
            xrTableCell28.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell29
            //
            xrTableCell29.CanShrink = true;
            xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfTimestampOlder") });
            xrTableCell29.EvenStyleName = "tblStandardItemEven1";
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.OddStyleName = "tblStandardItemOdd1";
            xrTableCell29.StylePriority.UseTextAlignment = false;
            summary14.Running = SummaryRunning.Group;
            xrTableCell29.Summary = summary14;
            xrTableCell29.Text = "xrTableCell5";
            xrTableCell29.TextAlignment = TextAlignment.TopCenter;
            xrTableCell29.Weight = 0.689189086089263D;
            xrTableCell29.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell35 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.7999999999999999D;
            //
            // xrTableCell35
            //
            xrTableCell35.CanShrink = true;
            xrTableCell35.Controls.AddRange(new XRControl[] { tblDetailsByUpdateCategory });
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Weight = 3D;
            //
            // tblDetailsByUpdateCategory
            //
            tblDetailsByUpdateCategory.LocationFloat = new PointFloat(1.589457E-05F, 7.629395E-06F);
            tblDetailsByUpdateCategory.Name = "tblDetailsByUpdateCategory";
            tblDetailsByUpdateCategory.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            tblDetailsByUpdateCategory.SizeF = new SizeF(747.9998F, 20F);
            tblDetailsByUpdateCategory.Visible = false;
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new XRTableCell[] { cellValueByUpdateCategory, xrTableCell39, xrTableCell41 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.8D;
            //
            // cellValueByUpdateCategory
            //
            cellValueByUpdateCategory.CanShrink = true;
            cellValueByUpdateCategory.EvenStyleName = "tblStandardItemEven1";
            cellValueByUpdateCategory.Name = "cellValueByUpdateCategory";
            cellValueByUpdateCategory.OddStyleName = "tblStandardItemOdd1";
            cellValueByUpdateCategory.Weight = 0.9734794759010638D;
            cellValueByUpdateCategory.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell39
            //
            xrTableCell39.CanShrink = true;
            xrTableCell39.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateCategory_Security") });
            xrTableCell39.EvenStyleName = "tblStandardItemEven1";
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.OddStyleName = "tblStandardItemOdd1";
            xrTableCell39.StylePriority.UseTextAlignment = false;
            summary15.Running = SummaryRunning.Group;
            xrTableCell39.Summary = summary15;
            xrTableCell39.Text = "xrTableCell39";
            xrTableCell39.TextAlignment = TextAlignment.TopCenter;
            xrTableCell39.Weight = 1.0140414430530675D;
            xrTableCell39.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell41
            //
            xrTableCell41.CanShrink = true;
            xrTableCell41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateCategory_NonSecurity") });
            xrTableCell41.EvenStyleName = "tblStandardItemEven1";
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.OddStyleName = "tblStandardItemOdd1";
            xrTableCell41.StylePriority.UseTextAlignment = false;
            summary16.Running = SummaryRunning.Group;
            xrTableCell41.Summary = summary16;
            xrTableCell41.Text = "xrTableCell41";
            xrTableCell41.TextAlignment = TextAlignment.TopCenter;
            xrTableCell41.Weight = 1.014041485678437D;
            xrTableCell41.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableRow11
            //
            xrTableRow11.Cells.AddRange(new XRTableCell[] { xrTableCell38 });
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 0.7999999999999999D;
            //
            // xrTableCell38
            //
            xrTableCell38.CanShrink = true;
            xrTableCell38.Controls.AddRange(new XRControl[] { tblDetailsByUpdateVendor });
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Weight = 3D;
            //
            // tblDetailsByUpdateVendor
            //
            tblDetailsByUpdateVendor.LocationFloat = new PointFloat(1.589457E-05F, 0F);
            tblDetailsByUpdateVendor.Name = "tblDetailsByUpdateVendor";
            tblDetailsByUpdateVendor.Rows.AddRange(new XRTableRow[] { xrTableRow12 });
            tblDetailsByUpdateVendor.SizeF = new SizeF(747.9998F, 20F);
            tblDetailsByUpdateVendor.Visible = false;
            //
            // xrTableRow12
            //
            xrTableRow12.Cells.AddRange(new XRTableCell[] { cellValueByUpdateVendor, xrTableCell44, xrTableCell45 });
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 0.8D;
            //
            // cellValueByUpdateVendor
            //
            cellValueByUpdateVendor.CanShrink = true;
            cellValueByUpdateVendor.EvenStyleName = "tblStandardItemEven1";
            cellValueByUpdateVendor.Name = "cellValueByUpdateVendor";
            cellValueByUpdateVendor.OddStyleName = "tblStandardItemOdd1";
            cellValueByUpdateVendor.Weight = 0.9734794759010638D;
            cellValueByUpdateVendor.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell44
            //
            xrTableCell44.CanShrink = true;
            xrTableCell44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateVendor_MS") });
            xrTableCell44.EvenStyleName = "tblStandardItemEven1";
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.OddStyleName = "tblStandardItemOdd1";
            xrTableCell44.StylePriority.UseTextAlignment = false;
            summary17.Running = SummaryRunning.Group;
            xrTableCell44.Summary = summary17;
            xrTableCell44.Text = "xrTableCell44";
            xrTableCell44.TextAlignment = TextAlignment.TopCenter;
            xrTableCell44.Weight = 1.0140415668374123D;
            xrTableCell44.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell45
            //
            xrTableCell45.CanShrink = true;
            xrTableCell45.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateVendor_NonMS") });
            xrTableCell45.EvenStyleName = "tblStandardItemEven1";
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.OddStyleName = "tblStandardItemOdd1";
            xrTableCell45.StylePriority.UseTextAlignment = false;
            summary18.Running = SummaryRunning.Group;
            xrTableCell45.Summary = summary18;
            xrTableCell45.Text = "xrTableCell45";
            xrTableCell45.TextAlignment = TextAlignment.TopCenter;
            xrTableCell45.Weight = 1.0140413618940922D;
            xrTableCell45.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableRow18
            //
            xrTableRow18.Cells.AddRange(new XRTableCell[] { xrTableCell53 });
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 0.7999999999999999D;
            //
            // xrTableCell53
            //
            xrTableCell53.CanShrink = true;
            xrTableCell53.Controls.AddRange(new XRControl[] { tblDetailsByUpdateVersionType });
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.Weight = 3D;
            //
            // tblDetailsByUpdateVersionType
            //
            tblDetailsByUpdateVersionType.LocationFloat = new PointFloat(1.589457E-05F, 0F);
            tblDetailsByUpdateVersionType.Name = "tblDetailsByUpdateVersionType";
            tblDetailsByUpdateVersionType.Rows.AddRange(new XRTableRow[] { xrTableRow17 });
            tblDetailsByUpdateVersionType.SizeF = new SizeF(747.9998F, 20F);
            tblDetailsByUpdateVersionType.Visible = false;
            //
            // xrTableRow17
            //
            xrTableRow17.Cells.AddRange(new XRTableCell[] { cellValueByUpdateVersionType, xrTableCell51, xrTableCell52 });
            xrTableRow17.Name = "xrTableRow17";
            xrTableRow17.Weight = 0.8D;
            //
            // cellValueByUpdateVersionType
            //
            cellValueByUpdateVersionType.CanShrink = true;
            cellValueByUpdateVersionType.EvenStyleName = "tblStandardItemEven1";
            cellValueByUpdateVersionType.Name = "cellValueByUpdateVersionType";
            cellValueByUpdateVersionType.OddStyleName = "tblStandardItemOdd1";
            cellValueByUpdateVersionType.Weight = 0.9734795019372594D;
            cellValueByUpdateVersionType.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell51
            //
            xrTableCell51.CanShrink = true;
            xrTableCell51.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateVersionType_Major") });
            xrTableCell51.EvenStyleName = "tblStandardItemEven1";
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.OddStyleName = "tblStandardItemOdd1";
            xrTableCell51.StylePriority.UseTextAlignment = false;
            summary19.Running = SummaryRunning.Group;
            xrTableCell51.Summary = summary19;
            xrTableCell51.Text = "xrTableCell44";
            xrTableCell51.TextAlignment = TextAlignment.TopCenter;
            xrTableCell51.Weight = 1.0140418632802048D;
            xrTableCell51.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // xrTableCell52
            //
            xrTableCell52.CanShrink = true;
            xrTableCell52.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataTable1.cfUpdateVersionType_Minor") });
            xrTableCell52.EvenStyleName = "tblStandardItemEven1";
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.OddStyleName = "tblStandardItemOdd1";
            xrTableCell52.StylePriority.UseTextAlignment = false;
            summary20.Running = SummaryRunning.Group;
            xrTableCell52.Summary = summary20;
            xrTableCell52.Text = "xrTableCell45";
            xrTableCell52.TextAlignment = TextAlignment.TopCenter;
            xrTableCell52.Weight = 1.0140410394151043D;
            xrTableCell52.BeforePrint += new PrintEventHandler(DetailCell_BeforePrint);
            //
            // cfLevelCritical
            //
            cfLevelCritical.DataMember = "DataTable1";
            cfLevelCritical.Expression = "Iif([CF_UpdateSeverity]==0,1,0)";
            cfLevelCritical.Name = "cfLevelCritical";
            //
            // cfLevelModerate
            //
            cfLevelModerate.DataMember = "DataTable1";
            cfLevelModerate.Expression = "Iif([CF_UpdateSeverity]==2,1,0)";
            cfLevelModerate.Name = "cfLevelModerate";
            //
            // cfLevelImportant
            //
            cfLevelImportant.DataMember = "DataTable1";
            cfLevelImportant.Expression = "Iif([CF_UpdateSeverity]==1,1,0)";
            cfLevelImportant.Name = "cfLevelImportant";
            //
            // cfLevelLow
            //
            cfLevelLow.DataMember = "DataTable1";
            cfLevelLow.Expression = "Iif(([CF_UpdateSeverity]==3),1,0)";
            cfLevelLow.Name = "cfLevelLow";
            //
            // txtTitle1
            //
            txtTitle1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTitle1.ForeColor = Color.Silver;
            txtTitle1.Name = "txtTitle1";
            //
            // txtNormal1
            //
            txtNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNormal1.Name = "txtNormal1";
            txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNoData1
            //
            txtNoData1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNoData1.Name = "txtNoData1";
            txtNoData1.TextAlignment = TextAlignment.MiddleCenter;
            //
            // txtNormal2
            //
            txtNormal2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNormal2.Name = "txtNormal2";
            txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtRepItemName1
            //
            txtRepItemName1.BorderColor = Color.FromArgb(54, 95, 145);
            txtRepItemName1.Borders = BorderSide.Bottom;
            txtRepItemName1.BorderWidth = 2F;
            txtRepItemName1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRepItemName1.ForeColor = Color.FromArgb(54, 95, 145);
            txtRepItemName1.Name = "txtRepItemName1";
            //
            // tblHeader1
            //
            tblHeader1.BackColor = Color.FromArgb(149, 179, 215);
            tblHeader1.BorderColor = Color.FromArgb(255, 255, 255);
            tblHeader1.Borders = BorderSide.Bottom;
            tblHeader1.BorderWidth = 2F;
            tblHeader1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblHeader1.ForeColor = Color.FromArgb(255, 255, 255);
            tblHeader1.Name = "tblHeader1";
            tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            tblHeader1.TextAlignment = TextAlignment.TopLeft;
            //
            // tblFirstColumnItem1
            //
            tblFirstColumnItem1.BackColor = Color.FromArgb(149, 179, 215);
            tblFirstColumnItem1.BorderColor = Color.FromArgb(255, 255, 255);
            tblFirstColumnItem1.Borders = BorderSide.Right | BorderSide.Bottom;
            tblFirstColumnItem1.BorderWidth = 1F;
            tblFirstColumnItem1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblFirstColumnItem1.ForeColor = Color.FromArgb(255, 255, 255);
            tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            //
            // tblStandardItemEven1
            //
            tblStandardItemEven1.BackColor = Color.FromArgb(255, 255, 255);
            tblStandardItemEven1.BorderColor = Color.FromArgb(255, 255, 255);
            tblStandardItemEven1.Borders = BorderSide.Top | BorderSide.Right;
            tblStandardItemEven1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tblStandardItemEven1.Name = "tblStandardItemEven1";
            tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
            //
            // tblStandardItemOdd1
            //
            tblStandardItemOdd1.BackColor = Color.FromArgb(232, 238, 247);
            tblStandardItemOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            tblStandardItemOdd1.Borders = BorderSide.Top | BorderSide.Right;
            tblStandardItemOdd1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
            //
            // txtHeading1
            //
            txtHeading1.BackColor = Color.FromArgb(255, 255, 255);
            txtHeading1.BorderColor = Color.FromArgb(54, 95, 145);
            txtHeading1.Borders = BorderSide.Bottom;
            txtHeading1.BorderWidth = 2F;
            txtHeading1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            txtHeading1.Name = "txtHeading1";
            //
            // txtHeading2
            //
            txtHeading2.BackColor = Color.FromArgb(255, 255, 255);
            txtHeading2.BorderColor = Color.FromArgb(79, 129, 189);
            txtHeading2.Borders = BorderSide.Bottom;
            txtHeading2.BorderWidth = 1F;
            txtHeading2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtHeading2.ForeColor = Color.FromArgb(79, 129, 189);
            txtHeading2.Name = "txtHeading2";
            txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // regOdd1
            //
            regOdd1.BackColor = Color.FromArgb(255, 255, 255);
            regOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            regOdd1.Borders = BorderSide.Right;
            regOdd1.BorderWidth = 1F;
            regOdd1.Name = "regOdd1";
            //
            // regEven1
            //
            regEven1.BackColor = Color.FromArgb(184, 204, 228);
            regEven1.BorderColor = Color.FromArgb(255, 255, 255);
            regEven1.Borders = BorderSide.Right;
            regEven1.BorderWidth = 1F;
            regEven1.Name = "regEven1";
            //
            // txtBold1
            //
            txtBold1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtBold1.Name = "txtBold1";
            txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // regBordered1
            //
            regBordered1.BackColor = Color.Empty;
            regBordered1.BorderColor = Color.FromArgb(79, 129, 189);
            regBordered1.Borders = BorderSide.All;
            regBordered1.BorderWidth = 2F;
            regBordered1.Name = "regBordered1";
            //
            // txtPageNo1
            //
            txtPageNo1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPageNo1.ForeColor = Color.DarkGray;
            txtPageNo1.Name = "txtPageNo1";
            //
            // txtHeading3
            //
            txtHeading3.BorderColor = Color.FromArgb(149, 179, 215);
            txtHeading3.Borders = BorderSide.Bottom;
            txtHeading3.BorderWidth = 1F;
            txtHeading3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtHeading3.ForeColor = Color.FromArgb(149, 179, 215);
            txtHeading3.Name = "txtHeading3";
            txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtSearchHeading1
            //
            txtSearchHeading1.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
            txtSearchHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            txtSearchHeading1.Name = "txtSearchHeading1";
            //
            // txtHeading4
            //
            txtHeading4.BorderColor = Color.FromArgb(184, 204, 228);
            txtHeading4.Borders = BorderSide.Bottom;
            txtHeading4.BorderWidth = 1F;
            txtHeading4.Font = new Font("Arial", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            txtHeading4.ForeColor = Color.FromArgb(184, 204, 228);
            txtHeading4.Name = "txtHeading4";
            txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtHeading5
            //
            txtHeading5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtHeading5.ForeColor = Color.FromArgb(149, 179, 215);
            txtHeading5.Name = "txtHeading5";
            txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtBoldEven1
            //
            txtBoldEven1.BackColor = Color.FromArgb(255, 255, 255);
            txtBoldEven1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            txtBoldEven1.Name = "txtBoldEven1";
            txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtBoldOdd1
            //
            txtBoldOdd1.BackColor = Color.FromArgb(232, 238, 247);
            txtBoldOdd1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            txtBoldOdd1.Name = "txtBoldOdd1";
            txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNormalEven1
            //
            txtNormalEven1.BackColor = Color.FromArgb(255, 255, 255);
            txtNormalEven1.Font = new Font("Arial", 8.25F);
            txtNormalEven1.Name = "txtNormalEven1";
            txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNormalOdd1
            //
            txtNormalOdd1.BackColor = Color.FromArgb(232, 238, 247);
            txtNormalOdd1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNormalOdd1.Name = "txtNormalOdd1";
            txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtSearchNormal1
            //
            txtSearchNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearchNormal1.Name = "txtSearchNormal1";
            txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // cfTimestamp3Months
            //
            cfTimestamp3Months.DataMember = "DataTable1";
            cfTimestamp3Months.Expression = "Iif([CF_UpdateTimestampCoded]=='0',1,0)";
            cfTimestamp3Months.Name = "cfTimestamp3Months";
            //
            // cfTimestamp1Year
            //
            cfTimestamp1Year.DataMember = "DataTable1";
            cfTimestamp1Year.Expression = "Iif([CF_UpdateTimestampCoded]=='1',1,0)";
            cfTimestamp1Year.Name = "cfTimestamp1Year";
            //
            // cfTimestampOlder
            //
            cfTimestampOlder.DataMember = "DataTable1";
            cfTimestampOlder.Expression = "Iif([CF_UpdateTimestampCoded]=='2',1,0)";
            cfTimestampOlder.Name = "cfTimestampOlder";
            //
            // cfProduct
            //
            cfProduct.DataMember = "DataTable1";
            cfProduct.Expression = "Iif(IsNullOrEmpty([CF_UpdateProduct])  Or ([CF_UpdateProduct]==[Parameters.PAR_NoValue]),[Parameters.IDS_NA],[CF_UpdateProduct] )";
            cfProduct.Name = "cfProduct";
            //
            // PAR_NoValue
            //
            PAR_NoValue.Name = "PAR_NoValue";
            //
            // IDS_NA
            //
            IDS_NA.Name = "IDS_NA";
            //
            // topMarginBand1
            //
            topMarginBand1.HeightF = 0F;
            topMarginBand1.Name = "topMarginBand1";
            //
            // bottomMarginBand1
            //
            bottomMarginBand1.HeightF = 0F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            //
            // parameters
            //
            IDS_DistrTableInstalledPatches.Name = "IDS_DistrTableInstalledPatches";
            IDS_UpdateSecurityCategory.Name = "IDS_UpdateSecurityCategory";
            IDS_UpdateType.Name = "IDS_UpdateType";
            IDS_UpdateVendorCategory.Name = "IDS_UpdateVendorCategory";
            //
            // cfLevelUndefined
            //
            cfLevelUndefined.DataMember = "DataTable1";
            cfLevelUndefined.Expression = "Iif([CF_UpdateSeverity]==4,1,0)";
            cfLevelUndefined.Name = "cfLevelUndefined";
            //
            // cfUpdateType_Security
            //
            cfUpdateType_Security.DataMember = "DataTable1";
            cfUpdateType_Security.Expression = "Iif(([CF_UpdateType]==0),1,0)";
            cfUpdateType_Security.Name = "cfUpdateType_Security";
            //
            // cfUpdateType_Critical
            //
            cfUpdateType_Critical.DataMember = "DataTable1";
            cfUpdateType_Critical.Expression = "Iif(([CF_UpdateType]==1),1,0)";
            cfUpdateType_Critical.Name = "cfUpdateType_Critical";
            //
            // cfUpdateType_Update
            //
            cfUpdateType_Update.DataMember = "DataTable1";
            cfUpdateType_Update.Expression = "Iif(([CF_UpdateType]==2),1,0)";
            cfUpdateType_Update.Name = "cfUpdateType_Update";
            //
            // cfUpdateType_UpdateRollup
            //
            cfUpdateType_UpdateRollup.DataMember = "DataTable1";
            cfUpdateType_UpdateRollup.Expression = "Iif(([CF_UpdateType]==3),1,0)";
            cfUpdateType_UpdateRollup.Name = "cfUpdateType_UpdateRollup";
            //
            // cfUpdateType_SP
            //
            cfUpdateType_SP.DataMember = "DataTable1";
            cfUpdateType_SP.Expression = "Iif(([CF_UpdateType]==4),1,0)";
            cfUpdateType_SP.Name = "cfUpdateType_SP";
            //
            // cfUpdateType_FP
            //
            cfUpdateType_FP.DataMember = "DataTable1";
            cfUpdateType_FP.Expression = "Iif(([CF_UpdateType]==5),1,0)";
            cfUpdateType_FP.Name = "cfUpdateType_FP";
            //
            // cfUpdateCategory_Security
            //
            cfUpdateCategory_Security.DataMember = "DataTable1";
            cfUpdateCategory_Security.Expression = "Iif(([CF_UpdateSecurityCategory]==1),1,0)";
            cfUpdateCategory_Security.Name = "cfUpdateCategory_Security";
            //
            // cfUpdateCategory_NonSecurity
            //
            cfUpdateCategory_NonSecurity.DataMember = "DataTable1";
            cfUpdateCategory_NonSecurity.Expression = "Iif(([CF_UpdateSecurityCategory]==0),1,0)";
            cfUpdateCategory_NonSecurity.Name = "cfUpdateCategory_NonSecurity";
            //
            // cfUpdateVendor_MS
            //
            cfUpdateVendor_MS.DataMember = "DataTable1";
            cfUpdateVendor_MS.Expression = "Iif(([CF_UpdateVendorCategory]==0),1,0)";
            cfUpdateVendor_MS.Name = "cfUpdateVendor_MS";
            //
            // cfUpdateVendor_NonMS
            //
            cfUpdateVendor_NonMS.DataMember = "DataTable1";
            cfUpdateVendor_NonMS.Expression = "Iif(([CF_UpdateVendorCategory]==1),1,0)";
            cfUpdateVendor_NonMS.Name = "cfUpdateVendor_NonMS";
            //
            // IDS_UpdateVersionType
            //
            IDS_UpdateVersionType.Name = "IDS_UpdateVersionType";
            //
            // cfUpdateVersionType_Major
            //
            cfUpdateVersionType_Major.DataMember = "DataTable1";
            cfUpdateVersionType_Major.Expression = "Iif(([CF_UpdateVersionType]==1),1,0)";
            cfUpdateVersionType_Major.Name = "cfUpdateVersionType_Major";
            //
            // cfUpdateVersionType_Minor
            //
            cfUpdateVersionType_Minor.DataMember = "DataTable1";
            cfUpdateVersionType_Minor.Expression = "Iif(([CF_UpdateVersionType]==0),1,0)";
            cfUpdateVersionType_Minor.Name = "cfUpdateVersionType_Minor";
            //
            // IDS_OSFamily
            //
            IDS_OSFamily.Description = "osf";
            IDS_OSFamily.Name = "IDS_OSFamily";
            //
            // SR06_PSDistrTableInstalledPatches
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, reportHeader, ghGrouping1, topMarginBand1, bottomMarginBand1 });
            CalculatedFields.AddRange(new CalculatedField[] { cfLevelCritical, cfLevelModerate, cfLevelImportant, cfLevelLow, cfTimestamp3Months, cfTimestamp1Year, cfTimestampOlder, cfProduct, cfLevelUndefined, cfUpdateType_Security, cfUpdateType_Critical, cfUpdateType_Update, cfUpdateType_UpdateRollup, cfUpdateType_SP, cfUpdateType_FP, cfUpdateCategory_Security, cfUpdateCategory_NonSecurity, cfUpdateVendor_MS, cfUpdateVendor_NonMS, cfUpdateVersionType_Major, cfUpdateVersionType_Minor });
            FormattingRuleSheet.AddRange(new FormattingRule[] { noRecord });
            Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            Parameters.AddRange(new Parameter[] { IDS_ComputerIP, IDS_Computer, IDS_Product, IDS_Severity, IDS_Category, IDS_Timestamp, PARGS_GroupingField1, PARGS_GroupingField2, PARGS_SortingField, PARGS_SortingFieldDirection, PARGS_GroupingField1Direction, PARGS_GroupingField2Direction, IDS_OlderThan1Year, IDS_Last3Months, IDS_LastYear, PAR_NoValue, IDS_NA, IDS_MicrosoftUpdate, IDS_DistrTableInstalledPatches, IDS_NonMicrosoftUpdate, IDS_PatchLevel_Critical, IDS_PatchLevel_Important, IDS_PatchLevel_Low, IDS_PatchLevel_Moderate, IDS_PatchLevel_Undefined, IDS_UpdateCategory_NonSecurity, IDS_UpdateCategory_Security, IDS_UpdateSecurityCategory, IDS_UpdateType, IDS_UpdateType_FeaturePack, IDS_UpdateType_Critical, IDS_UpdateType_Security, IDS_UpdateType_SP, IDS_UpdateType_Update, IDS_UpdateType_UpdateRollups, IDS_UpdateVendorCategory, IDS_UpdateVersionType, IDS_UpdateVersionType_Minor, IDS_UpdateVersionType_Major, IDS_OSFamily });
            StyleSheet.AddRange(new XRControlStyle[] { txtTitle1, txtNormal1, txtNoData1, txtNormal2, txtRepItemName1, tblHeader1, tblFirstColumnItem1, tblStandardItemEven1, tblStandardItemOdd1, txtHeading1, txtHeading2, regOdd1, regEven1, txtBold1, regBordered1, txtPageNo1, txtHeading3, txtSearchHeading1, txtHeading4, txtHeading5, txtBoldEven1, txtBoldOdd1, txtNormalEven1, txtNormalOdd1, txtSearchNormal1 });
            Version = "12.2";
            BeforePrint += new PrintEventHandler(Sr02_VsDistrTable_BeforePrint);
            ((ISupportInitialize)sR03VSDistrListing1).EndInit();
            ((ISupportInitialize)tblHeader).EndInit();
            ((ISupportInitialize)tblHeaderBySeverity).EndInit();
            ((ISupportInitialize)tblHeaderByUpdateType).EndInit();
            ((ISupportInitialize)tblHeaderByTimestamp).EndInit();
            ((ISupportInitialize)tblHeaderByUpdateCategory).EndInit();
            ((ISupportInitialize)tblHeaderByUpdateVendor).EndInit();
            ((ISupportInitialize)tblHeaderByUpdateVersionType).EndInit();
            ((ISupportInitialize)tblDetails).EndInit();
            ((ISupportInitialize)tblDetailsBySeverity).EndInit();
            ((ISupportInitialize)tblDetailsByUpdateType).EndInit();
            ((ISupportInitialize)tblDetailsByTimestamp).EndInit();
            ((ISupportInitialize)tblDetailsByUpdateCategory).EndInit();
            ((ISupportInitialize)tblDetailsByUpdateVendor).EndInit();
            ((ISupportInitialize)tblDetailsByUpdateVersionType).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
