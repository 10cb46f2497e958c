/*
 * Builds a DevExpress subreport that lists missing patches, grouped on two levels chosen by
 * parameters, with an optional severity pie chart for each first-level group. The report-level
 * BeforePrint runs first: it folds duplicate update rows in the DataSet, resolves the grouping and
 * sorting calculated-field names through GsUtils, rebuilds the group and sort fields, and picks
 * one of two layouts depending on whether the first grouping is CF_CompName. Band and control
 * BeforePrint handlers then set heading text and bookmarks, fill the chart, and collect computer
 * names in m_computersList across detail rows. Calculated-field GetValue handlers turn raw DataRow
 * columns into display strings through GsUtils and the localized IDS_ parameters. The band
 * handlers depend on the field names cached by the report-level step, so that step has to finish
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using HubBetweenProducts;
using Logging;
using Reports;
using Subreports;
using GsUtils=Reports.GSUtils;           

namespace PSSubreports
{
    ///<summary>
    ///Summary report subreport - Missing Patches related to Vulnerabilities
    ///</summary>
    public class SR04_PSListingMissingPatches : DiagramSubReport
    {
        /// <summary>
        /// Shared by the catch blocks below. They log the error and do not rethrow, so a failing
        /// step leaves the report printing with whatever state it had reached.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Hides the inherited member of the same name. Dispose below releases only this field, and
        /// only when it is not null.
        /// </summary>
        private new IContainer components = null;

        // HelpLine variables
        private string m_grouping1StandardField;
        /// <summary>
        /// Column read by xrlGrouping1_BeforePrint for the first-level heading text.
        /// </summary>
        private string m_grouping1FriendlyField;
        /// <summary>
        /// Group key that the report-level BeforePrint gives to ghGrouping2, replacing the designer
        /// key cfVulnLevel.
        /// </summary>
        private string m_grouping2StandardField;
        /// <summary>
        /// Column read by xrlGrouping2_BeforePrint for the second-level heading text.
        /// </summary>
        private string m_grouping2FriendlyField;
        /// <summary>
        /// Sort key placed on Detail or on ghSorting1, depending on the layout. It is also compared
        /// with "CFU_CompsCount" to decide whether an extra tie-break key is added.
        /// </summary>
        private string m_sortingField;
        /// <summary>
        /// The comma-separated list of computer names for the current sorting group. It is cleared
        /// in ghSorting1_BeforePrint and extended in Detail_BeforePrint.
        /// </summary>
        private string m_computersList = string.Empty;

        /// <summary>
        /// In the CF_CompName layout, ConfigureDetailFields moves tblDetails and tblPatchVal into
        /// this band and gives it the sort field. In the other layout, it holds only tblComps, one
        /// line per computer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Used as a composite format string for the title, with the grouping text from
        /// GsUtils.GetGroupingText as argument {0}.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_ListingMissingPatches;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlSubreportTitle;
        private Reports.DataBinds.SR03VSDistrListing sR03VSDistrLIstDS1;
        /// <summary>
        /// ClearBeforeFill is set in the designer, so any fill through this adapter replaces the
        /// table's rows instead of appending to them.
        /// </summary>
        private Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Outermost data group (Level 3). It holds the heading label and the pie chart. Its
        /// designer key, HostName, is replaced before printing.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        /// <summary>
        /// Level 2 group inside ghGrouping1. The hide_VulnList and noRecord rules can hide it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping2;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping2;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Vulnerability;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        private DevExpress.XtraReports.UI.FormattingRule hideProduct;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        /// <summary>
        /// The pie has a single designer series. xrcVulnDist_BeforePrint refills that series for
        /// each first-level group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrcVulnDist;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LegendPatternClean;
        /// <summary>
        /// Draws a 2-high panel with only a top border as a separator after each sort group. It is
        /// hidden when there are no rows, in compact mode, or when the listing is off.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting1;
        /// <summary>
        /// Boolean, True by default. Both the hide_DistrChart rule and ghGrouping1_BeforePrint read
        /// it, so the chart is controlled in two places.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrChartMissingPatches;
        /// <summary>
        /// Boolean, False by default. Through hide_VulnList it hides Detail, ghGrouping2,
        /// ghSorting1, gfSorting1 and ghTableHeader. With the default, only the headings and chart
        /// print.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingMissingPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_VulnList;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrChart;
        /// <summary>
        /// Hides Detail, ghGrouping1, ghGrouping2, ghSorting1, gfSorting1 and ghTableHeader when
        /// the data source has zero rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Its raw value is compared with "CF_CompName" and "CF_UpdateVersionType". The chart
        /// handler also uses it directly as a DataTable column name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        /// <summary>
        /// Compared as text against "True" in ConfigureDetailFields, unlike the two grouping
        /// directions, which are cast to bool.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateLevel;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Category;
        private DevExpress.XtraReports.UI.CalculatedField cfProduct;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp;
        private DevExpress.XtraReports.Parameters.Parameter PAR_NoValue;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Last3Months;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastYear;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OlderThan1Year;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampReal;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computer;
        /// <summary>
        /// Innermost group header (level not set in the designer). In the non-computer layout it
        /// prints the patch row (tblPatchVal), followed by the per-computer header nested in
        /// tblDetails.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting1;
        /// <summary>
        /// Holds a single cell that contains tblHeader. Its row uses missPatchCompact, so compact
        /// mode hides it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        /// <summary>
        /// Bound to IDS_NoData. The atLeastOneRecord rule hides it, so it shows only when the data
        /// source is empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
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
        private DevExpress.XtraReports.UI.XRControlStyle txtBold2;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold3;
        /// <summary>
        /// Counterpart of noRecord. It hides ghNoData and xrlNoData whenever at least one row
        /// exists.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Its GetValue converts the severity code through GsUtils.GetRealSeverity. Its use as a
        /// sort key depends on what GsUtils.UpdatesCFName returns.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateLevelRealDirection;
        /// <summary>
        /// Column header row for IP, host name, OS and service pack. It sits inside tblDetails and
        /// is hidden in the CF_CompName layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// Detail row bound to cfIP, cfHostname, cfOS and cfSP. Its row carries missPatchCompact,
        /// so compact mode hides the per-computer lines.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ComputersList;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HostName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSlong;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SP;
        private DevExpress.XtraReports.UI.CalculatedField cfIP;
        private DevExpress.XtraReports.UI.CalculatedField cfHostname;
        private DevExpress.XtraReports.UI.CalculatedField cfOS;
        private DevExpress.XtraReports.UI.CalculatedField cfSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Description;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateURL;
        private DevExpress.XtraReports.Parameters.Parameter IDS_URL;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Security;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Important;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Moderate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Undefined;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Update;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_UpdateRollups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_SP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_FeaturePack;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MicrosoftUpdate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NonMicrosoftUpdate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateCategory_Security;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateCategory_NonSecurity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateSecurityCategory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVendorCategory;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateCategory;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVendor;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVersionType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType;
        /// <summary>
        /// Column captions for the patch rows, printed once by ghTableHeader (Level 1). It has six
        /// cells; ConfigureDetailFields may dispose the computers cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchNameH;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityH;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampH;
        private DevExpress.XtraReports.UI.XRTableCell cellProductH;
        private DevExpress.XtraReports.UI.XRTableCell cellUpdateVTypeH;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Compact;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingMissingPatches_Compact;
        /// <summary>
        /// Bound to cfUpdateTitle, cfProduct, cfUpdateLevel, cfUpdateVersionType and
        /// cfTimestampReal. Its cell weights roughly follow the headerTable columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblPatchVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchNameVal;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityVal;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampVal;
        private DevExpress.XtraReports.UI.XRTableCell cellProductVal;
        private DevExpress.XtraReports.UI.XRTableCell cellUpdateVTypeVal;
        /// <summary>
        /// Hides its target when IDS_RI_ListingMissingPatches_Compact equals IDS_Compact. It is
        /// attached to xrTableRow5, xrTableRow2, xrTableRow4 and gfSorting1.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule missPatchCompact;
        /// <summary>
        /// Same condition as missPatchCompact, but it removes borders instead of hiding. It is
        /// attached to every value cell of tblPatchVal.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule missCompactBorder;
        /// <summary>
        /// Expression field that gives IDS_NA when CF_BulletinID is null or empty, and the ID
        /// itself otherwise.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfBulletinID;
        private DevExpress.XtraReports.UI.XRTableCell cellComputersH;
        /// <summary>
        /// Has no data binding. Its text comes from a Count summary that restarts for each group,
        /// so it shows how many detail rows the current group has.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellComputersVal;
        /// <summary>
        /// Expression field that gives "ID: Name" when a bulletin ID exists. It gives the bare
        /// CF_UpdateName when the ID is empty or equals the literal "Not Available".
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Minor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Major;
        /// <summary>
        /// Level 1 header with no group fields. It carries the headerTable captions above the
        /// innermost groups.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTableHeader;
        /// <summary>
        /// Outermost band (Level 4), with no group fields. It shows the no-data label, and the
        /// atLeastOneRecord rule hides it whenever rows exist.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghNoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSFamily;

        /// <summary>
        /// Only builds the designer layout. Grouping, sorting and data shaping wait for the
        /// report-level BeforePrint.
        /// </summary>
        public SR04_PSListingMissingPatches()
        {
            InitializeComponent();           
        }


        /// <summary>
        /// Caches the calculated-field names picked by the grouping and sorting parameters. The
        /// friendly names are used for labels and sorting. The standard names are used for group
        /// keys. This must run before the group fields and ConfigureDetailFields read these
        /// members.
        /// </summary>
        private void GetGroupingFields()
        {
            // true asks GsUtils.UpdatesCFName for the friendly column name and false for the
            // standard one. Both are resolved from the Parameters collection.
            m_grouping1FriendlyField = GsUtils.UpdatesCFName(Parameters, GsUtils.GroupingType.Grouping1, true);
            m_grouping1StandardField = GsUtils.UpdatesCFName(Parameters, GsUtils.GroupingType.Grouping1, false);
            m_grouping2FriendlyField = GsUtils.UpdatesCFName(Parameters, GsUtils.GroupingType.Grouping2, true);
            m_grouping2StandardField = GsUtils.UpdatesCFName(Parameters, GsUtils.GroupingType.Grouping2, false);
            // Only the friendly form is fetched for sorting. It serves as the sort key in both
            // layouts.
            m_sortingField = GsUtils.UpdatesCFName(Parameters, GsUtils.GroupingType.Sorting, true);
        }


        /// <summary>
        /// Sets the second-level heading from the current row. For CF_UpdateVersionType, the
        /// localized No and Yes values are shown as Minor and Major. Any other value is printed as
        /// it stands.
        /// </summary>
        private void xrlGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // A null column value makes ToString throw. The catch only logs it, so the label
                // keeps its previous text and bookmark.
                xrlGrouping2.Text = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();
                // This compares against the raw parameter value, not the resolved friendly field
                // name.
                if (PARGS_GroupingField2.Value.ToString() == "CF_UpdateVersionType")
                {
                    if (xrlGrouping2.Text == IDS_No.Value.ToString())
                    {
                        xrlGrouping2.Text = IDS_UpdateVersionType_Minor.Value.ToString();
                    }
                    else if (xrlGrouping2.Text == IDS_Yes.Value.ToString())
                    {
                        xrlGrouping2.Text = IDS_UpdateVersionType_Major.Value.ToString();
                    }
                }
                // Nests this bookmark under the first-level heading, giving a document map of
                // title, group 1, then group 2.
                xrlGrouping2.BookmarkParent = xrlGrouping1;
                // The bookmark is set after the mapping, so the document map shows Minor or Major
                // rather than the raw Yes or No text.
                xrlGrouping2.Bookmark = xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void lblSubreportTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Makes the formatted title the root of the document map. The report-level BeforePrint
            // has already set the text by the time this runs.
            xrlSubreportTitle.Bookmark = xrlSubreportTitle.Text;
        }

        /// <summary>
        /// Shows or hides the per-group chart from the boolean parameter. A value that does not
        /// parse as a bool counts as false.
        /// </summary>
        private void ghGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                bool distrChart = false;
                bool.TryParse(IDS_RI_DistrChartMissingPatches.Value.ToString(), out distrChart);

                if (distrChart)
                {
                    xrcVulnDist.Visible = true;
                    // The chart sits at y 17 under the label. A height of 135 ends it at 152,
                    // inside the 170-high band.
                    xrcVulnDist.HeightF = 135;
                }
                else
                {
                    // The height is cut before hiding so the hidden chart reserves no space. The
                    // band then shrinks to the label's height, dropping the designer height of
                    // 170.
                    xrcVulnDist.HeightF = 1;
                    xrcVulnDist.Visible = false;
                    // With the label's designer height of 17, the band drops from 170 to 17.
                    ghGrouping1.HeightF = xrlGrouping1.HeightF;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// This is the same mapping as for the second level. Its bookmark hangs under the subreport
        /// title.
        /// </summary>
        private void xrlGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // For a group header, the current row is the group's first row. Its value in the
                // friendly column stands for the whole group.
                xrlGrouping1.Text = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                if (PARGS_GroupingField1.Value.ToString() == "CF_UpdateVersionType")
                {
                    if (xrlGrouping1.Text == IDS_No.Value.ToString())
                    {
                        xrlGrouping1.Text = IDS_UpdateVersionType_Minor.Value.ToString();
                    }
                    else if (xrlGrouping1.Text == IDS_Yes.Value.ToString())
                    {
                        xrlGrouping1.Text = IDS_UpdateVersionType_Major.Value.ToString();
                    }
                }
                // The bookmark and its parent are plain property sets, so their order here has no
                // effect. The first-level entries hang directly under the title.
                xrlGrouping1.Bookmark = xrlGrouping1.Text;
                xrlGrouping1.BookmarkParent = xrlSubreportTitle;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds the severity pie for the current first-level group by scanning the whole table,
        /// not only the group's rows as bound. The palette order lines up with the order in which
        /// the five points are added.
        /// </summary>
        private void xrcVulnDist_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The five points are added below in a fixed order, Critical first, so each takes
                // the matching palette entry from the start of this array.
                ApplyPalette(xrcVulnDist,
                             new[]
                                 {
                                     ColorConstants.COLOR_REDPURE,
                                     ColorConstants.COLOR_RED,
                                     ColorConstants.COLOR_ORANGE,
                                     ColorConstants.COLOR_GREEN,
                                     ColorConstants.COLOR_GRAY,
                                     ColorConstants.COLOR_BROWN,
                                     ColorConstants.COLOR_OLIVE,
                                     ColorConstants.COLOR_BLUE,
                                     ColorConstants.COLOR_SILVER
                                 });

                //Get level values
                string grouping1 = PARGS_GroupingField1.Value.ToString();

                // If the current value is null, ToString throws, and the handler only logs the
                // error. The chart then keeps whatever points it had before.
                var currentGroup1Value = GetCurrentColumnValue(grouping1).ToString();
                // Identify rows to consider by grouping1 current value
                var myDS = DataSource as DataSet;
                // Without a DataSet source, the chart is left as the designer built it.
                if (myDS == null)
                {
                    // This return skips Points.Clear, so points from the designer or from an
                    // earlier group stay in the series.
                    return;
                }
                // If DataMember names no table, myTable is null and the Rows access throws. The
                // catch logs it.
                DataTable myTable = myDS.Tables[DataMember];


                // An empty table also leaves the previous points in place, because clearing
                // happens only inside this branch.
                if (myTable.Rows.Count > 0)
                {
                    // The same chart control prints once for each first-level group, so its points
                    // must be cleared before counting the next group.
                    xrcVulnDist.Series[0].Points.Clear();
                    // Sorting is switched off so the slices keep insertion order. The designer
                    // default is descending by value, which would mix up the slice order against
                    // the palette.
                    xrcVulnDist.Series[0].SeriesPointsSorting = SortingMode.None;
                    xrcVulnDist.Series[0].SeriesPointsSortingKey = SeriesPointKey.Value_1;
                    xrcVulnDist.Visible = true;

                    // The counters start at zero on each call, so each group gets its own totals.
                    // For example, rows coded "0", "0" and "3" give Critical 2, Low 1 and the rest
                    // 0.
                    int severityCritical = 0, severityImportant = 0, severityModerate = 0, severityLow = 0, severityOther = 0;
                    // Each group heading rescans every row of the table. The work therefore grows
                    // with the row count times the number of groups.
                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        var dataRow = myTable.Rows[i];
                        // The row is matched by the raw grouping column, compared as text against
                        // the group's current value. Rows with DBNull in that column are never
                        // counted.
                        var grouping1DataRow = dataRow[grouping1];
                        /*Consider rows*/
                        if (grouping1DataRow != DBNull.Value && grouping1DataRow.ToString() == currentGroup1Value)
                        {
                            /*Increments chart values*/
                            var grouping2DataRow = dataRow["CF_UpdateSeverity"];
                            // A DBNull severity matches no counter, so that row adds to no slice.
                            if (grouping2DataRow != DBNull.Value)
                            {
                                // The match is on exact text, so variants such as "00" or " 0" add
                                // to no slice.
                                var localIntVal = grouping2DataRow.ToString();
                                // The CF_UpdateSeverity column is read as a severity code: "0"
                                // through "4" map to Critical, Important, Moderate, Low and
                                // Undefined. Any other text adds to no slice.
                                if (localIntVal == "0")
                                {
                                    severityCritical++;
                                }
                                else if (localIntVal == "1")
                                {
                                    severityImportant++;
                                }
                                else if (localIntVal == "2")
                                {
                                    severityModerate++;
                                }
                                else if (localIntVal == "3")
                                {
                                    severityLow++;
                                }
                                else if (localIntVal == "4")
                                {
                                    severityOther++;
                                }
                            }
                        }
                    }
                    //2- populate chart
                    xrcVulnDist.Series[0].Points.Add(new SeriesPoint(IDS_PatchLevel_Critical.Value.ToString(), new object[] { severityCritical.ToString() }));
                    // Counts are passed as strings. Zero counts are added too, so the series
                    // always holds all five severities when this branch runs.
                    xrcVulnDist.Series[0].Points.Add(new SeriesPoint(IDS_PatchLevel_Important.Value.ToString(), new object[] { severityImportant.ToString() }));
                    xrcVulnDist.Series[0].Points.Add(new SeriesPoint(IDS_PatchLevel_Moderate.Value.ToString(), new object[] { severityModerate.ToString() }));
                    xrcVulnDist.Series[0].Points.Add(new SeriesPoint(IDS_PatchLevel_Low.Value.ToString(), new object[] { severityLow.ToString() }));
                    xrcVulnDist.Series[0].Points.Add(new SeriesPoint(IDS_PatchLevel_Undefined.Value.ToString(), new object[] { severityOther.ToString() }));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Report-level setup runs once before printing. The order matters: the data is merged
        /// first, then the field names are resolved, and only then do the group and sort fields use
        /// them. Any exception stops the remaining steps and is only logged, so grouping may stay
        /// at the designer defaults.
        /// </summary>
        private void SR03_VSDistrListing_BeforePrint(object sender, PrintEventArgs e)
        {
            // AdjustDateSet and ConfigureDetailFields log their own exceptions. Only
            // GetGroupingFields, the group-field setup and the title formatting can end this chain
            // early.
            try
            {
                // adjust the dataset
                AdjustDateSet();

                // Help Line Variables
                GetGroupingFields();

                // Set grouping from parameters
                ghGrouping1.GroupFields.Clear();
                // The cast to bool throws if the direction parameter holds anything else. Its
                // designer type is bool, defaulting to False, which gives descending order.
                ghGrouping1.GroupFields.AddRange(new GroupField[]{
                                                new GroupField(
                                                    m_grouping1StandardField,
                    ((bool)PARGS_GroupingField1Direction.Value == true ? XRColumnSortOrder.Ascending: XRColumnSortOrder.Descending))
                                                });

                // Group bands are rebuilt from scratch each time, so re-running the report does
                // not stack duplicate group fields.
                ghGrouping2.GroupFields.Clear();
                // The second direction is cast on its own. A bad value here skips the title and
                // layout setup that follow, even after the first group was set.
                ghGrouping2.GroupFields.AddRange(new GroupField[]{
                                                new GroupField(
                                                    m_grouping2StandardField,
                    ((bool)PARGS_GroupingField2Direction.Value == true ? XRColumnSortOrder.Ascending: XRColumnSortOrder.Descending))
                                                });

                // The title parameter is used as a format string with the grouping text as
                // argument {0}. A malformed format string throws FormatException, and the catch
                // swallows it.
                xrlSubreportTitle.Text = string.Format(IDS_ListingMissingPatches.Value.ToString(), GsUtils.GetGroupingText(Parameters, 1));

                // Configure the detail to generate the row by row data
                // configure layout in function of the sorting parameter
                ConfigureDetailFields();
               
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }



        /// <summary>
        /// Folds rows that share a CF_UpdateName and have a non-empty CF_DetailLine into the first
        /// such row, so each update prints once with a bulleted list of detail lines. Only
        /// Tables[0] is touched. The chart handler reads Tables[DataMember], so the two agree only
        /// when DataMember names the first table.
        /// </summary>
        private void AdjustDateSet()
        {
            try
            {
                // The merge edits this DataSet in place, so later handlers, including the chart
                // count, see the folded rows.
                var myDS = (DataSet)DataSource;

                // A null DataSource, no tables or no rows leaves the data unchanged. The direct
                // cast throws if DataSource is some other type, and that exception is caught and
                // logged below.
                if (myDS != null && myDS.Tables.Count > 0 && myDS.Tables[0].Rows.Count > 0)
                {
                    // The row count is re-read on every pass because rows are removed inside the
                    // loop.
                    for (int i = 0; i < myDS.Tables[0].Rows.Count; i++)
                    {
                        // Marks whether row i has already been rewritten into bullet form. It
                        // resets for each new i, so each kept row is rewritten at most once.
                        bool firstStatus = true;
                        // Only rows after the current one are scanned. Earlier duplicates have
                        // already been merged and removed.
                        int beginLoopIndex = i + 1;
                        // Convert.ToString turns DBNull into an empty string. Rows whose names are
                        // both null therefore compare equal and can be merged.
                        string componentCode = Convert.ToString(myDS.Tables[0].Rows[i]["CF_UpdateName"]);
                        // A null detail line reads as empty, so that row is skipped as a merge
                        // target.
                        string firstRowStatus = Convert.ToString(myDS.Tables[0].Rows[i]["CF_DetailLine"]);

                        // A row with an empty detail line is never a merge target, and
                        // empty-detail duplicates are never absorbed either. They stay as separate
                        // rows.
                        if (!string.IsNullOrEmpty(firstRowStatus))
                        {
                            // Because removals shorten the table, the bound is read from the live
                            // row count on every test.
                            while (beginLoopIndex < myDS.Tables[0].Rows.Count)
                            {
                                string loopModelCode = Convert.ToString(myDS.Tables[0].Rows[beginLoopIndex]["CF_UpdateName"]);
                                string loopRowStatus = Convert.ToString(myDS.Tables[0].Rows[beginLoopIndex]["CF_DetailLine"]);

                                // The name match is ordinal and case-sensitive through
                                // string.Equals.
                                if (!string.IsNullOrEmpty(loopRowStatus) && componentCode.Equals(loopModelCode))
                                {
                                    // The first line of the kept row is rewritten into bullet form
                                    // only once, and only when a duplicate exists. A row without
                                    // duplicates keeps its plain text. Example: rows A "x", B "y",
                                    // A "z" become A "\n - x\n - z" and B "y".
                                    if (firstStatus)
                                    {
                                        // The bullet is built from firstRowStatus, the copy taken
                                        // before the loop, so the kept row's own line comes first
                                        // in the list.
                                        myDS.Tables[0].Rows[i]["CF_DetailLine"] = string.Format("\n - {0}", firstRowStatus);
                                        firstStatus = false;
                                    }

                                    // The cell is an object, but += concatenates strings because
                                    // the cell now holds a string. Each duplicate's raw detail
                                    // line is appended as one more bullet.
                                    myDS.Tables[0].Rows[i]["CF_DetailLine"] += string.Format("\n - {0}", myDS.Tables[0].Rows[beginLoopIndex]["CF_DetailLine"]);
                                    // After a removal the next row shifts into beginLoopIndex, so
                                    // the index must not advance here. Advancing would skip that
                                    // row.
                                    myDS.Tables[0].Rows.Remove(myDS.Tables[0].Rows[beginLoopIndex]);
                                }
                                else
                                {
                                    // The index advances only when nothing was removed.
                                    beginLoopIndex++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Chooses between two layouts. When the first grouping is CF_CompName, each detail row is
        /// one patch of that computer: the computer tables are hidden, the patch tables move into
        /// Detail, and the computers column is dropped. Otherwise ghSorting1 prints one patch
        /// header followed by per-computer detail rows.
        /// </summary>
        private void ConfigureDetailFields()
        {
            try
            {
                // A null parameter field skips both layouts, so the bands keep their designer
                // setup.
                if (PARGS_GroupingField1 != null)
                {
                    // The comparison is ordinal, so the parameter must match "CF_CompName"
                    // exactly, including case.
                    if (String.CompareOrdinal(PARGS_GroupingField1.Value.ToString(), @"CF_CompName") == 0)
                    {
                        // Each detail row is already one computer's patch, so the per-computer
                        // caption table and detail table are hidden.
                        tblHeader.Visible = false;
                        tblComps.Visible = false;

                        //Configure TblDetails parent
                        tblDetails.Parent = Detail;
                        //Configure TblPatchVal parent
                        tblPatchVal.Parent = Detail;
                        // The direction parameter is compared as text against "True", ignoring
                        // case. Any other value, including an empty one, means descending.
                        bool isSortingDirectionAscending = string.Compare(PARGS_SortingFieldDirection.Value.ToString(), Boolean.TrueString, StringComparison.OrdinalIgnoreCase) == 0;
                        // Cleared first so that a second run does not stack sort fields on Detail.
                        Detail.SortFields.Clear();
                        XRColumnSortOrder sortingDirection = isSortingDirectionAscending ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        Detail.SortFields.AddRange(new GroupField[] {
                            new GroupField(
                                m_sortingField, sortingDirection)});

                        // The widths are captured before any change, so the sums below use the
                        // designer values.
                        float patchNameH = cellPatchNameH.WidthF;

                        float prodH = cellProductH.WidthF;
                        float severityH = cellSeverityH.WidthF;
                        float updateTypeH = cellUpdateVTypeH.WidthF;
                        float computersH = cellComputersH.WidthF;

                        // The patch-name column absorbs the width of the removed computers column
                        // so the row still fills the table. Example: 200 + 60 gives a 260 wide
                        // patch-name cell.
                        cellPatchNameH.WidthF = patchNameH + computersH;
                        // The other header cells are set back to their captured widths, leaving
                        // the patch-name cell as the only one that changed.
                        cellProductH.WidthF = prodH;
                        cellSeverityH.WidthF = severityH;
                        cellUpdateVTypeH.WidthF = updateTypeH;
                        // The header and value cells are disposed rather than hidden, so later
                        // code in this run must not touch cellComputersH or cellComputersVal.
                        cellComputersH.Dispose();

                        // The value row gets the same sum as the header, so the two patch-name
                        // columns stay aligned.
                        cellPatchNameVal.WidthF = patchNameH + computersH;
                        cellProductVal.WidthF = prodH;
                        cellSeverityVal.WidthF = severityH;
                        cellUpdateVTypeVal.WidthF = updateTypeH;
                        // Disposing the value cell also removes the Count summary that it carried.
                        cellComputersVal.Dispose();
                    }
                    else
                    {
                        // Cleared before both keys are added, so a re-run does not leave stale
                        // group fields on ghSorting1.
                        ghSorting1.GroupFields.Clear();
                        bool isSortingDirectionAscending = string.Compare(PARGS_SortingFieldDirection.Value.ToString(), Boolean.TrueString, StringComparison.OrdinalIgnoreCase) == 0;

                        XRColumnSortOrder sortingDirection = isSortingDirectionAscending ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        // The first key is the chosen sort field in the chosen direction. Patches
                        // are therefore ordered by that field before the name tie-break.
                        ghSorting1.GroupFields.AddRange(new GroupField[] {
                            new GroupField(
                                m_sortingField,
                                sortingDirection                                                                     )});
                        // CF_UpdateName is added as a second key so that two updates with equal
                        // sorting values still get separate group headers.
                        ghSorting1.GroupFields.AddRange(new GroupField[] {
                            new GroupField(
                                "CF_UpdateName",
                                XRColumnSortOrder.Ascending                                                                      )}); 
                    }

                    // This check sits outside the layout branch. With CFU_CompsCount as the sort
                    // field, CF_UpdateDescription becomes an extra tie-break on ghSorting1 even in
                    // the CF_CompName layout, where ghSorting1 carries no other key.
                    if (m_sortingField == "CFU_CompsCount")
                    {
                        ghSorting1.GroupFields.AddRange(new GroupField[] {
                            new GroupField(
                                "CF_UpdateDescription", XRColumnSortOrder.Ascending)});
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Starts a fresh computer list for each patch group in the non-computer layout.
        /// </summary>
        private void ghSorting1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // This is the same CF_CompName test as the layout choice. The list is reset only
                // in the layout where ghSorting1 groups the rows of one patch.
                if (PARGS_GroupingField1 != null && String.CompareOrdinal(PARGS_GroupingField1.Value.ToString(), @"CF_CompName") != 0)
                {
                    // Resetting in the group header means the first detail row of each patch group
                    // starts with an empty list.
                    m_computersList = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Appends each detail row's computer name, giving "PC1, PC2" for two rows. Nothing is
        /// appended when grouping by computer. A null CF_CompName makes ToString throw, and the row
        /// is then only logged.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                //If the grouping is "Computers do not print the name of the computer because in a table rows have a limited height and is automatically adjusted. 
                if (PARGS_GroupingField1 != null && String.CompareOrdinal(PARGS_GroupingField1.Value.ToString(), @"CF_CompName") != 0)
                {
                    // The separator goes only between names, so there is no leading comma.
                    if (!string.IsNullOrEmpty(m_computersList))
                    {
                        m_computersList = m_computersList + ", ";
                    }
                    // m_computersList is instance state. It keeps growing across detail rows until
                    // the next ghSorting1 header clears it.
                    m_computersList = m_computersList + GetCurrentColumnValue("CF_CompName").ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Calculated fields read the underlying DataRow directly. A missing column throws here,
        /// and these handlers catch nothing.
        /// </summary>
        private void cfHostname_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Name
            string value = ((System.Data.DataRowView)(e.Row)).Row["Name"].ToString();
            // The localized IDS_NA text is passed to GsUtils.GetDisplayStringValue as the fallback
            // argument. The same pattern is used for IP, OS, product, service pack, URL and the
            // plain timestamp.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Feeds xrTableCell11 in tblComps from the row's IP column.
        /// </summary>
        private void cfIP_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //IP
            string value = ((System.Data.DataRowView)(e.Row)).Row["IP"].ToString();
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfOS_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //OS
            string value = ((System.Data.DataRowView)(e.Row)).Row["OS"].ToString();
            // The OS column feeds xrTableCell13 in the per-computer line.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfProduct_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //product
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateProduct"].ToString();
            // Reads the CF_UpdateProduct column. The result is bound to cellProductVal in the
            // patch row.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfSP_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Service pack
            string value = ((System.Data.DataRowView)(e.Row)).Row["ServPack"].ToString();
            // Reads the ServPack column for the last cell of the per-computer line.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfTimestamp_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //timestamp
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateTimestampCoded"].ToString();
            // Reads the coded timestamp column, not CF_UpdateTimestamp.
            // GsUtils.GetDisplayTimestamp gets the whole Parameters collection so it can pick
            // localized texts.
            e.Value = GsUtils.GetDisplayTimestamp(value, Parameters);
        }

        private void cfTimestampReal_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //timestamp
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateTimestamp"].ToString();
            // This is the field bound to cellTimestampVal, so the patch row shows the plain
            // CF_UpdateTimestamp text.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfUpdateCategory_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Update Category
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateSecurityCategory"].ToString();
            // Reads the CF_UpdateSecurityCategory column. GsUtils.GetDisplaySecurityCategory maps
            // it using the Parameters collection.
            e.Value = GsUtils.GetDisplaySecurityCategory(value, Parameters);
        }

        private void cfUpdateLevel_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //update Severity
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateSeverity"].ToString();
            // Reads the same CF_UpdateSeverity code that the chart counts. The result is bound to
            // cellSeverityVal.
            e.Value = GsUtils.GetDisplaySeverity(value, Parameters);
        }

        /// <summary>
        /// The severity code is read as an int, with 0 passed as the fallback, and mapped for
        /// sorting.
        /// </summary>
        private void cfUpdateLevelRealDirection_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Update level for sorting
            int value = Converter.ToInt(((System.Data.DataRowView)(e.Row)).Row["CF_UpdateSeverity"].ToString(), 0);
            // The code is parsed as an int here, while the chart handler compares it as text.
            e.Value = GsUtils.GetRealSeverity(value);
        }

        private void cfUpdateType_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //update Type
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateType"].ToString();
            // Reads the CF_UpdateType column. GsUtils.GetDisplayUpdateType maps it with the
            // Parameters collection.
            e.Value = GsUtils.GetDisplayUpdateType(value, Parameters);
        }

        private void cfUpdateURL_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Update URL
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateURL"].ToString();
            // Reads the CF_UpdateURL column. The IDS_NA text is the fallback.
            e.Value = GsUtils.GetDisplayStringValue(value, IDS_NA.Value.ToString());
        }

        private void cfUpdateVendor_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Update Vendor
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateVendorCategory"].ToString();
            // Reads the CF_UpdateVendorCategory column. GsUtils.GetDisplayVendorCategory maps it
            // with the Parameters collection.
            e.Value = GsUtils.GetDisplayVendorCategory(value, Parameters);
        }

        private void cfUpdateVersionType_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            //Update Version Type
            string value = ((System.Data.DataRowView)(e.Row)).Row["CF_UpdateVersionType"].ToString();
            // The result is bound to cellUpdateVTypeVal in the patch row.
            e.Value = GsUtils.GetDisplayUpdateVersionType(value, Parameters);
        }

        /// <summary>
        /// In the per-computer layout, every bound value cell loses its borders so the rows print
        /// as plain lines.
        /// </summary>
        private void genericCell_BeforePrint(object sender, PrintEventArgs e)
        {
            // This handler is attached to all six value cells of tblPatchVal and runs each time
            // one of them prints.
            if (PARGS_GroupingField1 != null && String.CompareOrdinal(PARGS_GroupingField1.Value.ToString(), @"CF_CompName") == 0)
            {
                // The direct cast throws if this handler is attached to a non-cell control. The
                // null check that follows only covers a null sender.
                XRTableCell currentCell = (XRTableCell)sender;
                if (currentCell != null)
                {
                    // Setting None replaces the borders given to each cell in the designer.
                    currentCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field hides the base member, so only this class's container is
            // disposed here before the base cleanup runs.
            if ((disposing) && (components != null))
            {
                // The container is released only on an explicit dispose, not from a finalizer
                // path.
                components.Dispose();
            }
            // The base cleanup runs in both cases, so the controls the base class owns are
            // released as well.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.missPatchCompact = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_VulnList = new DevExpress.XtraReports.UI.FormattingRule();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03VSDistrLIstDS1 = new Reports.DataBinds.SR03VSDistrListing();
            this.IDS_Vulnerability = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Category = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSubreportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_ListingMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrcVulnDist = new DevExpress.XtraReports.UI.XRChart();
            this.hide_DistrChart = new DevExpress.XtraReports.UI.FormattingRule();
            this.ghGrouping2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPatchNameH = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchName = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProductH = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSeverityH = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUpdateVTypeH = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateVersionType = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellComputersH = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellTimestampH = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ID = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVendorCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LegendPatternClean = new DevExpress.XtraReports.Parameters.Parameter();
            this.gfSorting1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_RI_DistrChartMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_NoValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Last3Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OlderThan1Year = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Computer = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghSorting1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblPatchVal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPatchNameVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.missCompactBorder = new DevExpress.XtraReports.UI.FormattingRule();
            this.cellProductVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSeverityVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUpdateVTypeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellComputersVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTimestampVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_HostName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_OSlong = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateSecurityCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_URL = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Description = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_ComputersList = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_PatchLevel_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Important = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Undefined = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Update = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_UpdateRollups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_FeaturePack = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NonMicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateCategory_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateCategory_NonSecurity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Compact = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingMissingPatches_Compact = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfUpdateType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateLevel = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProduct = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampReal = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateLevelRealDirection = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfIP = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfHostname = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfOS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfSP = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateURL = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVendor = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVersionType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfBulletinID = new DevExpress.XtraReports.UI.CalculatedField();
            this.hideProduct = new DevExpress.XtraReports.UI.FormattingRule();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter();
            this.cfUpdateTitle = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Minor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Major = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghTableHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghNoData = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.IDS_OSFamily = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrLIstDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulnDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPatchVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblComps});
            this.Detail.FormattingRules.Add(this.hide_VulnList);
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tblComps
            // 
            this.tblComps.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblComps.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(8.742014E-05F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblComps.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.tblComps.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow5.FormattingRules.Add(this.missPatchCompact);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfIP")});
            this.xrTableCell11.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell7";
            this.xrTableCell11.Weight = 0.3893853318286643D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfHostname")});
            this.xrTableCell12.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell10";
            this.xrTableCell12.Weight = 0.6533421492858528D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfOS")});
            this.xrTableCell13.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.Text = "xrTableCell8";
            this.xrTableCell13.Weight = 0.8382025032041636D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell14.CanShrink = true;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfSP")});
            this.xrTableCell14.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell9";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell14.Weight = 0.25768405836000136D;
            // 
            // missPatchCompact
            // 
            this.missPatchCompact.Condition = "[Parameters.IDS_RI_ListingMissingPatches_Compact] == [Parameters.IDS_Compact]";
            this.missPatchCompact.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.missPatchCompact.Name = "missPatchCompact";
            // 
            // hide_VulnList
            // 
            this.hide_VulnList.Condition = " Not ([Parameters.IDS_RI_ListingMissingPatches])";
            this.hide_VulnList.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VulnList.Name = "hide_VulnList";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR03VSDistrLIstDS1
            // 
            this.sR03VSDistrLIstDS1.DataSetName = "SR03VSDistrLIstDS";
            this.sR03VSDistrLIstDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // IDS_Vulnerability
            // 
            this.IDS_Vulnerability.Name = "IDS_Vulnerability";
            // 
            // IDS_Category
            // 
            this.IDS_Category.Name = "IDS_Category";
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
            // 
            // xrlSubreportTitle
            // 
            this.xrlSubreportTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSubreportTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSubreportTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSubreportTitle.BorderWidth = 3F;
            this.xrlSubreportTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlSubreportTitle.KeepTogether = true;
            this.xrlSubreportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.xrlSubreportTitle.Name = "xrlSubreportTitle";
            this.xrlSubreportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSubreportTitle.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrlSubreportTitle.StyleName = "txtHeading1";
            this.xrlSubreportTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblSubreportTitle_BeforePrint);
            // 
            // IDS_ListingMissingPatches
            // 
            this.IDS_ListingMissingPatches.Name = "IDS_ListingMissingPatches";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSubreportTitle});
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping1,
            this.xrcVulnDist});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HostName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghGrouping1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ghGrouping1.HeightF = 170F;
            this.ghGrouping1.KeepTogether = true;
            this.ghGrouping1.Level = 3;
            this.ghGrouping1.Name = "ghGrouping1";
            this.ghGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghGrouping1_BeforePrint);
            // 
            // xrlGrouping1
            // 
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xrlGrouping1.StyleName = "txtHeading2";
            this.xrlGrouping1.StylePriority.UseTextAlignment = false;
            this.xrlGrouping1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
            // 
            // xrcVulnDist
            // 
            this.xrcVulnDist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.xrcVulnDist.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcVulnDist.BorderWidth = 0F;
            this.xrcVulnDist.FormattingRules.Add(this.hide_DistrChart);
            this.xrcVulnDist.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcVulnDist.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
            this.xrcVulnDist.Legend.Margins.Left = 10;
            this.xrcVulnDist.Legend.Margins.Right = 10;
            this.xrcVulnDist.Legend.BackColor = System.Drawing.Color.White;
            this.xrcVulnDist.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrcVulnDist.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrcVulnDist.Legend.MaxHorizontalPercentage = 60;
            this.xrcVulnDist.Legend.Name = "Default Legend";
            this.xrcVulnDist.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrcVulnDist.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.00001F);
            this.xrcVulnDist.Name = "xrcVulnDist";
            this.xrcVulnDist.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.xrcVulnDist.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.DataFiltersConjunctionMode = DevExpress.XtraCharts.ConjunctionTypes.Or;
            pieSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            pieSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            pieSeriesLabel1.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pieSeriesLabel1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            pieSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            pieSeriesLabel1.TextColor = System.Drawing.Color.White;
            pieSeriesLabel1.TextPattern = "{VP:P0}";
            series1.Label = pieSeriesLabel1;
            series1.LegendTextPattern = "{A}: {V:N0}";
            series1.Name = "Series 1";
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.TopNOptions.Enabled = true;
            pieSeriesView1.ExplodedDistancePercentage = 1D;
            series1.View = pieSeriesView1;
            pieSeriesLabel2.Border.Color = System.Drawing.Color.Transparent;
            pieSeriesLabel2.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            pieSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel2.TextPattern = "{A:G}: {VP:N2}";
            this.xrcVulnDist.SeriesTemplate.Label = pieSeriesLabel2;
            this.xrcVulnDist.SeriesTemplate.LegendText = "Legenda";
            this.xrcVulnDist.SeriesTemplate.LegendTextPattern = "{A:P2}: {VP:P2}";
            this.xrcVulnDist.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcVulnDist.SeriesTemplate.View = pieSeriesView2;
            this.xrcVulnDist.SizeF = new System.Drawing.SizeF(750F, 112.0833F);
            this.xrcVulnDist.StylePriority.UseBorders = false;
            this.xrcVulnDist.StylePriority.UseBorderWidth = false;
            this.xrcVulnDist.Tag = "4";
            this.xrcVulnDist.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcVulnDist_BeforePrint);
            // 
            // hide_DistrChart
            // 
            this.hide_DistrChart.Condition = " Not ([Parameters.IDS_RI_DistrChartMissingPatches])";
            this.hide_DistrChart.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrChart.Name = "hide_DistrChart";
            // 
            // ghGrouping2
            // 
            this.ghGrouping2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping2});
            this.ghGrouping2.FormattingRules.Add(this.hide_VulnList);
            this.ghGrouping2.FormattingRules.Add(this.noRecord);
            this.ghGrouping2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfVulnLevel", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghGrouping2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ghGrouping2.HeightF = 40F;
            this.ghGrouping2.Level = 2;
            this.ghGrouping2.Name = "ghGrouping2";
            // 
            // xrlGrouping2
            // 
            this.xrlGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrlGrouping2.Name = "xrlGrouping2";
            this.xrlGrouping2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping2.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.xrlGrouping2.StyleName = "txtHeading3";
            this.xrlGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping2_BeforePrint);
            // 
            // headerTable
            // 
            this.headerTable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(8.742014E-05F, 0F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.headerTable.SizeF = new System.Drawing.SizeF(750F, 20F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPatchNameH,
            this.cellProductH,
            this.cellSeverityH,
            this.cellUpdateVTypeH,
            this.cellComputersH,
            this.cellTimestampH});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // cellPatchNameH
            // 
            this.cellPatchNameH.BorderColor = System.Drawing.Color.White;
            this.cellPatchNameH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellPatchNameH.CanShrink = true;
            this.cellPatchNameH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchName, "Text", "")});
            this.cellPatchNameH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPatchNameH.Name = "cellPatchNameH";
            this.cellPatchNameH.StyleName = "tblHeader1";
            this.cellPatchNameH.StylePriority.UseBorderColor = false;
            this.cellPatchNameH.StylePriority.UseBorders = false;
            this.cellPatchNameH.StylePriority.UseTextAlignment = false;
            this.cellPatchNameH.Text = "cellPatchNameH";
            this.cellPatchNameH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellPatchNameH.Weight = 1.1437208043622555D;
            // 
            // IDS_PatchName
            // 
            this.IDS_PatchName.Name = "IDS_PatchName";
            // 
            // cellProductH
            // 
            this.cellProductH.BorderColor = System.Drawing.Color.White;
            this.cellProductH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellProductH.CanShrink = true;
            this.cellProductH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Product, "Text", "")});
            this.cellProductH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellProductH.Name = "cellProductH";
            this.cellProductH.StyleName = "tblHeader1";
            this.cellProductH.StylePriority.UseBorderColor = false;
            this.cellProductH.StylePriority.UseBorders = false;
            this.cellProductH.StylePriority.UseTextAlignment = false;
            this.cellProductH.Text = "cellProductH";
            this.cellProductH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellProductH.Weight = 0.509437564908428D;
            // 
            // cellSeverityH
            // 
            this.cellSeverityH.BorderColor = System.Drawing.Color.White;
            this.cellSeverityH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSeverityH.CanShrink = true;
            this.cellSeverityH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Severity, "Text", "")});
            this.cellSeverityH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellSeverityH.Name = "cellSeverityH";
            this.cellSeverityH.StyleName = "tblHeader1";
            this.cellSeverityH.StylePriority.UseBorderColor = false;
            this.cellSeverityH.StylePriority.UseBorders = false;
            this.cellSeverityH.StylePriority.UseTextAlignment = false;
            this.cellSeverityH.Text = "cellSeverityH";
            this.cellSeverityH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSeverityH.Weight = 0.3545579518204388D;
            // 
            // cellUpdateVTypeH
            // 
            this.cellUpdateVTypeH.BorderColor = System.Drawing.Color.White;
            this.cellUpdateVTypeH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellUpdateVTypeH.CanShrink = true;
            this.cellUpdateVTypeH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateVersionType, "Text", "")});
            this.cellUpdateVTypeH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellUpdateVTypeH.Name = "cellUpdateVTypeH";
            this.cellUpdateVTypeH.StyleName = "tblHeader1";
            this.cellUpdateVTypeH.StylePriority.UseBorderColor = false;
            this.cellUpdateVTypeH.StylePriority.UseBorders = false;
            this.cellUpdateVTypeH.StylePriority.UseTextAlignment = false;
            this.cellUpdateVTypeH.Text = "cellUpdateVTypeH";
            this.cellUpdateVTypeH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellUpdateVTypeH.Weight = 0.44675215326592543D;
            // 
            // IDS_UpdateVersionType
            // 
            this.IDS_UpdateVersionType.Name = "IDS_UpdateVersionType";
            // 
            // cellComputersH
            // 
            this.cellComputersH.BorderColor = System.Drawing.Color.White;
            this.cellComputersH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellComputersH.CanShrink = true;
            this.cellComputersH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Computers, "Text", "")});
            this.cellComputersH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellComputersH.Name = "cellComputersH";
            this.cellComputersH.StyleName = "tblHeader1";
            this.cellComputersH.StylePriority.UseBorderColor = false;
            this.cellComputersH.StylePriority.UseBorders = false;
            this.cellComputersH.StylePriority.UseTextAlignment = false;
            this.cellComputersH.Text = "cellComputersH";
            this.cellComputersH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellComputersH.Weight = 0.34317175855306786D;
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            // 
            // cellTimestampH
            // 
            this.cellTimestampH.BorderColor = System.Drawing.Color.Black;
            this.cellTimestampH.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellTimestampH.CanShrink = true;
            this.cellTimestampH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Timestamp, "Text", "")});
            this.cellTimestampH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellTimestampH.Name = "cellTimestampH";
            this.cellTimestampH.StyleName = "tblHeader1";
            this.cellTimestampH.StylePriority.UseBorderColor = false;
            this.cellTimestampH.StylePriority.UseBorders = false;
            this.cellTimestampH.StylePriority.UseTextAlignment = false;
            this.cellTimestampH.Text = "cellTimestampH";
            this.cellTimestampH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTimestampH.Weight = 0.2963497742601825D;
            // 
            // IDS_ID
            // 
            this.IDS_ID.Name = "IDS_ID";
            // 
            // IDS_UpdateVendorCategory
            // 
            this.IDS_UpdateVendorCategory.Name = "IDS_UpdateVendorCategory";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            // 
            // IDS_LegendPatternClean
            // 
            this.IDS_LegendPatternClean.Name = "IDS_LegendPatternClean";
            // 
            // gfSorting1
            // 
            this.gfSorting1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            this.gfSorting1.FormattingRules.Add(this.noRecord);
            this.gfSorting1.FormattingRules.Add(this.missPatchCompact);
            this.gfSorting1.FormattingRules.Add(this.hide_VulnList);
            this.gfSorting1.HeightF = 2.791659F;
            this.gfSorting1.Name = "gfSorting1";
            // 
            // xrPanel3
            // 
            this.xrPanel3.BorderColor = System.Drawing.Color.Gray;
            this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(750F, 2F);
            this.xrPanel3.StylePriority.UseBorderColor = false;
            this.xrPanel3.StylePriority.UseBorders = false;
            // 
            // IDS_RI_DistrChartMissingPatches
            // 
            this.IDS_RI_DistrChartMissingPatches.Name = "IDS_RI_DistrChartMissingPatches";
            this.IDS_RI_DistrChartMissingPatches.Type = typeof(bool);
            this.IDS_RI_DistrChartMissingPatches.ValueInfo = "True";
            // 
            // IDS_RI_ListingMissingPatches
            // 
            this.IDS_RI_ListingMissingPatches.Name = "IDS_RI_ListingMissingPatches";
            this.IDS_RI_ListingMissingPatches.Type = typeof(bool);
            this.IDS_RI_ListingMissingPatches.ValueInfo = "False";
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
            // PAR_NoValue
            // 
            this.PAR_NoValue.Name = "PAR_NoValue";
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
            // IDS_Computer
            // 
            this.IDS_Computer.Name = "IDS_Computer";
            // 
            // ghSorting1
            // 
            this.ghSorting1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblPatchVal,
            this.tblDetails});
            this.ghSorting1.FormattingRules.Add(this.noRecord);
            this.ghSorting1.FormattingRules.Add(this.hide_VulnList);
            this.ghSorting1.HeightF = 50F;
            this.ghSorting1.Name = "ghSorting1";
            this.ghSorting1.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ghSorting1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghSorting1_BeforePrint);
            // 
            // tblPatchVal
            // 
            this.tblPatchVal.BorderColor = System.Drawing.Color.Gray;
            this.tblPatchVal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblPatchVal.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 4.999987F);
            this.tblPatchVal.Name = "tblPatchVal";
            this.tblPatchVal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tblPatchVal.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.tblPatchVal.StyleName = "txtNormal1";
            this.tblPatchVal.StylePriority.UseBorderColor = false;
            this.tblPatchVal.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPatchNameVal,
            this.cellProductVal,
            this.cellSeverityVal,
            this.cellUpdateVTypeVal,
            this.cellComputersVal,
            this.cellTimestampVal});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // cellPatchNameVal
            // 
            this.cellPatchNameVal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellPatchNameVal.CanShrink = true;
            this.cellPatchNameVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateTitle")});
            this.cellPatchNameVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPatchNameVal.FormattingRules.Add(this.missCompactBorder);
            this.cellPatchNameVal.Name = "cellPatchNameVal";
            this.cellPatchNameVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellPatchNameVal.StyleName = "txtNormal1";
            this.cellPatchNameVal.StylePriority.UseBorders = false;
            this.cellPatchNameVal.StylePriority.UsePadding = false;
            this.cellPatchNameVal.Text = "cellPatchNameVal";
            this.cellPatchNameVal.Weight = 1.1289999832807989D;
            this.cellPatchNameVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // missCompactBorder
            // 
            this.missCompactBorder.Condition = "[Parameters.IDS_RI_ListingMissingPatches_Compact] == [Parameters.IDS_Compact]";
            this.missCompactBorder.Formatting.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.missCompactBorder.Name = "missCompactBorder";
            // 
            // cellProductVal
            // 
            this.cellProductVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellProductVal.CanShrink = true;
            this.cellProductVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfProduct")});
            this.cellProductVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellProductVal.FormattingRules.Add(this.missCompactBorder);
            this.cellProductVal.Name = "cellProductVal";
            this.cellProductVal.StyleName = "txtNormal1";
            this.cellProductVal.StylePriority.UseBorders = false;
            this.cellProductVal.StylePriority.UseTextAlignment = false;
            this.cellProductVal.Text = "cellProductVal";
            this.cellProductVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellProductVal.Weight = 0.502880232255556D;
            this.cellProductVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellSeverityVal
            // 
            this.cellSeverityVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellSeverityVal.CanShrink = true;
            this.cellSeverityVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateLevel")});
            this.cellSeverityVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellSeverityVal.FormattingRules.Add(this.missCompactBorder);
            this.cellSeverityVal.Name = "cellSeverityVal";
            this.cellSeverityVal.StyleName = "txtNormal1";
            this.cellSeverityVal.StylePriority.UseBorders = false;
            this.cellSeverityVal.StylePriority.UseTextAlignment = false;
            this.cellSeverityVal.Text = "cellSeverityVal";
            this.cellSeverityVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSeverityVal.Weight = 0.34999463313473078D;
            this.cellSeverityVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellUpdateVTypeVal
            // 
            this.cellUpdateVTypeVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellUpdateVTypeVal.CanShrink = true;
            this.cellUpdateVTypeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVersionType")});
            this.cellUpdateVTypeVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellUpdateVTypeVal.FormattingRules.Add(this.missCompactBorder);
            this.cellUpdateVTypeVal.Name = "cellUpdateVTypeVal";
            this.cellUpdateVTypeVal.StyleName = "txtNormal1";
            this.cellUpdateVTypeVal.StylePriority.UseBorders = false;
            this.cellUpdateVTypeVal.StylePriority.UseTextAlignment = false;
            this.cellUpdateVTypeVal.Text = "cellUpdateVTypeVal";
            this.cellUpdateVTypeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellUpdateVTypeVal.Weight = 0.44729181799558126D;
            this.cellUpdateVTypeVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellComputersVal
            // 
            this.cellComputersVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellComputersVal.CanShrink = true;
            this.cellComputersVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellComputersVal.FormattingRules.Add(this.missCompactBorder);
            this.cellComputersVal.Name = "cellComputersVal";
            this.cellComputersVal.StyleName = "txtNormal1";
            this.cellComputersVal.StylePriority.UseBorders = false;
            this.cellComputersVal.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellComputersVal.Summary = xrSummary1;
            this.cellComputersVal.Text = "cellComputersVal";
            this.cellComputersVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellComputersVal.Weight = 0.33246491687132584D;
            this.cellComputersVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellTimestampVal
            // 
            this.cellTimestampVal.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellTimestampVal.CanShrink = true;
            this.cellTimestampVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTimestampReal")});
            this.cellTimestampVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellTimestampVal.FormattingRules.Add(this.missCompactBorder);
            this.cellTimestampVal.Name = "cellTimestampVal";
            this.cellTimestampVal.StyleName = "txtNormal1";
            this.cellTimestampVal.StylePriority.UseBorders = false;
            this.cellTimestampVal.StylePriority.UseTextAlignment = false;
            this.cellTimestampVal.Text = "cellTimestampVal";
            this.cellTimestampVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTimestampVal.Weight = 0.29253508312867416D;
            this.cellTimestampVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // tblDetails
            // 
            this.tblDetails.BorderColor = System.Drawing.Color.Gray;
            this.tblDetails.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 29.99999F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetails.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetails.StylePriority.UseBorderColor = false;
            this.tblDetails.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow2.FormattingRules.Add(this.missPatchCompact);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 3D;
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell10,
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow4.FormattingRules.Add(this.missPatchCompact);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.8D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell7.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell7.StyleName = "tblHeader1";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.39641586656224215D;
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell10.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_HostName, "Text", "")});
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "tblHeader1";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.6651385433548795D;
            // 
            // IDS_HostName
            // 
            this.IDS_HostName.Name = "IDS_HostName";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell8.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_OSlong, "Text", "")});
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "tblHeader1";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.8533366148021009D;
            // 
            // IDS_OSlong
            // 
            this.IDS_OSlong.Name = "IDS_OSlong";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell9.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SP, "Text", "")});
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "tblHeader1";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.2623366721181671D;
            // 
            // IDS_SP
            // 
            this.IDS_SP.Name = "IDS_SP";
            // 
            // IDS_UpdateType
            // 
            this.IDS_UpdateType.Name = "IDS_UpdateType";
            // 
            // IDS_UpdateSecurityCategory
            // 
            this.IDS_UpdateSecurityCategory.Name = "IDS_UpdateSecurityCategory";
            // 
            // IDS_URL
            // 
            this.IDS_URL.Name = "IDS_URL";
            // 
            // IDS_Description
            // 
            this.IDS_Description.Name = "IDS_Description";
            // 
            // IDS_ComputersList
            // 
            this.IDS_ComputersList.Name = "IDS_ComputersList";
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
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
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
            // IDS_PatchLevel_Critical
            // 
            this.IDS_PatchLevel_Critical.Name = "IDS_PatchLevel_Critical";
            // 
            // IDS_UpdateType_Security
            // 
            this.IDS_UpdateType_Security.Name = "IDS_UpdateType_Security";
            // 
            // IDS_PatchLevel_Important
            // 
            this.IDS_PatchLevel_Important.Name = "IDS_PatchLevel_Important";
            // 
            // IDS_PatchLevel_Moderate
            // 
            this.IDS_PatchLevel_Moderate.Name = "IDS_PatchLevel_Moderate";
            // 
            // IDS_PatchLevel_Low
            // 
            this.IDS_PatchLevel_Low.Name = "IDS_PatchLevel_Low";
            // 
            // IDS_PatchLevel_Undefined
            // 
            this.IDS_PatchLevel_Undefined.Name = "IDS_PatchLevel_Undefined";
            // 
            // IDS_UpdateType_Critical
            // 
            this.IDS_UpdateType_Critical.Name = "IDS_UpdateType_Critical";
            // 
            // IDS_UpdateType_Update
            // 
            this.IDS_UpdateType_Update.Name = "IDS_UpdateType_Update";
            // 
            // IDS_UpdateType_UpdateRollups
            // 
            this.IDS_UpdateType_UpdateRollups.Name = "IDS_UpdateType_UpdateRollups";
            // 
            // IDS_UpdateType_SP
            // 
            this.IDS_UpdateType_SP.Name = "IDS_UpdateType_SP";
            // 
            // IDS_UpdateType_FeaturePack
            // 
            this.IDS_UpdateType_FeaturePack.Name = "IDS_UpdateType_FeaturePack";
            // 
            // IDS_MicrosoftUpdate
            // 
            this.IDS_MicrosoftUpdate.Name = "IDS_MicrosoftUpdate";
            // 
            // IDS_NonMicrosoftUpdate
            // 
            this.IDS_NonMicrosoftUpdate.Name = "IDS_NonMicrosoftUpdate";
            // 
            // IDS_UpdateCategory_Security
            // 
            this.IDS_UpdateCategory_Security.Name = "IDS_UpdateCategory_Security";
            // 
            // IDS_UpdateCategory_NonSecurity
            // 
            this.IDS_UpdateCategory_NonSecurity.Name = "IDS_UpdateCategory_NonSecurity";
            // 
            // IDS_Compact
            // 
            this.IDS_Compact.Name = "IDS_Compact";
            // 
            // IDS_RI_ListingMissingPatches_Compact
            // 
            this.IDS_RI_ListingMissingPatches_Compact.Name = "IDS_RI_ListingMissingPatches_Compact";
            // 
            // cfUpdateType
            // 
            this.cfUpdateType.DataMember = "DataTable1";
            this.cfUpdateType.Name = "cfUpdateType";
            this.cfUpdateType.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateType_GetValue);
            // 
            // cfUpdateLevel
            // 
            this.cfUpdateLevel.DataMember = "DataTable1";
            this.cfUpdateLevel.Name = "cfUpdateLevel";
            this.cfUpdateLevel.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateLevel_GetValue);
            // 
            // cfProduct
            // 
            this.cfProduct.DataMember = "DataTable1";
            this.cfProduct.Name = "cfProduct";
            this.cfProduct.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfProduct_GetValue);
            // 
            // cfTimestamp
            // 
            this.cfTimestamp.DataMember = "DataTable1";
            this.cfTimestamp.Name = "cfTimestamp";
            this.cfTimestamp.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfTimestamp_GetValue);
            // 
            // cfTimestampReal
            // 
            this.cfTimestampReal.DataMember = "DataTable1";
            this.cfTimestampReal.Name = "cfTimestampReal";
            this.cfTimestampReal.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfTimestampReal_GetValue);
            // 
            // cfUpdateLevelRealDirection
            // 
            this.cfUpdateLevelRealDirection.DataMember = "DataTable1";
            this.cfUpdateLevelRealDirection.Name = "cfUpdateLevelRealDirection";
            this.cfUpdateLevelRealDirection.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateLevelRealDirection_GetValue);
            // 
            // cfIP
            // 
            this.cfIP.DataMember = "DataTable1";
            this.cfIP.Name = "cfIP";
            this.cfIP.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfIP_GetValue);
            // 
            // cfHostname
            // 
            this.cfHostname.DataMember = "DataTable1";
            this.cfHostname.Name = "cfHostname";
            this.cfHostname.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfHostname_GetValue);
            // 
            // cfOS
            // 
            this.cfOS.DataMember = "DataTable1";
            this.cfOS.Name = "cfOS";
            this.cfOS.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfOS_GetValue);
            // 
            // cfSP
            // 
            this.cfSP.DataMember = "DataTable1";
            this.cfSP.Name = "cfSP";
            this.cfSP.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfSP_GetValue);
            // 
            // cfUpdateURL
            // 
            this.cfUpdateURL.DataMember = "DataTable1";
            this.cfUpdateURL.Name = "cfUpdateURL";
            this.cfUpdateURL.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateURL_GetValue);
            // 
            // cfUpdateCategory
            // 
            this.cfUpdateCategory.DataMember = "DataTable1";
            this.cfUpdateCategory.Name = "cfUpdateCategory";
            this.cfUpdateCategory.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateCategory_GetValue);
            // 
            // cfUpdateVendor
            // 
            this.cfUpdateVendor.DataMember = "DataTable1";
            this.cfUpdateVendor.Name = "cfUpdateVendor";
            this.cfUpdateVendor.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateVendor_GetValue);
            // 
            // cfUpdateVersionType
            // 
            this.cfUpdateVersionType.DataMember = "DataTable1";
            this.cfUpdateVersionType.Name = "cfUpdateVersionType";
            this.cfUpdateVersionType.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfUpdateVersionType_GetValue);
            // 
            // cfBulletinID
            // 
            this.cfBulletinID.DataMember = "DataTable1";
            this.cfBulletinID.Expression = "Iif(IsNullOrEmpty([CF_BulletinID]),[Parameters.IDS_NA]  ,[CF_BulletinID] )";
            this.cfBulletinID.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            this.cfBulletinID.Name = "cfBulletinID";
            // 
            // hideProduct
            // 
            this.hideProduct.Condition = "[VulnDetail3] =\'\'";
            this.hideProduct.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hideProduct.Name = "hideProduct";
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // cfUpdateTitle
            // 
            this.cfUpdateTitle.DataMember = "DataTable1";
            this.cfUpdateTitle.Expression = "Iif(IsNullOrEmpty([CF_BulletinID])  Or ([CF_BulletinID]  ==  \'Not Available\'), [" +
    "CF_UpdateName] , [CF_BulletinID] + \': \' + [CF_UpdateName])";
            this.cfUpdateTitle.Name = "cfUpdateTitle";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            // 
            // IDS_UpdateVersionType_Minor
            // 
            this.IDS_UpdateVersionType_Minor.Name = "IDS_UpdateVersionType_Minor";
            // 
            // IDS_UpdateVersionType_Major
            // 
            this.IDS_UpdateVersionType_Major.Name = "IDS_UpdateVersionType_Major";
            // 
            // ghTableHeader
            // 
            this.ghTableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTable});
            this.ghTableHeader.FormattingRules.Add(this.noRecord);
            this.ghTableHeader.FormattingRules.Add(this.hide_VulnList);
            this.ghTableHeader.HeightF = 20F;
            this.ghTableHeader.Level = 1;
            this.ghTableHeader.Name = "ghTableHeader";
            // 
            // ghNoData
            // 
            this.ghNoData.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData});
            this.ghNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.ghNoData.HeightF = 25F;
            this.ghNoData.Level = 4;
            this.ghNoData.Name = "ghNoData";
            // 
            // IDS_OSFamily
            // 
            this.IDS_OSFamily.Description = "osf";
            this.IDS_OSFamily.Name = "IDS_OSFamily";
            // 
            // SR04_PSListingMissingPatches
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ghGrouping2,
            this.ghGrouping1,
            this.ReportHeader,
            this.gfSorting1,
            this.ghSorting1,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ghTableHeader,
            this.ghNoData});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfUpdateType,
            this.cfUpdateLevel,
            this.cfProduct,
            this.cfTimestamp,
            this.cfTimestampReal,
            this.cfUpdateLevelRealDirection,
            this.cfIP,
            this.cfHostname,
            this.cfOS,
            this.cfSP,
            this.cfUpdateURL,
            this.cfUpdateCategory,
            this.cfUpdateVendor,
            this.cfUpdateVersionType,
            this.cfBulletinID,
            this.cfUpdateTitle});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hideProduct,
            this.hide_DistrChart,
            this.hide_VulnList,
            this.noRecord,
            this.atLeastOneRecord,
            this.missPatchCompact,
            this.missCompactBorder});
            this.Margins = new System.Drawing.Printing.Margins(50, 46, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_ListingMissingPatches,
            this.IDS_NA,
            this.IDS_Vulnerability,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_Severity,
            this.IDS_LegendPatternClean,
            this.IDS_RI_DistrChartMissingPatches,
            this.IDS_RI_ListingMissingPatches,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField2,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2Direction,
            this.IDS_Category,
            this.PAR_NoValue,
            this.IDS_Last3Months,
            this.IDS_LastYear,
            this.IDS_OlderThan1Year,
            this.IDS_Computer,
            this.IDS_Computers,
            this.IDS_NoData,
            this.IDS_ComputersList,
            this.IDS_IP,
            this.IDS_HostName,
            this.IDS_OSlong,
            this.IDS_SP,
            this.IDS_Description,
            this.IDS_URL,
            this.IDS_PatchLevel_Critical,
            this.IDS_UpdateType_Security,
            this.IDS_PatchLevel_Important,
            this.IDS_PatchLevel_Moderate,
            this.IDS_PatchLevel_Low,
            this.IDS_PatchLevel_Undefined,
            this.IDS_UpdateType_Critical,
            this.IDS_UpdateType_Update,
            this.IDS_UpdateType_UpdateRollups,
            this.IDS_UpdateType_SP,
            this.IDS_UpdateType_FeaturePack,
            this.IDS_MicrosoftUpdate,
            this.IDS_NonMicrosoftUpdate,
            this.IDS_UpdateCategory_Security,
            this.IDS_UpdateCategory_NonSecurity,
            this.IDS_UpdateType,
            this.IDS_UpdateSecurityCategory,
            this.IDS_UpdateVendorCategory,
            this.IDS_UpdateVersionType,
            this.IDS_ID,
            this.IDS_PatchName,
            this.IDS_Compact,
            this.IDS_RI_ListingMissingPatches_Compact,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_UpdateVersionType_Minor,
            this.IDS_UpdateVersionType_Major,
            this.IDS_OSFamily});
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
            this.txtSearchNormal1,
            this.txtBold2,
            this.txtBold3});
            this.Version = "17.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR03_VSDistrListing_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrLIstDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulnDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPatchVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
