/*
 * Builds a subreport that lists installed updates under two group levels chosen by parameters, and
 * can put a pie chart of severity counts on top of each first-level group. The report BeforePrint
 * runs first. It merges rows of the same update that carry detail lines, resolves the grouping and
 * sorting column names from the parameters, replaces the designed group fields, sets the title and
 * adjusts the detail layout. Group-header and label handlers then fill labels and document-map
 * bookmarks for each group, and the chart handler recounts severities over the whole table for
 * every group. Calculated-field handlers turn raw DataTable1 columns into display text through
 * GSUtils, and m_computersList is shared between the ghSorting1 and Detail handlers. Choosing
 * CF_CompName as the first grouping switches to a per-computer layout.
 */
namespace PSSubreports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using HubBetweenProducts;
    using Logging;
    using Reports;
    using Subreports;

    /// <summary>
    /// This subreport shows a chart for the vulnerability distribution and a summary list per hosts (group by Installed Patches)
    /// </summary>
    /// <seealso cref="Subreports.DiagramSubReport" />
    public class SR07_PSListingInstalledPatches : DiagramSubReport
    {
        /// <summary>
        /// Shared by all instances of this subreport; every handler below logs through it instead
        /// of letting an exception stop the report.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The "standard" grouping fields drive GroupFields sorting and grouping. The "friendly"
        /// ones supply the text shown in the group header labels. All of them are filled by
        /// GetGroupingFields on each report BeforePrint.
        /// </summary>
        private string m_grouping1StandardField;
        /// <summary>
        /// Friendly name of grouping 1, read by xrlGrouping1_BeforePrint for the header text; its
        /// standard partner becomes the ghGrouping1 group field.
        /// </summary>
        private string m_grouping1FriendlyField;
        /// <summary>
        /// The second grouping pair mirrors the first: the standard name is set as the ghGrouping2
        /// group field and the friendly name feeds xrlGrouping2.
        /// </summary>
        private string m_grouping2StandardField;
        private string m_grouping2FriendlyField;
        /// <summary>
        /// Resolved with the friendly flag set to true, unlike the two standard grouping fields. It
        /// is used as the sort key in ConfigureDetailFields.
        /// </summary>
        private string m_sortingField;
        /// <summary>
        /// Starts empty so that the first name appended in Detail_BeforePrint gets no leading
        /// separator.
        /// </summary>
        private string m_computersList = string.Empty;

        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null, and
        /// InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Its value is used as the composite format string for the subreport title, with the text
        /// from GSUtils.GetGroupingText for grouping 1 passed as argument 0.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_ListingInstalledPatches;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlSubreportTitle;
        /// <summary>
        /// Typed DataSet instance created in InitializeComponent; the handlers in this class read
        /// this.DataSource instead of this field.
        /// </summary>
        private Reports.DataBinds.SR03VSDistrListing sR03VSDistrLIstDS1;
        private Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Level 3 header holding the grouping label and the chart. Its designed HostName group
        /// field is replaced in the report BeforePrint, and GroupUnion WithFirstDetail keeps it
        /// with its first detail.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        /// <summary>
        /// Level 2 header for the second grouping. Its designed cfVulnLevel field is replaced at
        /// run time like ghGrouping1's, and hide_VulnList or noRecord can hide it.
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
        /// Pie chart placed at 35 inside ghGrouping1 with a designed height of 135; its palette and
        /// points are set in xrcVulnDist_BeforePrint for every first-level group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrcVulnDist;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LegendPatternClean;
        /// <summary>
        /// Footer of about two units under each sort group, holding a 750-wide panel with only a
        /// top border; it is hidden when there are no rows, in compact mode, or when the listing is
        /// off.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrChartInstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingInstalledPatches;
        /// <summary>
        /// Hides Detail, ghGrouping2, ghSorting1, gfSorting1 and ghTableHeader when
        /// IDS_RI_ListingInstalledPatches is false; ghGrouping1 and the chart do not use it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule hide_VulnList;
        /// <summary>
        /// Attached only to the chart. It hides the chart when IDS_RI_DistrChartInstalledPatches is
        /// false, the same test ghGrouping1_BeforePrint makes in code.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrChart;
        /// <summary>
        /// Hides a band when the data source has zero rows; attached to Detail and to every group
        /// header and footer except ghNoData.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Column name of the first grouping. Besides feeding GSUtils, its text is compared with
        /// CF_CompName to choose the per-computer layout and with CF_UpdateVersionType for the
        /// Major/Minor label text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        /// <summary>
        /// Declared as bool with default False. ConfigureDetailFields compares its text with
        /// bool.TrueString, ignoring case, so True gives ascending order.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        /// <summary>
        /// Bool parameters defaulting to False. The report BeforePrint casts their values to bool,
        /// so a value of another type throws and is logged, and the band just cleared is left with
        /// no group fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        /// <summary>
        /// Every calculated field uses data member DataTable1. Most get their values from the
        /// GetValue handlers below, while cfBulletinIDInstalled and cfUpdateTitle use expressions.
        /// </summary>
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
        /// Innermost group header printing one value row per sort group; ConfigureDetailFields
        /// gives it the sorting column and then CF_UpdateName as group fields.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting1;
        /// <summary>
        /// Holds tblHeader, the caption row for computer details. It sits below tblInstalledVal in
        /// ghSorting1 and is hidden in the per-computer layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        /// <summary>
        /// Shows IDS_NoData. atLeastOneRecord hides it whenever the source has rows, the inverse of
        /// noRecord.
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
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateLevelRealDirection;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// Detail-band table printing the IP, host name, OS and service pack of each row through
        /// cfIP, cfHostname, cfOS and cfSP; it is hidden in compact mode and in the per-computer
        /// layout.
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
        private DevExpress.XtraReports.UI.XRTable xTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchNameH;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityH;
        /// <summary>
        /// Disposed together with cellComputersVal in the per-computer layout, after its width has
        /// been added to the patch name column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellComputersH;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampH;
        private DevExpress.XtraReports.UI.XRTableCell cellProductH;
        private DevExpress.XtraReports.UI.XRTableCell cellUpdateVTypeH;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Compact;
        /// <summary>
        /// Compared with IDS_Compact by installedCompact and installedCompactBorder to switch the
        /// compact layout on.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingInstalledPatches_Compact;
        /// <summary>
        /// Value row table with the same six column weights as xTableHeader, so its columns line up
        /// under the captions; it is moved into Detail in the per-computer layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblInstalledVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchNameVal;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityVal;
        /// <summary>
        /// Shows a Count summary running per group instead of a bound column, which gives the
        /// number of rows in the current ghSorting1 group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellComputersVal;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestamVal;
        private DevExpress.XtraReports.UI.XRTableCell cellProductVal;
        private DevExpress.XtraReports.UI.XRTableCell cellUpdateVTypeVal;
        /// <summary>
        /// Hides a control when the two compact parameters hold equal values; the test compares
        /// their values, not their names.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule installedCompact;
        /// <summary>
        /// Same condition as installedCompact, but it removes borders instead of hiding; used by
        /// the value cells, tblComps and the footer panel.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule installedCompactBorder;
        /// <summary>
        /// Expression that falls back to the IDS_NA text when CF_BulletinID is null or empty.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfBulletinIDInstalled;
        /// <summary>
        /// Expression bound to the patch name cell. It gives the update name alone when the
        /// bulletin ID is empty or the literal Not Available, otherwise "ID: name"; for example, ID
        /// MS1 and name Foo give "MS1: Foo".
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Minor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Major;
        /// <summary>
        /// Outermost header, level 4, holding the no-data label; it shows only when the data source
        /// has no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghNoData;
        /// <summary>
        /// Level 1 header holding the column caption table xTableHeader; hidden with the listing or
        /// when there are no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTableHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSFamily;

        /// <summary>     
        /// Initializes a new instance of the <see cref="SR07_PSListingInstalledPatches"/> class.
        /// </summary>
        public SR07_PSListingInstalledPatches()
        {
            // Creates and wires every band, parameter, rule and handler; none of the handlers
            // below can run before this has finished.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the grouping fields.
        /// </summary>
        private void GetGroupingFields()
        {
            // Each grouping is resolved twice from the same parameters: once as the display column
            // and once as the column used for ordering. Changing the parameters between these
            // calls would desynchronise label and grouping.
            this.m_grouping1FriendlyField = GSUtils.UpdatesCFName(this.Parameters, GSUtils.GroupingType.Grouping1, true);
            // The false flag yields the standard column name used for grouping, where the true
            // flag above yields the friendly one.
            this.m_grouping1StandardField = GSUtils.UpdatesCFName(this.Parameters, GSUtils.GroupingType.Grouping1, false);
            this.m_grouping2FriendlyField = GSUtils.UpdatesCFName(this.Parameters, GSUtils.GroupingType.Grouping2, true);
            this.m_grouping2StandardField = GSUtils.UpdatesCFName(this.Parameters, GSUtils.GroupingType.Grouping2, false);
            this.m_sortingField = GSUtils.UpdatesCFName(this.Parameters, GSUtils.GroupingType.Sorting, true);
        }

        /// <summary>
        /// Handles the BeforePrint event of the xrlGrouping2 control.
        /// It print the sgecond grouping value name on the second grouping header and,
        /// if is the case, it applies the right correction for Update Version
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void xrlGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            // If GetCurrentColumnValue returns null, ToString throws before Text is assigned; the
            // catch logs it and the label keeps the text of the previous group.
            try
            {
                // The label shows the friendly column while ghGrouping2 groups on the standard
                // column. Both must describe the same grouping, or labels will not match the group
                // boundaries.
                this.xrlGrouping2.Text = this.GetCurrentColumnValue(this.m_grouping2FriendlyField).ToString();

                // For the update version type grouping, the friendly value is a localized Yes/No.
                // Yes is shown as Major and No as Minor. Any other text is left unchanged.
                if (this.PARGS_GroupingField2.Value.ToString() == "CF_UpdateVersionType")
                {
                    // Exact, case-sensitive string equality against the localized parameter
                    // values. For example, with IDS_No set to "No", a label "No" becomes the Minor
                    // text while "no" stays as it is.
                    if (this.xrlGrouping2.Text == this.IDS_No.Value.ToString())
                    {
                        this.xrlGrouping2.Text = this.IDS_UpdateVersionType_Minor.Value.ToString();
                    }
                    else if (this.xrlGrouping2.Text == this.IDS_Yes.Value.ToString())
                    {
                        this.xrlGrouping2.Text = this.IDS_UpdateVersionType_Major.Value.ToString();
                    }
                }

                // Parenting this bookmark under the first grouping label nests it in the document
                // map: title, then first group, then second group.
                this.xrlGrouping2.BookmarkParent = this.xrlGrouping1;
                // The bookmark takes the final text, so the document map shows Major or Minor
                // rather than Yes or No.
                this.xrlGrouping2.Bookmark = this.xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the BeforePrint event of the ghGrouping1 control.
        /// Shows the distribution chart when the related parameter is true,
        /// otherwise hides it and shrinks the header to the grouping label.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void ghGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                bool showDistribution;
                // A value that fails to parse leaves showDistribution false, so the chart is
                // hidden unless the parameter reads as a boolean true.
                bool.TryParse(this.IDS_RI_DistrChartInstalledPatches.Value.ToString(), out showDistribution);

                // The hide_DistrChart rule on the chart tests the same parameter through an
                // expression; this code also sets the heights.
                if (showDistribution)
                {
                    // The chart height is restored to 135 each time, because a previous group may
                    // have shrunk it to 1 while the chart was hidden.
                    this.xrcVulnDist.Visible = true;
                    this.xrcVulnDist.HeightF = 135;
                }
                else
                {
                    // The chart is collapsed to one unit before hiding. The header is then cut to
                    // the label height, so hidden charts leave no gap where the designed height
                    // (chart at 35 plus 135) would have been.
                    this.xrcVulnDist.HeightF = 1;
                    this.xrcVulnDist.Visible = false;
                    // ghGrouping1.HeightF is assigned only here after initialization, so the
                    // reduced height stays in place for later groups of this report instance.
                    this.ghGrouping1.HeightF = this.xrlGrouping1.HeightF;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// It print the first grouping value name on the first grouping header and,
        /// if is the case, it applies the right correction for Update Version
        /// Handles the BeforePrint event of the xrlGrouping1 control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void xrlGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The label uses the friendly column and ghGrouping1 groups on the standard one.
                // The Yes/No replacement below mirrors xrlGrouping2_BeforePrint and must stay
                // consistent with it.
                this.xrlGrouping1.Text = this.GetCurrentColumnValue(this.m_grouping1FriendlyField).ToString();

                // Same text check as in xrlGrouping2_BeforePrint, but on the first grouping
                // parameter.
                if (this.PARGS_GroupingField1.Value.ToString() == "CF_UpdateVersionType")
                {
                    if (this.xrlGrouping1.Text == this.IDS_No.Value.ToString())
                    {
                        this.xrlGrouping1.Text = this.IDS_UpdateVersionType_Minor.Value.ToString();
                    }
                    else if (this.xrlGrouping1.Text == this.IDS_Yes.Value.ToString())
                    {
                        this.xrlGrouping1.Text = this.IDS_UpdateVersionType_Major.Value.ToString();
                    }
                }

                // The first grouping label becomes a child of the subreport title in the document
                // map. The second grouping labels hang under it.
                this.xrlGrouping1.Bookmark = this.xrlGrouping1.Text;
                this.xrlGrouping1.BookmarkParent = this.xrlSubreportTitle;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the BeforePrint event of the xrlSubreportTitle control.
        /// Set the bookmark
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void xrlSubreportTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            // The title's bookmark is the root of the document-map tree built by the grouping
            // labels. It uses the title text set in the report BeforePrint.
            this.xrlSubreportTitle.Bookmark = this.xrlSubreportTitle.Text;
        }

        /// <summary>
        /// Handles the BeforePrint event of the xrcVulnDist control.
        /// Fills the xrcVulnDist diagram with the severity distribution of the current group
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void xrcVulnDist_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The palette order matches the order in which points are added below. Critical,
                // important, moderate, low and undefined take the first five colours in that
                // order.
                this.ApplyPalette(this.xrcVulnDist, new[] { ColorConstants.COLOR_REDPURE, ColorConstants.COLOR_RED, ColorConstants.COLOR_ORANGE, ColorConstants.COLOR_GREEN, ColorConstants.COLOR_GRAY, ColorConstants.COLOR_BROWN, ColorConstants.COLOR_OLIVE, ColorConstants.COLOR_BLUE, ColorConstants.COLOR_SILVER });
                // Here the raw parameter values are used as column names, not the friendly or
                // standard names resolved by GetGroupingFields. The rows are read straight from
                // the DataTable.
                var group1Field = this.PARGS_GroupingField1.Value.ToString();
                // This is the current group's value of that column. Each row's value is compared
                // with it as text below.
                var currentGroup1Value = this.GetCurrentColumnValue(group1Field).ToString();

                // Any DataSource that is not a DataSet yields null here, and the chart keeps its
                // existing points.
                var dataSet = this.DataSource as DataSet;
                // With no DataSet, or an empty table, the method returns before the series is
                // touched.
                if (dataSet == null)
                {
                    return;
                }

                // The table is looked up by the DataMember name. DataTableCollection returns null
                // for an unknown name, so Rows then throws and the catch logs it.
                var datasetTable = dataSet.Tables[this.DataMember];
                if (datasetTable.Rows.Count <= 0)
                {
                    return;
                }

                // Points are rebuilt for every group header. Sorting is switched off so the slices
                // keep the insertion order and therefore their palette colours; the designer
                // default sorts descending by value.
                this.xrcVulnDist.Series[0].Points.Clear();
                this.xrcVulnDist.Series[0].SeriesPointsSorting = SortingMode.None;
                this.xrcVulnDist.Series[0].SeriesPointsSortingKey = SeriesPointKey.Value_1;
                // Reached only when data is present; on the early returns the chart's visibility
                // stays as earlier code set it.
                this.xrcVulnDist.Visible = true;

                // The counters start at zero on every call, so each group's pie reflects only its
                // own rows.
                int criticalCount = 0;
                int importantCount = 0;
                int moderateCount = 0;
                int lowCount = 0;
                int undefinedCount = 0;
                // Every row of the table is scanned for each group, so the cost is rows times
                // groups. Rows whose first grouping value is DBNull never count.
                for (int j = 0; j < datasetTable.Rows.Count; j++)
                {
                    DataRow dr = datasetTable.Rows[j];
                    // Indexing by the raw parameter text throws if the table has no such column;
                    // the catch then logs it and the points cleared above stay empty.
                    var group1Value = dr[group1Field];
                    if (group1Value != DBNull.Value)
                    {
                        var group1ValueString = group1Value.ToString();

                        // Values match by their ToString text, so a number 3 and a string "3"
                        // count as the same group.
                        if (group1ValueString == currentGroup1Value)
                        {
                            // Severity is always read from CF_UpdateSeverity, whatever column the
                            // second grouping uses.
                            var group2Value = dr["CF_UpdateSeverity"];
                            if (group2Value != DBNull.Value)
                            {
                                string group2ValueString = group2Value.ToString();
                                // The CF_UpdateSeverity value is treated as a severity code from "0"
                                // to "4". Any other value, or a null, is skipped and appears in no
                                // slice. Example: codes 0,0,1,4,7 give 2 critical, 1 important, 1
                                // undefined, and the 7 is dropped.
                                if (group2ValueString == "0")
                                {
                                    criticalCount++;
                                }
                                else if (group2ValueString == "1")
                                {
                                    importantCount++;
                                }
                                else if (group2ValueString == "2")
                                {
                                    moderateCount++;
                                }
                                else if (group2ValueString == "3")
                                {
                                    lowCount++;
                                }
                                else if (group2ValueString == "4")
                                {
                                    undefinedCount++;
                                }
                            }
                        }
                    }
                }

                // All five points are always added, even with a count of 0, so the legend always
                // lists every severity level. Values are passed as strings.
                this.xrcVulnDist.Series[0].Points.Add(new SeriesPoint(this.IDS_PatchLevel_Critical.Value.ToString(), new object[] { criticalCount.ToString() }));
                this.xrcVulnDist.Series[0].Points.Add(new SeriesPoint(this.IDS_PatchLevel_Important.Value.ToString(), new object[] { importantCount.ToString() }));
                this.xrcVulnDist.Series[0].Points.Add(new SeriesPoint(this.IDS_PatchLevel_Moderate.Value.ToString(), new object[] { moderateCount.ToString() }));
                this.xrcVulnDist.Series[0].Points.Add(new SeriesPoint(this.IDS_PatchLevel_Low.Value.ToString(), new object[] { lowCount.ToString() }));
                this.xrcVulnDist.Series[0].Points.Add(new SeriesPoint(this.IDS_PatchLevel_Undefined.Value.ToString(), new object[] { undefinedCount.ToString() }));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the BeforePrint event of the SR03_VSDistrListing control.
        /// It call the methods for dataset adjusting, adding sorting to groups,
        /// group and data fields and title configuration
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void SR03_VSDistrListing_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Detail lines are merged in the DataSet before grouping and sorting are set up,
                // so bands and summaries see one row per update.
                this.AdjustDateSet();
                // Must come before the GroupFields setup below, which reads the standard names it
                // stores.
                this.GetGroupingFields();

                // Group1 sorting
                this.ghGrouping1.GroupFields.Clear();
                // A true direction parameter means ascending and false means descending. The cast
                // requires the value to be a bool.
                this.ghGrouping1.GroupFields.AddRange(new[] { new GroupField(this.m_grouping1StandardField, (bool)this.PARGS_GroupingField1Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });

                // Group2 sorting
                this.ghGrouping2.GroupFields.Clear();
                // Same replacement for the second level, using its own direction parameter.
                this.ghGrouping2.GroupFields.AddRange(new[] { new GroupField(this.m_grouping2StandardField, (bool)this.PARGS_GroupingField2Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });

                // title
                this.xrlSubreportTitle.Text = string.Format(this.IDS_ListingInstalledPatches.Value.ToString(), GSUtils.GetGroupingText(this.Parameters, 1));

                // Must run after GetGroupingFields, because it reads m_sortingField.
                this.ConfigureDetailFields();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Joins in one row the patchXX details record if signal they are about the same update
        /// </summary>
        private void AdjustDateSet()
        {
            // Errors are logged and swallowed. Rows merged before a failure stay merged, since the
            // DataSet changes are not rolled back.
            try
            {
                // This method works on Tables[0], not on DataMember. It changes the DataSet in
                // place, so the merge is seen by every consumer of the same DataSet.
                DataSet ds = (DataSet)this.DataSource;

                // A missing DataSet, a missing first table or an empty first table leaves the data
                // untouched.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Rows.Count is read again on every pass because rows are removed during the
                    // loop.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Reset for each outer row, so the first match for every row rewrites that
                        // row's own detail before anything is appended.
                        bool firstRepeat = true;
                        int otherRowIndex = i + 1;
                        // Convert.ToString maps DBNull to an empty string, so null names compare
                        // equal to empty ones and null detail lines count as empty.
                        string currentPatch = Convert.ToString(ds.Tables[0].Rows[i]["CF_UpdateName"]);
                        string currentDetail = Convert.ToString(ds.Tables[0].Rows[i]["CF_DetailLine"]);

                        // A row with an empty detail line neither absorbs nor is absorbed by other
                        // rows.
                        if (string.IsNullOrEmpty(currentDetail))
                        {
                            // no joinCondition
                            continue;
                        }

                        // Every later row is compared, not only adjacent ones. The index is not
                        // advanced after a removal, because the next row shifts into the same
                        // slot.
                        while (otherRowIndex < ds.Tables[0].Rows.Count)
                        {
                            string otherPatch = Convert.ToString(ds.Tables[0].Rows[otherRowIndex]["CF_UpdateName"]);
                            // Names match with ordinal, case-sensitive equality, so "KB1" and
                            // "kb1" stay separate rows.
                            if (!string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[otherRowIndex]["CF_DetailLine"])) && currentPatch.Equals(otherPatch))
                            {
                                if (firstRepeat)
                                {
                                    // On the first match, the row's own detail is rewritten as a
                                    // bulleted line so that every merged detail has the same "\n -
                                    // " prefix. Example: rows (A,"x"), (B,"y"), (A,"z") become
                                    // (A,"\n - x\n - z") and (B,"y").
                                    ds.Tables[0].Rows[i]["CF_DetailLine"] = string.Format("\n - {0}", currentDetail);
                                    firstRepeat = false;
                                }

                                // The matching row is deleted after its detail is appended, so
                                // each update name with details keeps only its first row.
                                ds.Tables[0].Rows[i]["CF_DetailLine"] +=  string.Format("\n - {0}", ds.Tables[0].Rows[otherRowIndex]["CF_DetailLine"]);
                                // After the removal, the row that followed shifts into
                                // otherRowIndex and is tested next without an increment. The whole
                                // pass is quadratic in the row count.
                                ds.Tables[0].Rows.Remove(ds.Tables[0].Rows[otherRowIndex]);
                            }
                            else
                            {
                                // Only a row that does not match advances the index.
                                otherRowIndex++;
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
        /// Configure detail fields and sorting in detail band based on parameteres value.
        /// For computer overview purpose if the main grouping is PARGS_GroupingField1=CF_CompName it hide details table
        /// </summary>
        private void ConfigureDetailFields()
        {
            try
            {
                // Main grouping
                if (this.PARGS_GroupingField1 != null)
                {
                    // When grouping by computer, the computer details and the computers column are
                    // dropped. The layout becomes one patch row per record.
                    if (string.CompareOrdinal(this.PARGS_GroupingField1.Value.ToString(), "CF_CompName") == 0)
                    {
                        // All three computer-detail tables are hidden rather than removed, so
                        // their bindings stay in place.
                        this.tblHeader.Visible = false;
                        this.tblDetails.Visible = false;
                        this.tblComps.Visible = false;

                        // The widths are captured before any cell is disposed. The patch name
                        // column takes over the width of the removed computers column, so the
                        // table width stays the same.
                        float patchNameHTotW = this.cellPatchNameH.WidthF;
                        float productHTotW = this.cellProductH.WidthF;
                        float severityHTotW = this.cellSeverityH.WidthF;
                        float updateVersionHTotW = this.cellUpdateVTypeH.WidthF;
                        float compHTotW = this.cellComputersH.WidthF;

                        // Example at the designed 750 width: the weights sum to 3, so patch name
                        // is about 277 and computers about 78; the patch name column becomes about
                        // 355, and the timestamp column keeps about 72.
                        this.cellPatchNameH.WidthF = patchNameHTotW + compHTotW;
                        this.cellProductH.WidthF = productHTotW;
                        this.cellSeverityH.WidthF = severityHTotW;
                        this.cellUpdateVTypeH.WidthF = updateVersionHTotW;
                        // The computers header and value cells are disposed, not hidden. The table
                        // reflows without them for the rest of this report instance.
                        this.cellComputersH.Dispose();

                        // The value row gets the same widths as the header row, so the columns
                        // still line up.
                        this.cellPatchNameVal.WidthF = patchNameHTotW + compHTotW;
                        this.cellProductVal.WidthF = productHTotW;
                        this.cellSeverityVal.WidthF = severityHTotW;
                        this.cellUpdateVTypeVal.WidthF = updateVersionHTotW;                        
                        // With this cell gone, the Count summary is not printed in this layout.
                        this.cellComputersVal.Dispose();

                        // The value table moves from ghSorting1 into Detail so that it prints once
                        // per data row instead of once per sort group.
                        this.tblInstalledVal.Parent = this.Detail;

                        // True when the direction text equals True, ignoring case.
                        bool descending = string.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0;
                        this.Detail.SortFields.Clear();
                        // A true flag selects Ascending here, which matches the rule in the other
                        // branch, so True means ascending in both layouts.
                        var sortingOrder = descending ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        // Rows in the Detail band are ordered by the sorting column, since the
                        // value table now prints once per row.
                        this.Detail.SortFields.AddRange(new[] { new GroupField(this.m_sortingField, sortingOrder) });                                                                        
                    }
                    else
                    {
                        // Group sorting
                        this.ghSorting1.GroupFields.Clear();

                        // A true direction parameter gives ascending order. Here the value is
                        // compared as text, so any value whose text is "True" in any letter case
                        // counts as true.
                        XRColumnSortOrder sortingOrder = string.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0 ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        // The first key is the sorting column, so groups print in that column's
                        // order.
                        this.ghSorting1.GroupFields.AddRange(new[] { new GroupField(this.m_sortingField, sortingOrder) });
                        // The update name is the second group field, so every update forms its own
                        // group. The Count summary in the computers column, which runs per group,
                        // then counts the computers that have that update installed.
                        this.ghSorting1.GroupFields.AddRange(new[] { new GroupField("CF_UpdateName", XRColumnSortOrder.Ascending) });
                    }

                    // When sorting by computer count, the update description is added as a further
                    // key. Updates with equal counts then keep a stable order.
                    if (this.m_sortingField == "CFU_CompsCount")
                    {
                        // This runs in both branches; in the per-computer branch the fields of
                        // ghSorting1 are not cleared first.
                        this.ghSorting1.GroupFields.AddRange(new[] { new GroupField("CF_UpdateDescription", XRColumnSortOrder.Ascending) });
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the BeforePrint event of the ghSorting1 control.
        /// Resets the computers list for the new group
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void ghSorting1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The list is reset at the start of each sort group, but not when grouping by
                // computer, where the list is not built.
                if (this.PARGS_GroupingField1 != null && string.CompareOrdinal(this.PARGS_GroupingField1.Value.ToString(), "CF_CompName") != 0)
                {
                    this.m_computersList = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the BeforePrint event of the Detail control.
        /// Appends the current computer name to the computers list if PARGS_GroupingField1 is not CF_CompName
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Names are joined with a comma and a space, for example "PC1, PC2". Together with
                // the reset in ghSorting1_BeforePrint, the list covers one sort group.
                if (this.PARGS_GroupingField1 != null && string.CompareOrdinal(this.PARGS_GroupingField1.Value.ToString(), "CF_CompName") != 0)
                {
                    if(!string.IsNullOrEmpty(this.m_computersList))
                    {
                        this.m_computersList += ", ";
                    }

                    this.m_computersList += this.GetCurrentColumnValue("CF_CompName").ToString();                    
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the GetValue event of the cfHostname control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfHostname_GetValue(object sender, GetValueEventArgs e)
        {
            // The cast result is not checked for null. These handlers expect DataRowView rows from
            // the DataTable1 member.
            var drv = e.Row as DataRowView;
            string cfHostname = drv.Row["Name"].ToString();
            // An empty value falls back to the localized "not available" text of IDS_NA.
            e.Value = GSUtils.GetDisplayStringValue(cfHostname, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfIP control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfIP_GetValue(object sender, GetValueEventArgs e)
        {
            // Same pattern as cfHostname_GetValue: one raw column is read, and the IDS_NA text
            // replaces an empty value.
            var drv = e.Row as DataRowView;
            string cfIP = drv.Row["IP"].ToString();
            e.Value = GSUtils.GetDisplayStringValue(cfIP, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfOS control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfOS_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            // OS column, with the same fallback to IDS_NA.
            string cfOS = drv.Row["OS"].ToString();
            e.Value = GSUtils.GetDisplayStringValue(cfOS, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfProduct control.
        /// show product when this is different from empty.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfProduct_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            // Product names pass through unchanged unless empty.
            var cfProduct = drv.Row["CF_UpdateProduct"].ToString();
            e.Value = GSUtils.GetDisplayStringValue(cfProduct, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfSP control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfSP_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            // Reads the ServPack column, with the IDS_NA fallback.
            string cfOS = drv.Row["ServPack"].ToString();
            e.Value = GSUtils.GetDisplayStringValue(cfOS, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfTimestamp control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfTimestamp_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateTimestampCoded = drv.Row["CF_UpdateTimestampCoded"].ToString();
            // The coded timestamp is turned into display text using the report parameters.
            e.Value = GSUtils.GetDisplayTimestamp(cfUpdateTimestampCoded, this.Parameters);
        }

        /// <summary>
        /// Sets value for field cfTimestampReal
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfTimestampReal_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            string timestamp = drv.Row["CF_UpdateTimestamp"].ToString();
            // The raw timestamp column is shown directly, with the IDS_NA fallback.
            e.Value = GSUtils.GetDisplayStringValue(timestamp, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateCategory control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateCategory_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateSecurityCategory = drv.Row["CF_UpdateSecurityCategory"].ToString();
            // The raw category code goes to GSUtils with the whole parameter collection, which
            // includes the IDS_UpdateCategory_ parameters.
            e.Value = GSUtils.GetDisplaySecurityCategory(cfUpdateSecurityCategory, this.Parameters);
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateLevel control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateLevel_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateSeverity = drv.Row["CF_UpdateSeverity"].ToString();
            // Severity text for the value cell; the chart reads the same raw column but counts its
            // codes directly.
            e.Value = GSUtils.GetDisplaySeverity(cfUpdateSeverity, this.Parameters);
        }

        /// <summary>
        /// Sets value for field cfUpdateLevelRealDirection
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateLevelRealDirection_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateSeverity = drv.Row["CF_UpdateSeverity"].ToString();
            // A severity that is missing or not numeric is converted to 0 before it is mapped.
            int numCFUpdateSeverity = Converter.ToInt(cfUpdateSeverity, 0);
            e.Value = GSUtils.GetRealSeverity(numCFUpdateSeverity);
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateType control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateType_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var updateType = drv.Row["CF_UpdateType"].ToString();
            // The raw update type is mapped with the report parameters, which include the
            // IDS_UpdateType_ texts.
            e.Value = GSUtils.GetDisplayUpdateType(updateType, this.Parameters);
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateURL control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateURL_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            string cfUpdateURL = drv.Row["CF_UpdateURL"].ToString();
            // An empty URL shows the IDS_NA text.
            e.Value = GSUtils.GetDisplayStringValue(cfUpdateURL, this.IDS_NA.Value.ToString());
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateVendor control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateVendor_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateVendorCategory = drv.Row["CF_UpdateVendorCategory"].ToString();
            // The vendor code is mapped through GSUtils with the report parameters.
            e.Value = GSUtils.GetDisplayVendorCategory(cfUpdateVendorCategory, this.Parameters);
        }

        /// <summary>
        /// Handles the GetValue event of the cfUpdateVersionType control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">GetValueEventArgs</param>
        private void cfUpdateVersionType_GetValue(object sender, GetValueEventArgs e)
        {
            var drv = e.Row as DataRowView;
            var cfUpdateVersionType = drv.Row["CF_UpdateVersionType"].ToString();
            // The version type code is mapped with the report parameters; the grouping labels
            // compare the friendly grouping column with IDS_Yes and IDS_No, not this field's
            // output.
            e.Value = GSUtils.GetDisplayUpdateVersionType(cfUpdateVersionType, this.Parameters);
        }

        /// <summary>
        /// Hide borders for cells when PARGS_GroupingField1.Value is 'CF_CompName'.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PrintEventArgs</param>
        private void genericCell_BeforePrint(object sender, PrintEventArgs e)
        {
            // In the per-computer layout the cell borders are removed, because the rows print in
            // Detail and are no longer framed by the group footer line.
            if (this.PARGS_GroupingField1 != null && string.CompareOrdinal(this.PARGS_GroupingField1.Value.ToString(), "CF_CompName") == 0)
            {
                // The handler is shared by the six value cells. sender identifies the cell being
                // printed, and any other sender is ignored.
                XRTableCell cell = sender as XRTableCell;
                if (cell != null)
                {
                    // Borders are cleared on every print in this layout, overriding the sides each
                    // cell was designed with.
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
                }
            }
        }

        /// <summary>
        /// Clean resources
        /// </summary>
        /// <param name="disposing">true if is disposing resources</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-managed components before the report's own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Called whether or not disposing is true, so the base report can release its own
            // state.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the component.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel3 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel4 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.installedCompact = new DevExpress.XtraReports.UI.FormattingRule();
            this.installedCompactBorder = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hide_VulnList = new DevExpress.XtraReports.UI.FormattingRule();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03VSDistrLIstDS1 = new Reports.DataBinds.SR03VSDistrListing();
            this.IDS_Vulnerability = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Category = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSubreportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_ListingInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.xTableHeader = new DevExpress.XtraReports.UI.XRTable();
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
            this.IDS_RI_DistrChartInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.tblInstalledVal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPatchNameVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProductVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSeverityVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUpdateVTypeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellComputersVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTimestamVal = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.hideProduct = new DevExpress.XtraReports.UI.FormattingRule();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter();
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
            this.cfUpdateCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVendor = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVersionType = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Compact = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingInstalledPatches_Compact = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfBulletinIDInstalled = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateTitle = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Minor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Major = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghNoData = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghTableHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.IDS_OSFamily = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrLIstDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulnDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstalledVal)).BeginInit();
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
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tblComps
            // 
            this.tblComps.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblComps.FormattingRules.Add(this.installedCompact);
            this.tblComps.FormattingRules.Add(this.installedCompactBorder);
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblComps.SizeF = new System.Drawing.SizeF(749.9997F, 20F);
            // 
            // installedCompact
            // 
            this.installedCompact.Condition = "[Parameters.IDS_RI_ListingInstalledPatches_Compact] == [Parameters.IDS_Compact]";
            this.installedCompact.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.installedCompact.Name = "installedCompact";
            // 
            // installedCompactBorder
            // 
            this.installedCompactBorder.Condition = "[Parameters.IDS_RI_ListingInstalledPatches_Compact] == [Parameters.IDS_Compact]";
            this.installedCompactBorder.Formatting.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.installedCompactBorder.Name = "installedCompactBorder";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow5.FormattingRules.Add(this.installedCompact);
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
            this.xrTableCell11.Text = "xrTableCell7";
            this.xrTableCell11.Weight = 0.5462212505628545D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfHostname")});
            this.xrTableCell12.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.Text = "xrTableCell10";
            this.xrTableCell12.Weight = 0.916494326438269D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfOS")});
            this.xrTableCell13.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Text = "xrTableCell8";
            this.xrTableCell13.Weight = 1.1758124774645087D;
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
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell9";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell14.Weight = 0.36147194553436784D;
            // 
            // hide_VulnList
            // 
            this.hide_VulnList.Condition = " Not ([Parameters.IDS_RI_ListingInstalledPatches])";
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
            this.xrlSubreportTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSubreportTitle_BeforePrint);
            // 
            // IDS_ListingInstalledPatches
            // 
            this.IDS_ListingInstalledPatches.Name = "IDS_ListingInstalledPatches";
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
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(749.9999F, 17F);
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
            this.xrcVulnDist.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcVulnDist.Legend.MaxHorizontalPercentage = 60D;
            this.xrcVulnDist.Legend.Name = "Default Legend";
            this.xrcVulnDist.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrcVulnDist.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 35.00001F);
            this.xrcVulnDist.Name = "xrcVulnDist";
            series1.DataFiltersConjunctionMode = DevExpress.XtraCharts.ConjunctionTypes.Or;
            pieSeriesLabel3.BackColor = System.Drawing.Color.Transparent;
            pieSeriesLabel3.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            pieSeriesLabel3.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            pieSeriesLabel3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            pieSeriesLabel3.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel3.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            pieSeriesLabel3.TextColor = System.Drawing.Color.White;
            pieSeriesLabel3.TextPattern = "{VP:P0}";
            series1.Label = pieSeriesLabel3;
            series1.LegendTextPattern = "{A}: {V:N0}";
            series1.Name = "Series 1";
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.TopNOptions.Enabled = true;
            pieSeriesView3.ExplodedDistancePercentage = 1D;
            series1.View = pieSeriesView3;
            this.xrcVulnDist.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrcVulnDist.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pieSeriesLabel4.Border.Color = System.Drawing.Color.Transparent;
            pieSeriesLabel4.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            pieSeriesLabel4.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel4.TextPattern = "{A:G}: {VP:N2}";
            this.xrcVulnDist.SeriesTemplate.Label = pieSeriesLabel4;
            this.xrcVulnDist.SeriesTemplate.LegendText = "Legenda";
            this.xrcVulnDist.SeriesTemplate.LegendTextPattern = "{A:P2}: {VP:P2}";
            this.xrcVulnDist.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcVulnDist.SeriesTemplate.View = pieSeriesView4;
            this.xrcVulnDist.SizeF = new System.Drawing.SizeF(749.9997F, 135F);
            this.xrcVulnDist.StylePriority.UseBorders = false;
            this.xrcVulnDist.StylePriority.UseBorderWidth = false;
            this.xrcVulnDist.Tag = "4";
            this.xrcVulnDist.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcVulnDist_BeforePrint);
            // 
            // hide_DistrChart
            // 
            this.hide_DistrChart.Condition = " Not ([Parameters.IDS_RI_DistrChartInstalledPatches])";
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
            this.xrlGrouping2.SizeF = new System.Drawing.SizeF(749.9998F, 20F);
            this.xrlGrouping2.StyleName = "txtHeading3";
            this.xrlGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping2_BeforePrint);
            // 
            // xTableHeader
            // 
            this.xTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 0F);
            this.xTableHeader.Name = "xTableHeader";
            this.xTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xTableHeader.SizeF = new System.Drawing.SizeF(750.0001F, 20F);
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
            this.cellPatchNameH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellPatchNameH.Name = "cellPatchNameH";
            this.cellPatchNameH.StyleName = "tblHeader1";
            this.cellPatchNameH.StylePriority.UseBorderColor = false;
            this.cellPatchNameH.StylePriority.UseBorders = false;
            this.cellPatchNameH.StylePriority.UseTextAlignment = false;
            this.cellPatchNameH.Text = "cellPatchNameH";
            this.cellPatchNameH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellPatchNameH.Weight = 1.1089766137077561D;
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
            this.cellProductH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellProductH.Name = "cellProductH";
            this.cellProductH.StyleName = "tblHeader1";
            this.cellProductH.StylePriority.UseBorderColor = false;
            this.cellProductH.StylePriority.UseBorders = false;
            this.cellProductH.StylePriority.UseTextAlignment = false;
            this.cellProductH.Text = "cellProductH";
            this.cellProductH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellProductH.Weight = 0.49396179139109186D;
            // 
            // cellSeverityH
            // 
            this.cellSeverityH.BorderColor = System.Drawing.Color.White;
            this.cellSeverityH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSeverityH.CanShrink = true;
            this.cellSeverityH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Severity, "Text", "")});
            this.cellSeverityH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellSeverityH.Name = "cellSeverityH";
            this.cellSeverityH.StyleName = "tblHeader1";
            this.cellSeverityH.StylePriority.UseBorderColor = false;
            this.cellSeverityH.StylePriority.UseBorders = false;
            this.cellSeverityH.StylePriority.UseTextAlignment = false;
            this.cellSeverityH.Text = "cellSeverityH";
            this.cellSeverityH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSeverityH.Weight = 0.3437870594686804D;
            // 
            // cellUpdateVTypeH
            // 
            this.cellUpdateVTypeH.BorderColor = System.Drawing.Color.White;
            this.cellUpdateVTypeH.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellUpdateVTypeH.CanShrink = true;
            this.cellUpdateVTypeH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateVersionType, "Text", "")});
            this.cellUpdateVTypeH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellUpdateVTypeH.Name = "cellUpdateVTypeH";
            this.cellUpdateVTypeH.StyleName = "tblHeader1";
            this.cellUpdateVTypeH.StylePriority.UseBorderColor = false;
            this.cellUpdateVTypeH.StylePriority.UseBorders = false;
            this.cellUpdateVTypeH.StylePriority.UseTextAlignment = false;
            this.cellUpdateVTypeH.Text = "cellUpdateVTypeH";
            this.cellUpdateVTypeH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellUpdateVTypeH.Weight = 0.4545019950826696D;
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
            this.cellComputersH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellComputersH.Name = "cellComputersH";
            this.cellComputersH.StyleName = "tblHeader1";
            this.cellComputersH.StylePriority.UseBorderColor = false;
            this.cellComputersH.StylePriority.UseBorders = false;
            this.cellComputersH.StylePriority.UseTextAlignment = false;
            this.cellComputersH.Text = "cellComputersH";
            this.cellComputersH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellComputersH.Weight = 0.311418761924288D;
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            // 
            // cellTimestampH
            // 
            this.cellTimestampH.BorderColor = System.Drawing.Color.White;
            this.cellTimestampH.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellTimestampH.CanShrink = true;
            this.cellTimestampH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Timestamp, "Text", "")});
            this.cellTimestampH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellTimestampH.Name = "cellTimestampH";
            this.cellTimestampH.StyleName = "tblHeader1";
            this.cellTimestampH.StylePriority.UseBorderColor = false;
            this.cellTimestampH.StylePriority.UseBorders = false;
            this.cellTimestampH.StylePriority.UseTextAlignment = false;
            this.cellTimestampH.Text = "cellTimestampH";
            this.cellTimestampH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTimestampH.Weight = 0.287353778425514D;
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
            this.gfSorting1.FormattingRules.Add(this.installedCompact);
            this.gfSorting1.FormattingRules.Add(this.hide_VulnList);
            this.gfSorting1.HeightF = 2.083333F;
            this.gfSorting1.Name = "gfSorting1";
            // 
            // xrPanel3
            // 
            this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPanel3.FormattingRules.Add(this.installedCompact);
            this.xrPanel3.FormattingRules.Add(this.installedCompactBorder);
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(750F, 2.08F);
            this.xrPanel3.StylePriority.UseBorders = false;
            // 
            // IDS_RI_DistrChartInstalledPatches
            // 
            this.IDS_RI_DistrChartInstalledPatches.Name = "IDS_RI_DistrChartInstalledPatches";
            this.IDS_RI_DistrChartInstalledPatches.Type = typeof(bool);
            this.IDS_RI_DistrChartInstalledPatches.ValueInfo = "False";
            // 
            // IDS_RI_ListingInstalledPatches
            // 
            this.IDS_RI_ListingInstalledPatches.Name = "IDS_RI_ListingInstalledPatches";
            this.IDS_RI_ListingInstalledPatches.Type = typeof(bool);
            this.IDS_RI_ListingInstalledPatches.ValueInfo = "False";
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
            this.tblInstalledVal,
            this.tblDetails});
            this.ghSorting1.FormattingRules.Add(this.noRecord);
            this.ghSorting1.FormattingRules.Add(this.hide_VulnList);
            this.ghSorting1.HeightF = 52.29168F;
            this.ghSorting1.Name = "ghSorting1";
            this.ghSorting1.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ghSorting1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghSorting1_BeforePrint);
            // 
            // tblInstalledVal
            // 
            this.tblInstalledVal.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 7.291667F);
            this.tblInstalledVal.Name = "tblInstalledVal";
            this.tblInstalledVal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tblInstalledVal.SizeF = new System.Drawing.SizeF(749.9998F, 25F);
            this.tblInstalledVal.StyleName = "txtNormal1";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPatchNameVal,
            this.cellProductVal,
            this.cellSeverityVal,
            this.cellUpdateVTypeVal,
            this.cellComputersVal,
            this.cellTimestamVal});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // cellPatchNameVal
            // 
            this.cellPatchNameVal.BorderColor = System.Drawing.Color.Gray;
            this.cellPatchNameVal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellPatchNameVal.CanShrink = true;
            this.cellPatchNameVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateTitle")});
            this.cellPatchNameVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellPatchNameVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellPatchNameVal.Name = "cellPatchNameVal";
            this.cellPatchNameVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellPatchNameVal.StyleName = "txtNormal1";
            this.cellPatchNameVal.StylePriority.UseBorderColor = false;
            this.cellPatchNameVal.StylePriority.UseBorders = false;
            this.cellPatchNameVal.StylePriority.UsePadding = false;
            this.cellPatchNameVal.StylePriority.UseTextAlignment = false;
            this.cellPatchNameVal.Text = "cellPatchNameVal";
            this.cellPatchNameVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellPatchNameVal.Weight = 1.1089770836328834D;
            this.cellPatchNameVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellProductVal
            // 
            this.cellProductVal.BorderColor = System.Drawing.Color.Gray;
            this.cellProductVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellProductVal.CanShrink = true;
            this.cellProductVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfProduct")});
            this.cellProductVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellProductVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellProductVal.Name = "cellProductVal";
            this.cellProductVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellProductVal.StyleName = "txtNormal1";
            this.cellProductVal.StylePriority.UseBorderColor = false;
            this.cellProductVal.StylePriority.UseBorders = false;
            this.cellProductVal.StylePriority.UsePadding = false;
            this.cellProductVal.StylePriority.UseTextAlignment = false;
            this.cellProductVal.Text = "cellProductVal";
            this.cellProductVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellProductVal.Weight = 0.49396189015220054D;
            this.cellProductVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellSeverityVal
            // 
            this.cellSeverityVal.BorderColor = System.Drawing.Color.Gray;
            this.cellSeverityVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellSeverityVal.CanShrink = true;
            this.cellSeverityVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateLevel")});
            this.cellSeverityVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellSeverityVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellSeverityVal.Name = "cellSeverityVal";
            this.cellSeverityVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellSeverityVal.StyleName = "txtNormal1";
            this.cellSeverityVal.StylePriority.UseBorderColor = false;
            this.cellSeverityVal.StylePriority.UseBorders = false;
            this.cellSeverityVal.StylePriority.UsePadding = false;
            this.cellSeverityVal.StylePriority.UseTextAlignment = false;
            this.cellSeverityVal.Text = "cellSeverityVal";
            this.cellSeverityVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSeverityVal.Weight = 0.3437870061538706D;
            this.cellSeverityVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellUpdateVTypeVal
            // 
            this.cellUpdateVTypeVal.BorderColor = System.Drawing.Color.Gray;
            this.cellUpdateVTypeVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellUpdateVTypeVal.CanShrink = true;
            this.cellUpdateVTypeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVersionType")});
            this.cellUpdateVTypeVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellUpdateVTypeVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellUpdateVTypeVal.Name = "cellUpdateVTypeVal";
            this.cellUpdateVTypeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellUpdateVTypeVal.StyleName = "txtNormal1";
            this.cellUpdateVTypeVal.StylePriority.UseBorderColor = false;
            this.cellUpdateVTypeVal.StylePriority.UseBorders = false;
            this.cellUpdateVTypeVal.StylePriority.UsePadding = false;
            this.cellUpdateVTypeVal.StylePriority.UseTextAlignment = false;
            this.cellUpdateVTypeVal.Text = "cellUpdateVTypeVal";
            this.cellUpdateVTypeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellUpdateVTypeVal.Weight = 0.4545020590991542D;
            this.cellUpdateVTypeVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellComputersVal
            // 
            this.cellComputersVal.BorderColor = System.Drawing.Color.Gray;
            this.cellComputersVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellComputersVal.CanShrink = true;
            this.cellComputersVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellComputersVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellComputersVal.Name = "cellComputersVal";
            this.cellComputersVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellComputersVal.StyleName = "txtNormal1";
            this.cellComputersVal.StylePriority.UseBorderColor = false;
            this.cellComputersVal.StylePriority.UseBorders = false;
            this.cellComputersVal.StylePriority.UsePadding = false;
            this.cellComputersVal.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellComputersVal.Summary = xrSummary1;
            this.cellComputersVal.Text = "cellComputersVal";
            this.cellComputersVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellComputersVal.Weight = 0.3114184948626896D;
            this.cellComputersVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // cellTimestamVal
            // 
            this.cellTimestamVal.BorderColor = System.Drawing.Color.Gray;
            this.cellTimestamVal.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellTimestamVal.CanShrink = true;
            this.cellTimestamVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTimestampReal")});
            this.cellTimestamVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellTimestamVal.FormattingRules.Add(this.installedCompactBorder);
            this.cellTimestamVal.Name = "cellTimestamVal";
            this.cellTimestamVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.cellTimestamVal.StyleName = "txtNormal1";
            this.cellTimestamVal.StylePriority.UseBorderColor = false;
            this.cellTimestamVal.StylePriority.UseBorders = false;
            this.cellTimestamVal.StylePriority.UsePadding = false;
            this.cellTimestamVal.StylePriority.UseTextAlignment = false;
            this.cellTimestamVal.Text = "cellTimestamVal";
            this.cellTimestamVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTimestamVal.Weight = 0.2873534660992016D;
            this.cellTimestamVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.genericCell_BeforePrint);
            // 
            // tblDetails
            // 
            this.tblDetails.BorderColor = System.Drawing.Color.Gray;
            this.tblDetails.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 32.29167F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetails.SizeF = new System.Drawing.SizeF(749.9999F, 20F);
            this.tblDetails.StylePriority.UseBorderColor = false;
            this.tblDetails.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow2.FormattingRules.Add(this.installedCompact);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 3D;
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tblHeader.SizeF = new System.Drawing.SizeF(749.9998F, 20F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell10,
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.8D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell7.StyleName = "tblHeader1";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.5462212505628545D;
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_HostName, "Text", "")});
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "tblHeader1";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.9164942015368058D;
            // 
            // IDS_HostName
            // 
            this.IDS_HostName.Name = "IDS_HostName";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_OSlong, "Text", "")});
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "tblHeader1";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.1758123086601278D;
            // 
            // IDS_OSlong
            // 
            this.IDS_OSlong.Name = "IDS_OSlong";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SP, "Text", "")});
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "tblHeader1";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.3614722392402118D;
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
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F);
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2F;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1F;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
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
            // IDS_Compact
            // 
            this.IDS_Compact.Name = "IDS_Compact";
            // 
            // IDS_RI_ListingInstalledPatches_Compact
            // 
            this.IDS_RI_ListingInstalledPatches_Compact.Name = "IDS_RI_ListingInstalledPatches_Compact";
            // 
            // cfBulletinIDInstalled
            // 
            this.cfBulletinIDInstalled.DataMember = "DataTable1";
            this.cfBulletinIDInstalled.Expression = "Iif(IsNullOrEmpty([CF_BulletinID]),[Parameters.IDS_NA]  ,[CF_BulletinID] )";
            this.cfBulletinIDInstalled.Name = "cfBulletinIDInstalled";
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
            // ghNoData
            // 
            this.ghNoData.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData});
            this.ghNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.ghNoData.HeightF = 25F;
            this.ghNoData.Level = 4;
            this.ghNoData.Name = "ghNoData";
            // 
            // ghTableHeader
            // 
            this.ghTableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTableHeader});
            this.ghTableHeader.FormattingRules.Add(this.noRecord);
            this.ghTableHeader.FormattingRules.Add(this.hide_VulnList);
            this.ghTableHeader.HeightF = 20F;
            this.ghTableHeader.Level = 1;
            this.ghTableHeader.Name = "ghTableHeader";
            // 
            // IDS_OSFamily
            // 
            this.IDS_OSFamily.Description = "osf";
            this.IDS_OSFamily.Name = "IDS_OSFamily";
            // 
            // SR07_PSListingInstalledPatches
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
            this.ghNoData,
            this.ghTableHeader});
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
            this.cfBulletinIDInstalled,
            this.cfUpdateTitle});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hideProduct,
            this.hide_DistrChart,
            this.hide_VulnList,
            this.noRecord,
            this.atLeastOneRecord,
            this.installedCompact,
            this.installedCompactBorder});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_ListingInstalledPatches,
            this.IDS_NA,
            this.IDS_Vulnerability,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_Severity,
            this.IDS_LegendPatternClean,
            this.IDS_RI_DistrChartInstalledPatches,
            this.IDS_RI_ListingInstalledPatches,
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
            this.IDS_PatchName,
            this.IDS_ID,
            this.IDS_Compact,
            this.IDS_RI_ListingInstalledPatches_Compact,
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
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulnDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstalledVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
