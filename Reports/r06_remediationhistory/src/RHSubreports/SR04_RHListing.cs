/*
 * Prints a listing of remediation records from the typed DataTable1, nested under two group levels
 * chosen by parameters, with each item printed either per group or per data row, plus a document
 * map built from bookmarks. When printing starts, the report's BeforePrint handler resolves the
 * grouping and sorting column names through GSUtils.RemediationCFName into the m_ fields. It then
 * installs group fields on the two grouping bands and lets ConfigureDetailFields choose between a
 * per-computer layout and a grouped layout. The label and table handlers then run for each printed
 * band instance: they read those m_ fields and the current row to set headings, chain bookmarks
 * and hide rows whose value cells are empty. Every handler catches its own exceptions and only
 * logs them through LANDETROLog, so a failure leaves the layout partly configured instead of
 * stopping the print.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using Reports;
using NorveRio;
using System.Resources;

namespace Reports.RHSubreports
{
    /// <summary>
    /// All bands, controls, parameters and calculated fields are built in InitializeComponent. The
    /// PARGS_ parameters default to empty strings and false, so the grouping and sorting set up at
    /// print time depend on the values these parameters hold when printing starts.
    /// </summary>
    public class SR04_RHListing : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Private member variables"
        /// <summary>
        /// This field is never read or written in the shown code.
        /// </summary>
        private int m_groupingIndex = 0;
        /// <summary>
        /// Column name used as the group key of ghGrouping1. It stays null until GetGroupingFields
        /// runs in the report's BeforePrint.
        /// </summary>
        private string m_grouping1StandardField;
        /// <summary>
        /// Column read through GetCurrentColumnValue by xrlGrouping1_BeforePrint to produce the
        /// first heading text.
        /// </summary>
        private string m_grouping1FriendlyField;
        /// <summary>
        /// Column used as the group key of ghGrouping2, which nests inside ghGrouping1.
        /// </summary>
        private string m_grouping2StandardField;
        /// <summary>
        /// Column read by xrlGrouping2_BeforePrint for the second heading text.
        /// </summary>
        private string m_grouping2FriendlyField;
        /// <summary>
        /// Primary group key of ghSorting1, used only in the grouped layout. The per-computer
        /// layout sorts on the raw PARGS_SortingField value instead.
        /// </summary>
        private string m_sortingField;
        #endregion

        #region "Constructors / Destructors"
        /// <summary>
        /// No grouping is set up here. The group bands get their keys only when the report prints,
        /// so a report built by this constructor carries no grouping until then.
        /// </summary>
        public SR04_RHListing()
        {
            // Every BeforePrint handler in this class is attached inside this call. If it fails
            // part way, the handlers attached later in it never run.
            InitializeComponent();
        }
        #endregion

        #region "Private routines and functions"
        /// <summary>
        /// Resolves the column names from the report parameters. The friendly names are only read
        /// for display and sorting. The standard names are only used as group keys. This must run
        /// before the group fields are built in the report's BeforePrint, or the group fields get
        /// null names.
        /// </summary>
        private void GetGroupingFields()
        {
            // The Boolean argument chooses which form of the column name comes back: true is
            // stored in the friendly fields and false in the standard ones. Each call receives the
            // whole parameter collection together with the grouping type.
            m_grouping1FriendlyField = GSUtils.RemediationCFName(this.Parameters, GSUtils.GroupingType.Grouping1, true);
            m_grouping1StandardField = GSUtils.RemediationCFName(this.Parameters, GSUtils.GroupingType.Grouping1, false);
            m_grouping2FriendlyField = GSUtils.RemediationCFName(this.Parameters, GSUtils.GroupingType.Grouping2, true);
            m_grouping2StandardField = GSUtils.RemediationCFName(this.Parameters, GSUtils.GroupingType.Grouping2, false);
            // Only the friendly form is fetched for sorting. There is no standard sorting field to
            // pair with it.
            m_sortingField = GSUtils.RemediationCFName(this.Parameters, GSUtils.GroupingType.Sorting, true);
        }

        /// <summary>
        /// Sets the report title as the root bookmark. The grouping labels and item titles hang
        /// under it to form a four-level document map: title, first grouping, second grouping,
        /// item.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // At BeforePrint the label's Text already holds the IDS_RemedListing value bound
                // to it in the designer, so the root bookmark reads the same as the printed title.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Prints the current first-grouping value as a heading and as a bookmark under the section
        /// title. It reads the friendly column, so the heading shows a display value while grouping
        /// uses the standard column. A null column value throws on ToString; the error is logged
        /// and the remaining bookmark assignments are skipped for that print.
        /// </summary>
        private void xrlGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The value comes from the current data row of the group being printed. Two
                // different standard keys that share one friendly value therefore print two
                // headings with the same text.
                xrlGrouping1.Text = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                // The bookmark copies the heading text, so document-map entries repeat whenever
                // headings repeat.
                xrlGrouping1.Bookmark = xrlGrouping1.Text;
                // The report header, which holds xrlSectionTitle, prints before any group band, so
                // this parent has already been given its bookmark.
                xrlGrouping1.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        /// <summary>
        /// Same as the first grouping label, one level down: its bookmark parent is the
        /// first-grouping label, so the map nests second-grouping values under first-grouping
        /// values.
        /// </summary>
        private void xrlGrouping2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // If ToString throws here, the label keeps the text assigned at its last
                // successful print (or the designer text "xrlGrouping2"), and neither the parent
                // nor the bookmark below is updated.
                xrlGrouping2.Text = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();
                // The parent is xrlGrouping1, the label of the enclosing level-2 band, so each
                // second-level entry sits under the first-level value it printed inside.
                xrlGrouping2.BookmarkParent = xrlGrouping1;
                xrlGrouping2.Bookmark = xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs once before the report prints and rebuilds all grouping and sorting from the
        /// parameters. Group bands nest by Level: ghGrouping1 (level 2) is outermost, then
        /// ghGrouping2 (level 1), then ghSorting1. If anything here throws, it is only logged, and
        /// the steps after the failing one do not run.
        /// </summary>
        private void SR04_RHListing_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // GetGroupingFields has no try block of its own. An exception from it lands in the
                // catch below, which skips all of the group and sort setup in this method.
                GetGroupingFields();

                // Clear first so a second print of the same instance does not stack group fields.
                // A direction value of true means ascending. The designer default of false gives
                // descending.
                ghGrouping1.GroupFields.Clear();
                // Example: a Direction value of true gives GroupField(m_grouping1StandardField,
                // Ascending). The direct (bool) cast throws if Value is not a Boolean, such as the
                // string "true". The catch then also skips ghGrouping2 and ConfigureDetailFields.
                ghGrouping1.GroupFields.AddRange(new GroupField[] { 
                    new GroupField(m_grouping1StandardField,
                        (bool)(PARGS_GroupingField1Direction.Value) == true ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending )});

                // ghGrouping2 is at level 1, so it groups inside each first-grouping value. A
                // second-grouping value that occurs under two first-grouping values prints two
                // separate headings.
                ghGrouping2.GroupFields.Clear();
                ghGrouping2.GroupFields.AddRange(new GroupField[] { 
                    new GroupField(m_grouping2StandardField,
                        (bool)(PARGS_GroupingField2Direction.Value) == true ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending )});

                // Depends on m_sortingField, which GetGroupingFields has just filled in.
                ConfigureDetailFields();
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Chooses between two layouts. When the first grouping is CF_CompName, each row is already
        /// one computer, so the computers list and its header are hidden. The details table then
        /// moves into the Detail band and prints once per data row, sorted directly. Otherwise the
        /// details print once per ghSorting1 group. The comparison with CF_CompName is
        /// case-sensitive; the two comparisons with the second grouping are not.
        /// </summary>
        private void ConfigureDetailFields()
        {
            try
            {
                // When the parameter field is null, neither layout is configured: ghSorting1 keeps
                // whatever group fields it already had and the details table stays in ghSorting1.
                if (PARGS_GroupingField1 != null)
                {
                    // The designer default is an empty string, which takes the grouped branch
                    // below, as does any casing other than exactly "CF_CompName".
                    String groupingField1 = PARGS_GroupingField1.Value.ToString();
                    if (String.Compare(groupingField1, "CF_CompName") == 0)
                    {
                        // rowComputers is the last row of tblRemedDetails and labels the computer
                        // list that tblHeader and tblComps print.
                        rowComputers.Visible = false;
                        tblHeader.Visible = false;
                        tblComps.Visible = false;
                        // Reparenting moves the table out of ghSorting1. Without this, hiding
                        // tblHeader and tblComps would leave the details printing once per sort
                        // group instead of once per row.
                        tblRemedDetails.Parent = Detail;

                        // Cleared so that a second print of this instance does not add a second
                        // sort key.
                        Detail.SortFields.Clear();
                        // This branch changes only Detail.SortFields. ghSorting1 keeps any group
                        // fields it already had, although the details table no longer prints
                        // inside it.
                        GroupField gf = new GroupField();
                        // Sorts on the raw parameter value, not the friendly name that ghSorting1
                        // uses in the other branch.
                        gf.FieldName = PARGS_SortingField.Value.ToString();
                        // This uses a direct cast, unlike the string comparison in the grouped
                        // branch, so a non-Boolean value throws. Because the sort fields were
                        // already cleared and the table already moved, Detail is then left
                        // unsorted.
                        gf.SortOrder = (bool)PARGS_SortingFieldDirection.Value == true ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        Detail.SortFields.AddRange(new GroupField[] { gf });
                    }
                    else
                    {
                        String groupingField2;
                        // The hiding below only applies when the first grouping is not
                        // CF_CompName, because this block sits in the grouped branch.
                        if (PARGS_GroupingField2 != null)
                        {
                            // Example: a value of "cust_depldate" matches Cust_DeplDate, because
                            // this comparison ignores case, and so hides the end-date row.
                            groupingField2 = PARGS_GroupingField2.Value.ToString();
                            // The row that repeats the second-grouping value is hidden because its
                            // heading already shows that value. tblDeploys_BeforePrint also sets
                            // these rows' visibility each time the table prints.
                            if (String.Compare(groupingField2, "Cust_DeplDate", true) == 0)
                                rowDeplsEndDate.Visible = false;
                            else if (String.Compare(groupingField2, "CF_DeplType", true) == 0)//If query contains CF_DeplType then hide DeplsType (Only yes/NO)
                                rowDeplsType.Visible = false;
                        }
                        // Cleared before the two AddRange calls below so that keys from an earlier
                        // print do not remain ahead of the new ones.
                        ghSorting1.GroupFields.Clear();
                        String PARGS_SortingFieldVal = PARGS_SortingField.Value.ToString();
                        // Compares the text form of the direction value with "True", ignoring
                        // case. For a Boolean parameter this gives the same result as a cast, and
                        // it also accepts a string "true".
                        Boolean sortdeploy = String.Compare((string)PARGS_SortingFieldDirection.Value.ToString(), Boolean.TrueString, true) == 0;
                        // Example: a direction value of false, "False" or "FALSE" gives
                        // Descending. Only the text "True" in any casing gives Ascending.
                        XRColumnSortOrder xcSortDirection = sortdeploy == true ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        // The primary key is the chosen sort field. Cust_DeplTitle, always
                        // ascending, is added second, so items sharing a sort value still form
                        // separate groups, one per title.
                        ghSorting1.GroupFields.AddRange(new GroupField[] { 
                            new GroupField(m_sortingField, xcSortDirection)});
                        ghSorting1.GroupFields.AddRange(new GroupField[] { 
                            new GroupField("Cust_DeplTitle", XRColumnSortOrder.Ascending)});

                    }
                }
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Adds each item title to the document map under the current second-grouping value. This
        /// runs per print, after xrlGrouping2 has been set for the current group.
        /// </summary>
        private void cellDeplTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The text comes from the Title column bound to this cell. In the per-computer
                // layout this runs once per data row, so the map gets one entry per row. Otherwise
                // it runs once per ghSorting1 group.
                cellDeplTitle.Bookmark = cellDeplTitle.Text;
                // The item's bookmark hangs under the second-grouping label, giving the fourth
                // level of the map.
                cellDeplTitle.BookmarkParent = xrlGrouping2;
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Hides each summary row whose value cell is empty for the current job. Only the value
        /// cell is tested: a row whose label parameter is empty but whose value is present still
        /// shows. cfAutoRemediated yields IDS_Yes or IDS_No for every row, so the auto-remediated
        /// row hides only when both of those strings are empty.
        /// </summary>
        private void tblDeploys_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Only five of the table's six rows are tested. The row holding the IDS_Files
                // label is never hidden here.
                rowDeplsStartDate.Visible = !string.IsNullOrEmpty(cellStartDateTimeVal.Text);
                // The start and end date cells bind to DataTable1 columns directly, not through
                // calculated fields.
                rowDeplsEndDate.Visible = !string.IsNullOrEmpty(cellEndDateTimeVal.Text);
                // The status value comes from cfDeplsStatus, whose expression is loaded from the
                // report's resources.
                rowDeplsStatus.Visible = !string.IsNullOrEmpty(cellDeplsStatusVal.Text);
                rowDeplsType.Visible = !string.IsNullOrEmpty(cellDeplsTypeVal.Text);
                rowDeplsSchedType.Visible = !string.IsNullOrEmpty(cellDeplsSchedTypeVal.Text);
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Hides each detail row whose value cell is empty. The calculated fields bound to these
        /// cells turn null and empty column values into '', so IsNullOrEmpty catches both cases. A
        /// field whose value is only whitespace still shows its row.
        /// </summary>
        private void tblRemedDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Ten of the table's thirteen rows are tested. The spacer row, the title row and
                // rowComputers are left as they are, so rowComputers is hidden only by
                // ConfigureDetailFields.
                rowDeplBulletinID.Visible = !string.IsNullOrEmpty(cellDeplBulletinIDVal.Text);
                rowDeplCmdLine.Visible = !string.IsNullOrEmpty(cellDeplCmdLine.Text);
                rowDeplCmdLineSwitches.Visible = !string.IsNullOrEmpty(cellDeplCmdLineSwitchesVal.Text);
                rowDeplDownloadURI.Visible = !string.IsNullOrEmpty(cellDeplDownloadURIVal.Text);
                rowDeplFileLocation.Visible = !string.IsNullOrEmpty(cellDeplFileLocVal.Text);
                rowDeplFileSize.Visible = !string.IsNullOrEmpty(cellDeplFileSize.Text);
                rowDeplLanguage.Visible = !string.IsNullOrEmpty(cellDeplLangVal.Text);
                // Unlike the other value cells here, the name cell binds to the Name column
                // directly, not through a calculated field.
                rowDeplName.Visible = !string.IsNullOrEmpty(cellDeplNameVal.Text);
                rowDeplSeverity.Visible = !string.IsNullOrEmpty(cellDeplSeverityVal.Text);
                rowDeplStatus.Visible = !string.IsNullOrEmpty(cellDeplStatusVal.Text);
            }
            catch (Exception ex)
            {
                //logging errors here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region "Component Designer generated code"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only designer-tracked components. Controls and parameters are owned by the
            // report and are released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not components is set.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Reports.RHSubreports.SR04_RHListing));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR04RHListingDS1 = new Reports.DataBinds.SR04RHListingDS();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_RemedListing = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping1 = new DevExpress.XtraReports.UI.XRLabel();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR04RHListingDSTableAdapters.DataTable1TableAdapter();
            this.ghGrouping2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblDeploys = new DevExpress.XtraReports.UI.XRTable();
            this.rowDeplsStartDate = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_StartDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellStartDateTimeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplsEndDate = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_EndDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellEndDateTimeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplsStatus = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Status = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplsStatusVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplsType = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Type = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplsTypeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplsSchedType = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Autoremediated = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplsSchedTypeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Files = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlGrouping2 = new DevExpress.XtraReports.UI.XRLabel();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CustomSoftwareInstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SecPatchInstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SecSPInstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SecPatchUninstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SecSPUninstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UnauthAppsUninstall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MalProtSoftRemed = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfRemedType = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HostName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OSLong = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ghSorting1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblRemedDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDeplTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplNameVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplBulletinID = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_BulletinID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplBulletinIDVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplStatus = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDeplStatusVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplSeverity = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplSeverityVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplLanguage = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Language = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplLangVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplCmdLine = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAuthorized = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_CommandLine = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplCmdLine = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplFileSize = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellUpToDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_FileSize = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplFileSize = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplFileLocation = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRTP = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_FileLocation = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplFileLocVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplDownloadURI = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_DownloadURI = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplDownloadURIVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDeplCmdLineSwitches = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_CommandLineSW = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDeplCmdLineSwitchesVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowComputers = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.gfSorting1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.gfSorting2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.gfSorting3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.cfAutoRemediated = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Pending = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Running = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Rescheduled = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Complete = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CompletedWithErrors = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfDeplsStatus = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfDeplStatus = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Error = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TimeOut = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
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
            this.cfSeverity = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfFullCmdLine = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLanguage = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfFileSize = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfFileLocation = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfFileDownloadUri = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCmdLineSwitches = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfBulletinID = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04RHListingDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDeploys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRemedDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblComps});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblComps
            // 
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblComps.SizeF = new System.Drawing.SizeF(467.2917F, 20F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.80000000000000004D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.IP")});
            this.xrTableCell11.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell11.StyleName = "tblStandardItemEven1";
            this.xrTableCell11.Text = "xrTableCell7";
            this.xrTableCell11.Weight = 1.2295081883831753D;
            // 
            // sR04RHListingDS1
            // 
            this.sR04RHListingDS1.DataSetName = "SR04RHListingDS";
            this.sR04RHListingDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.HostName")});
            this.xrTableCell12.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell12.StyleName = "tblStandardItemEven1";
            this.xrTableCell12.Text = "xrTableCell10";
            this.xrTableCell12.Weight = 1.7704918116168247D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount] == 0";
            // 
            // 
            // 
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            // 
            // 
            // 
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNoData,
            this.xrlSectionTitle});
            this.ReportHeader.HeightF = 64F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblNoData
            // 
            this.lblNoData.CanShrink = true;
            this.lblNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.lblNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.lblNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41F);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoData.SizeF = new System.Drawing.SizeF(650F, 23F);
            this.lblNoData.StyleName = "txtNoData1";
            this.lblNoData.Text = "lblNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_RemedListing, "Text", "")});
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrlSectionTitle.StyleName = "txtHeading1";
            this.xrlSectionTitle.StylePriority.UseTextAlignment = false;
            this.xrlSectionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_RemedListing
            // 
            this.IDS_RemedListing.Description = "IDS_RemedListing";
            this.IDS_RemedListing.Name = "IDS_RemedListing";
            this.IDS_RemedListing.Value = "";
            this.IDS_RemedListing.Visible = false;
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "T";
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping1});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.HeightF = 33.00001F;
            this.ghGrouping1.Level = 2;
            this.ghGrouping1.Name = "ghGrouping1";
            // 
            // xrlGrouping1
            // 
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlGrouping1.StyleName = "txtHeading2";
            this.xrlGrouping1.Text = "xrlGrouping1";
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // ghGrouping2
            // 
            this.ghGrouping2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDeploys,
            this.xrlGrouping2});
            this.ghGrouping2.FormattingRules.Add(this.noRecord);
            this.ghGrouping2.HeightF = 148F;
            this.ghGrouping2.Level = 1;
            this.ghGrouping2.Name = "ghGrouping2";
            // 
            // tblDeploys
            // 
            this.tblDeploys.LocationFloat = new DevExpress.Utils.PointFloat(30F, 28F);
            this.tblDeploys.Name = "tblDeploys";
            this.tblDeploys.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDeplsStartDate,
            this.rowDeplsEndDate,
            this.rowDeplsStatus,
            this.rowDeplsType,
            this.rowDeplsSchedType,
            this.xrTableRow2});
            this.tblDeploys.SizeF = new System.Drawing.SizeF(618.5415F, 120F);
            this.tblDeploys.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tblDeploys_BeforePrint);
            // 
            // rowDeplsStartDate
            // 
            this.rowDeplsStartDate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.cellStartDateTimeVal});
            this.rowDeplsStartDate.Name = "rowDeplsStartDate";
            this.rowDeplsStartDate.Weight = 0.80000000000000004D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_StartDate, "Text", "")});
            this.xrTableCell3.EvenStyleName = "txtBoldEven1";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.OddStyleName = "txtBoldOdd1";
            this.xrTableCell3.StyleName = "txtBold1";
            this.xrTableCell3.Text = "xrTableCell33";
            this.xrTableCell3.Weight = 0.7016666666666668D;
            // 
            // IDS_StartDate
            // 
            this.IDS_StartDate.Name = "IDS_StartDate";
            this.IDS_StartDate.Value = "";
            // 
            // cellStartDateTimeVal
            // 
            this.cellStartDateTimeVal.CanShrink = true;
            this.cellStartDateTimeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.StartDateTime")});
            this.cellStartDateTimeVal.EvenStyleName = "txtNormalEven1";
            this.cellStartDateTimeVal.Name = "cellStartDateTimeVal";
            this.cellStartDateTimeVal.OddStyleName = "txtNormalOdd1";
            this.cellStartDateTimeVal.StyleName = "txtNormal1";
            this.cellStartDateTimeVal.Text = "xrTableCell34";
            this.cellStartDateTimeVal.Weight = 2.2983333333333333D;
            // 
            // rowDeplsEndDate
            // 
            this.rowDeplsEndDate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.cellEndDateTimeVal});
            this.rowDeplsEndDate.Name = "rowDeplsEndDate";
            this.rowDeplsEndDate.Weight = 0.80000000000000004D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.CanShrink = true;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_EndDate, "Text", "")});
            this.xrTableCell16.EvenStyleName = "txtBoldEven1";
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.OddStyleName = "txtBoldOdd1";
            this.xrTableCell16.StyleName = "txtBold1";
            this.xrTableCell16.Weight = 0.7016666666666668D;
            // 
            // IDS_EndDate
            // 
            this.IDS_EndDate.Name = "IDS_EndDate";
            this.IDS_EndDate.Value = "";
            // 
            // cellEndDateTimeVal
            // 
            this.cellEndDateTimeVal.CanShrink = true;
            this.cellEndDateTimeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.EndDateTime")});
            this.cellEndDateTimeVal.EvenStyleName = "txtNormalEven1";
            this.cellEndDateTimeVal.Name = "cellEndDateTimeVal";
            this.cellEndDateTimeVal.OddStyleName = "txtNormalOdd1";
            this.cellEndDateTimeVal.StyleName = "txtNormal1";
            this.cellEndDateTimeVal.Weight = 2.2983333333333333D;
            // 
            // rowDeplsStatus
            // 
            this.rowDeplsStatus.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.cellDeplsStatusVal});
            this.rowDeplsStatus.Name = "rowDeplsStatus";
            this.rowDeplsStatus.Weight = 0.80000000000000004D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.CanShrink = true;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Status, "Text", "")});
            this.xrTableCell18.EvenStyleName = "txtBoldEven1";
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.OddStyleName = "txtBoldOdd1";
            this.xrTableCell18.StyleName = "txtBold1";
            this.xrTableCell18.Text = "xrTableCell21";
            this.xrTableCell18.Weight = 0.7016666666666668D;
            // 
            // IDS_Status
            // 
            this.IDS_Status.Name = "IDS_Status";
            this.IDS_Status.Value = "";
            // 
            // cellDeplsStatusVal
            // 
            this.cellDeplsStatusVal.CanShrink = true;
            this.cellDeplsStatusVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfDeplsStatus")});
            this.cellDeplsStatusVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplsStatusVal.Name = "cellDeplsStatusVal";
            this.cellDeplsStatusVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplsStatusVal.StyleName = "txtNormal1";
            this.cellDeplsStatusVal.Text = "xrTableCell22";
            this.cellDeplsStatusVal.Weight = 2.2983333333333333D;
            // 
            // rowDeplsType
            // 
            this.rowDeplsType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.cellDeplsTypeVal});
            this.rowDeplsType.Name = "rowDeplsType";
            this.rowDeplsType.Weight = 0.80000000000000004D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.CanShrink = true;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Type, "Text", "")});
            this.xrTableCell20.EvenStyleName = "txtBoldEven1";
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.OddStyleName = "txtBoldOdd1";
            this.xrTableCell20.StyleName = "txtBold1";
            this.xrTableCell20.Weight = 0.7016666666666668D;
            // 
            // IDS_Type
            // 
            this.IDS_Type.Name = "IDS_Type";
            this.IDS_Type.Value = "";
            // 
            // cellDeplsTypeVal
            // 
            this.cellDeplsTypeVal.CanShrink = true;
            this.cellDeplsTypeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfRemedType")});
            this.cellDeplsTypeVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplsTypeVal.Name = "cellDeplsTypeVal";
            this.cellDeplsTypeVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplsTypeVal.StyleName = "txtNormal1";
            this.cellDeplsTypeVal.Weight = 2.2983333333333333D;
            // 
            // rowDeplsSchedType
            // 
            this.rowDeplsSchedType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.cellDeplsSchedTypeVal});
            this.rowDeplsSchedType.Name = "rowDeplsSchedType";
            this.rowDeplsSchedType.Weight = 0.80000000000000004D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.CanShrink = true;
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Autoremediated, "Text", "")});
            this.xrTableCell24.EvenStyleName = "txtBoldEven1";
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.OddStyleName = "txtBoldOdd1";
            this.xrTableCell24.StyleName = "txtBold1";
            this.xrTableCell24.Weight = 0.7016666666666668D;
            // 
            // IDS_Autoremediated
            // 
            this.IDS_Autoremediated.Name = "IDS_Autoremediated";
            this.IDS_Autoremediated.Value = "";
            // 
            // cellDeplsSchedTypeVal
            // 
            this.cellDeplsSchedTypeVal.CanShrink = true;
            this.cellDeplsSchedTypeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfAutoRemediated")});
            this.cellDeplsSchedTypeVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplsSchedTypeVal.Name = "cellDeplsSchedTypeVal";
            this.cellDeplsSchedTypeVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplsSchedTypeVal.StyleName = "txtNormal1";
            this.cellDeplsSchedTypeVal.Weight = 2.2983333333333333D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.80000000000000004D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Files, "Text", "")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "txtBold1";
            this.xrTableCell8.Text = "[Parameters.IDS_Files] :";
            this.xrTableCell8.Weight = 3D;
            // 
            // IDS_Files
            // 
            this.IDS_Files.Name = "IDS_Files";
            this.IDS_Files.Value = "";
            // 
            // xrlGrouping2
            // 
            this.xrlGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrlGrouping2.Name = "xrlGrouping2";
            this.xrlGrouping2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping2.SizeF = new System.Drawing.SizeF(628.5417F, 20F);
            this.xrlGrouping2.StyleName = "txtHeading3";
            this.xrlGrouping2.Text = "xrlGrouping2";
            this.xrlGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping2_BeforePrint);
            // 
            // PARGS_GroupingField1
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            this.PARGS_GroupingField1.Value = "";
            // 
            // PARGS_GroupingField1Direction
            // 
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField1Direction.Value = false;
            // 
            // PARGS_GroupingField2
            // 
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            this.PARGS_GroupingField2.Value = "";
            // 
            // PARGS_GroupingField2Direction
            // 
            this.PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            this.PARGS_GroupingField2Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField2Direction.Value = false;
            // 
            // PARGS_SortingField
            // 
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            this.PARGS_SortingField.Value = "";
            // 
            // PARGS_SortingFieldDirection
            // 
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_SortingFieldDirection.Value = false;
            // 
            // IDS_CustomSoftwareInstall
            // 
            this.IDS_CustomSoftwareInstall.Name = "IDS_CustomSoftwareInstall";
            this.IDS_CustomSoftwareInstall.Value = "";
            this.IDS_CustomSoftwareInstall.Visible = false;
            // 
            // IDS_SecPatchInstall
            // 
            this.IDS_SecPatchInstall.Name = "IDS_SecPatchInstall";
            this.IDS_SecPatchInstall.Value = "";
            this.IDS_SecPatchInstall.Visible = false;
            // 
            // IDS_SecSPInstall
            // 
            this.IDS_SecSPInstall.Name = "IDS_SecSPInstall";
            this.IDS_SecSPInstall.Value = "";
            this.IDS_SecSPInstall.Visible = false;
            // 
            // IDS_SecPatchUninstall
            // 
            this.IDS_SecPatchUninstall.Name = "IDS_SecPatchUninstall";
            this.IDS_SecPatchUninstall.Value = "";
            this.IDS_SecPatchUninstall.Visible = false;
            // 
            // IDS_SecSPUninstall
            // 
            this.IDS_SecSPUninstall.Name = "IDS_SecSPUninstall";
            this.IDS_SecSPUninstall.Value = "";
            this.IDS_SecSPUninstall.Visible = false;
            // 
            // IDS_UnauthAppsUninstall
            // 
            this.IDS_UnauthAppsUninstall.Name = "IDS_UnauthAppsUninstall";
            this.IDS_UnauthAppsUninstall.Value = "";
            this.IDS_UnauthAppsUninstall.Visible = false;
            // 
            // IDS_MalProtSoftRemed
            // 
            this.IDS_MalProtSoftRemed.Name = "IDS_MalProtSoftRemed";
            this.IDS_MalProtSoftRemed.Value = "";
            this.IDS_MalProtSoftRemed.Visible = false;
            // 
            // cfRemedType
            // 
            this.cfRemedType.DataMember = "DataTable1";
            this.cfRemedType.DataSource = this.sR04RHListingDS1;
            this.cfRemedType.Expression = resources.GetString("cfRemedType.Expression");
            this.cfRemedType.Name = "cfRemedType";
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_HostName
            // 
            this.IDS_HostName.Name = "IDS_HostName";
            this.IDS_HostName.Value = "";
            // 
            // IDS_OSLong
            // 
            this.IDS_OSLong.Name = "IDS_OSLong";
            this.IDS_OSLong.Value = "";
            // 
            // IDS_SP
            // 
            this.IDS_SP.Name = "IDS_SP";
            this.IDS_SP.Value = "";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(60F, 250F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tblHeader.SizeF = new System.Drawing.SizeF(467.2917F, 20F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell10});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.80000000000000004D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StyleName = "tblHeader1";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 1.2295081883831753D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_HostName, "Text", "")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "tblHeader1";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 1.7704918116168247D;
            // 
            // ghSorting1
            // 
            this.ghSorting1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.tblRemedDetails});
            this.ghSorting1.FormattingRules.Add(this.noRecord);
            this.ghSorting1.HeightF = 270F;
            this.ghSorting1.KeepTogether = true;
            this.ghSorting1.Name = "ghSorting1";
            // 
            // tblRemedDetails
            // 
            this.tblRemedDetails.LocationFloat = new DevExpress.Utils.PointFloat(39.99999F, 0F);
            this.tblRemedDetails.Name = "tblRemedDetails";
            this.tblRemedDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow1,
            this.rowDeplName,
            this.rowDeplBulletinID,
            this.rowDeplStatus,
            this.rowDeplSeverity,
            this.rowDeplLanguage,
            this.rowDeplCmdLine,
            this.rowDeplFileSize,
            this.rowDeplFileLocation,
            this.rowDeplDownloadURI,
            this.rowDeplCmdLineSwitches,
            this.rowComputers});
            this.tblRemedDetails.SizeF = new System.Drawing.SizeF(608.5415F, 247.5F);
            this.tblRemedDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tblRemedDetails_BeforePrint);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.44195490734446371D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Weight = 3D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDeplTitle});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.89484051528430964D;
            // 
            // cellDeplTitle
            // 
            this.cellDeplTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.Title")});
            this.cellDeplTitle.Name = "cellDeplTitle";
            this.cellDeplTitle.StyleName = "txtHeading4";
            this.cellDeplTitle.Text = "xrlDeplTitle";
            this.cellDeplTitle.Weight = 3D;
            this.cellDeplTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellDeplTitle_BeforePrint);
            // 
            // rowDeplName
            // 
            this.rowDeplName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.cellDeplNameVal});
            this.rowDeplName.Name = "rowDeplName";
            this.rowDeplName.Weight = 0.89484051528430953D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.CanShrink = true;
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell33.EvenStyleName = "txtBoldEven1";
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.OddStyleName = "txtBoldOdd1";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell33.StyleName = "txtBold1";
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.Weight = 0.85913158688876373D;
            // 
            // IDS_Name
            // 
            this.IDS_Name.Description = "IDS_Name";
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // cellDeplNameVal
            // 
            this.cellDeplNameVal.CanShrink = true;
            this.cellDeplNameVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.Name")});
            this.cellDeplNameVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplNameVal.Name = "cellDeplNameVal";
            this.cellDeplNameVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplNameVal.StyleName = "txtNormal1";
            this.cellDeplNameVal.Text = "cellDeplNameVal";
            this.cellDeplNameVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplBulletinID
            // 
            this.rowDeplBulletinID.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.cellDeplBulletinIDVal});
            this.rowDeplBulletinID.Name = "rowDeplBulletinID";
            this.rowDeplBulletinID.Weight = 0.89414051528430942D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.CanShrink = true;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_BulletinID, "Text", "")});
            this.xrTableCell26.EvenStyleName = "txtBoldEven1";
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.OddStyleName = "txtBoldOdd1";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell26.StyleName = "txtBold1";
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 0.85913158688876373D;
            // 
            // IDS_BulletinID
            // 
            this.IDS_BulletinID.Name = "IDS_BulletinID";
            this.IDS_BulletinID.Value = "";
            // 
            // cellDeplBulletinIDVal
            // 
            this.cellDeplBulletinIDVal.CanShrink = true;
            this.cellDeplBulletinIDVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfBulletinID")});
            this.cellDeplBulletinIDVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplBulletinIDVal.Name = "cellDeplBulletinIDVal";
            this.cellDeplBulletinIDVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplBulletinIDVal.StyleName = "txtNormal1";
            this.cellDeplBulletinIDVal.Text = "cellDeplBulletinIDVal";
            this.cellDeplBulletinIDVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplStatus
            // 
            this.rowDeplStatus.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellDeplStatusVal});
            this.rowDeplStatus.Name = "rowDeplStatus";
            this.rowDeplStatus.Weight = 0.894140521760401D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Status, "Text", "")});
            this.xrTableCell1.EvenStyleName = "txtBoldEven1";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.OddStyleName = "txtBoldOdd1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell1.StyleName = "txtBold1";
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Weight = 0.85913158688876373D;
            // 
            // cellDeplStatusVal
            // 
            this.cellDeplStatusVal.CanShrink = true;
            this.cellDeplStatusVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfDeplStatus")});
            this.cellDeplStatusVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplStatusVal.Name = "cellDeplStatusVal";
            this.cellDeplStatusVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplStatusVal.StyleName = "txtNormal1";
            this.cellDeplStatusVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplSeverity
            // 
            this.rowDeplSeverity.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.cellDeplSeverityVal});
            this.rowDeplSeverity.Name = "rowDeplSeverity";
            this.rowDeplSeverity.Weight = 0.894140521760403D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanShrink = true;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Severity, "Text", "")});
            this.xrTableCell21.EvenStyleName = "txtBoldEven1";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.OddStyleName = "txtBoldOdd1";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell21.StyleName = "txtBold1";
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 0.85913158688876373D;
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            this.IDS_Severity.Value = "";
            // 
            // cellDeplSeverityVal
            // 
            this.cellDeplSeverityVal.CanShrink = true;
            this.cellDeplSeverityVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfSeverity")});
            this.cellDeplSeverityVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplSeverityVal.Name = "cellDeplSeverityVal";
            this.cellDeplSeverityVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplSeverityVal.StyleName = "txtNormal1";
            this.cellDeplSeverityVal.Text = "cellDeplSeverityVal";
            this.cellDeplSeverityVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplLanguage
            // 
            this.rowDeplLanguage.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellDeplLangVal});
            this.rowDeplLanguage.Name = "rowDeplLanguage";
            this.rowDeplLanguage.Weight = 0.80000000000000004D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Language, "Text", "")});
            this.xrTableCell5.EvenStyleName = "txtBoldEven1";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "txtBoldOdd1";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell5.StyleName = "txtBold1";
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Weight = 0.85913158688876373D;
            // 
            // IDS_Language
            // 
            this.IDS_Language.Name = "IDS_Language";
            this.IDS_Language.Value = "";
            // 
            // cellDeplLangVal
            // 
            this.cellDeplLangVal.CanShrink = true;
            this.cellDeplLangVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfLanguage")});
            this.cellDeplLangVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplLangVal.Name = "cellDeplLangVal";
            this.cellDeplLangVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplLangVal.StyleName = "txtNormal1";
            this.cellDeplLangVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplCmdLine
            // 
            this.rowDeplCmdLine.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAuthorized,
            this.cellDeplCmdLine});
            this.rowDeplCmdLine.Name = "rowDeplCmdLine";
            this.rowDeplCmdLine.Weight = 0.80000000000000426D;
            // 
            // cellAuthorized
            // 
            this.cellAuthorized.CanShrink = true;
            this.cellAuthorized.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_CommandLine, "Text", "")});
            this.cellAuthorized.EvenStyleName = "txtBoldEven1";
            this.cellAuthorized.Name = "cellAuthorized";
            this.cellAuthorized.OddStyleName = "txtBoldOdd1";
            this.cellAuthorized.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellAuthorized.StyleName = "txtBold1";
            this.cellAuthorized.StylePriority.UsePadding = false;
            this.cellAuthorized.Weight = 0.85913158688876373D;
            // 
            // IDS_CommandLine
            // 
            this.IDS_CommandLine.Name = "IDS_CommandLine";
            this.IDS_CommandLine.Value = "";
            // 
            // cellDeplCmdLine
            // 
            this.cellDeplCmdLine.CanShrink = true;
            this.cellDeplCmdLine.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfFullCmdLine")});
            this.cellDeplCmdLine.EvenStyleName = "txtNormalEven1";
            this.cellDeplCmdLine.Name = "cellDeplCmdLine";
            this.cellDeplCmdLine.OddStyleName = "txtNormalOdd1";
            this.cellDeplCmdLine.StyleName = "txtNormal1";
            this.cellDeplCmdLine.Weight = 2.1408684131112365D;
            // 
            // rowDeplFileSize
            // 
            this.rowDeplFileSize.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellUpToDate,
            this.cellDeplFileSize});
            this.rowDeplFileSize.Name = "rowDeplFileSize";
            this.rowDeplFileSize.Weight = 0.80000000000000303D;
            // 
            // cellUpToDate
            // 
            this.cellUpToDate.CanShrink = true;
            this.cellUpToDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FileSize, "Text", "")});
            this.cellUpToDate.EvenStyleName = "txtBoldEven1";
            this.cellUpToDate.Name = "cellUpToDate";
            this.cellUpToDate.OddStyleName = "txtBoldOdd1";
            this.cellUpToDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellUpToDate.StyleName = "txtBold1";
            this.cellUpToDate.StylePriority.UsePadding = false;
            this.cellUpToDate.Weight = 0.85913158688876373D;
            // 
            // IDS_FileSize
            // 
            this.IDS_FileSize.Name = "IDS_FileSize";
            this.IDS_FileSize.Value = "";
            // 
            // cellDeplFileSize
            // 
            this.cellDeplFileSize.CanShrink = true;
            this.cellDeplFileSize.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfFileSize")});
            this.cellDeplFileSize.EvenStyleName = "txtNormalEven1";
            this.cellDeplFileSize.Name = "cellDeplFileSize";
            this.cellDeplFileSize.OddStyleName = "txtNormalOdd1";
            this.cellDeplFileSize.StyleName = "txtNormal1";
            this.cellDeplFileSize.Weight = 2.1408684131112365D;
            // 
            // rowDeplFileLocation
            // 
            this.rowDeplFileLocation.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRTP,
            this.cellDeplFileLocVal});
            this.rowDeplFileLocation.Name = "rowDeplFileLocation";
            this.rowDeplFileLocation.Weight = 0.8000000000000030D;
            // 
            // cellRTP
            // 
            this.cellRTP.CanShrink = true;
            this.cellRTP.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FileLocation, "Text", "")});
            this.cellRTP.EvenStyleName = "txtBoldEven1";
            this.cellRTP.Name = "cellRTP";
            this.cellRTP.OddStyleName = "txtBoldOdd1";
            this.cellRTP.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellRTP.StyleName = "txtBold1";
            this.cellRTP.StylePriority.UsePadding = false;
            this.cellRTP.Weight = 0.85913158688876373D;
            // 
            // IDS_FileLocation
            // 
            this.IDS_FileLocation.Name = "IDS_FileLocation";
            this.IDS_FileLocation.Value = "";
            // 
            // cellDeplFileLocVal
            // 
            this.cellDeplFileLocVal.CanShrink = true;
            this.cellDeplFileLocVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfFileLocation")});
            this.cellDeplFileLocVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplFileLocVal.Name = "cellDeplFileLocVal";
            this.cellDeplFileLocVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplFileLocVal.StyleName = "txtNormal1";
            this.cellDeplFileLocVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplDownloadURI
            // 
            this.rowDeplDownloadURI.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1,
            this.cellDeplDownloadURIVal});
            this.rowDeplDownloadURI.Name = "rowDeplDownloadURI";
            this.rowDeplDownloadURI.Weight = 0.8000000000000030D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.CanShrink = true;
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_DownloadURI, "Text", "")});
            this.cellDetail1.EvenStyleName = "txtBoldEven1";
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.OddStyleName = "txtBoldOdd1";
            this.cellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellDetail1.StyleName = "txtBold1";
            this.cellDetail1.StylePriority.UsePadding = false;
            this.cellDetail1.Weight = 0.85913158688876373D;
            // 
            // IDS_DownloadURI
            // 
            this.IDS_DownloadURI.Name = "IDS_DownloadURI";
            this.IDS_DownloadURI.Value = "";
            // 
            // cellDeplDownloadURIVal
            // 
            this.cellDeplDownloadURIVal.CanShrink = true;
            this.cellDeplDownloadURIVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfFileDownloadUri")});
            this.cellDeplDownloadURIVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplDownloadURIVal.Name = "cellDeplDownloadURIVal";
            this.cellDeplDownloadURIVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplDownloadURIVal.StyleName = "txtNormal1";
            this.cellDeplDownloadURIVal.Weight = 2.1408684131112365D;
            // 
            // rowDeplCmdLineSwitches
            // 
            this.rowDeplCmdLineSwitches.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail3,
            this.cellDeplCmdLineSwitchesVal});
            this.rowDeplCmdLineSwitches.Name = "rowDeplCmdLineSwitches";
            this.rowDeplCmdLineSwitches.Weight = 0.8000000000000030D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.CanShrink = true;
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_CommandLineSW, "Text", "")});
            this.cellDetail3.EvenStyleName = "txtBoldEven1";
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.OddStyleName = "txtBoldOdd1";
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellDetail3.StyleName = "txtBold1";
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.Weight = 0.85913158688876373D;
            // 
            // IDS_CommandLineSW
            // 
            this.IDS_CommandLineSW.Name = "IDS_CommandLineSW";
            this.IDS_CommandLineSW.Value = "";
            // 
            // cellDeplCmdLineSwitchesVal
            // 
            this.cellDeplCmdLineSwitchesVal.CanShrink = true;
            this.cellDeplCmdLineSwitchesVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04RHListingDS1, "DataTable1.cfCmdLineSwitches")});
            this.cellDeplCmdLineSwitchesVal.EvenStyleName = "txtNormalEven1";
            this.cellDeplCmdLineSwitchesVal.Name = "cellDeplCmdLineSwitchesVal";
            this.cellDeplCmdLineSwitchesVal.OddStyleName = "txtNormalOdd1";
            this.cellDeplCmdLineSwitchesVal.StyleName = "txtNormal1";
            this.cellDeplCmdLineSwitchesVal.Weight = 2.1408684131112365D;
            // 
            // rowComputers
            // 
            this.rowComputers.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15});
            this.rowComputers.Name = "rowComputers";
            this.rowComputers.Weight = 0.7000003051758121D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.CanShrink = true;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Computers, "Text", "")});
            this.xrTableCell15.EvenStyleName = "txtBoldEven1";
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.OddStyleName = "txtBoldOdd1";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell15.StyleName = "txtBold1";
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 3D;
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // gfSorting1
            // 
            this.gfSorting1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfSorting1.FormattingRules.Add(this.noRecord);
            this.gfSorting1.HeightF = 10F;
            this.gfSorting1.Name = "gfSorting1";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(650F, 10F);
            // 
            // gfSorting2
            // 
            this.gfSorting2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.gfSorting2.FormattingRules.Add(this.noRecord);
            this.gfSorting2.HeightF = 10F;
            this.gfSorting2.Level = 1;
            this.gfSorting2.Name = "gfSorting2";
            // 
            // xrPanel2
            // 
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(650F, 10F);
            // 
            // gfSorting3
            // 
            this.gfSorting3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            this.gfSorting3.FormattingRules.Add(this.noRecord);
            this.gfSorting3.HeightF = 10F;
            this.gfSorting3.Level = 2;
            this.gfSorting3.Name = "gfSorting3";
            // 
            // xrPanel3
            // 
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(650F, 10F);
            // 
            // PageFooter
            // 
            this.PageFooter.FormattingRules.Add(this.noRecord);
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // cfAutoRemediated
            // 
            this.cfAutoRemediated.DataMember = "DataTable1";
            this.cfAutoRemediated.DataSource = this.sR04RHListingDS1;
            this.cfAutoRemediated.Expression = "Iif([CF_SchedType]=1,[Parameters.IDS_Yes]  ,[Parameters.IDS_No] )";
            this.cfAutoRemediated.Name = "cfAutoRemediated";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            this.IDS_Yes.Visible = false;
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            this.IDS_No.Visible = false;
            // 
            // IDS_Pending
            // 
            this.IDS_Pending.Name = "IDS_Pending";
            this.IDS_Pending.Value = "";
            this.IDS_Pending.Visible = false;
            // 
            // IDS_Running
            // 
            this.IDS_Running.Name = "IDS_Running";
            this.IDS_Running.Value = "";
            this.IDS_Running.Visible = false;
            // 
            // IDS_Rescheduled
            // 
            this.IDS_Rescheduled.Name = "IDS_Rescheduled";
            this.IDS_Rescheduled.Value = "";
            this.IDS_Rescheduled.Visible = false;
            // 
            // IDS_Complete
            // 
            this.IDS_Complete.Name = "IDS_Complete";
            this.IDS_Complete.Value = "";
            this.IDS_Complete.Visible = false;
            // 
            // IDS_CompletedWithErrors
            // 
            this.IDS_CompletedWithErrors.Name = "IDS_CompletedWithErrors";
            this.IDS_CompletedWithErrors.Value = "";
            this.IDS_CompletedWithErrors.Visible = false;
            // 
            // cfDeplsStatus
            // 
            this.cfDeplsStatus.DataMember = "DataTable1";
            this.cfDeplsStatus.DataSource = this.sR04RHListingDS1;
            this.cfDeplsStatus.Expression = resources.GetString("cfDeplsStatus.Expression");
            this.cfDeplsStatus.Name = "cfDeplsStatus";
            // 
            // cfDeplStatus
            // 
            this.cfDeplStatus.DataMember = "DataTable1";
            this.cfDeplStatus.DataSource = this.sR04RHListingDS1;
            this.cfDeplStatus.Expression = resources.GetString("cfDeplStatus.Expression");
            this.cfDeplStatus.Name = "cfDeplStatus";
            // 
            // IDS_Error
            // 
            this.IDS_Error.Name = "IDS_Error";
            this.IDS_Error.Value = "";
            this.IDS_Error.Visible = false;
            // 
            // IDS_TimeOut
            // 
            this.IDS_TimeOut.Name = "IDS_TimeOut";
            this.IDS_TimeOut.Value = "";
            this.IDS_TimeOut.Visible = false;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StandardTxt1.Name = "StandardTxt1";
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
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regEven1.BorderWidth = 1;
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
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.regBordered1.BorderWidth = 2;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            // cfSeverity
            // 
            this.cfSeverity.DataMember = "DataTable1";
            this.cfSeverity.DataSource = this.sR04RHListingDS1;
            this.cfSeverity.Expression = "Iif(IsNullOrEmpty([Severity]),\'\',[Severity] )";
            this.cfSeverity.Name = "cfSeverity";
            // 
            // cfFullCmdLine
            // 
            this.cfFullCmdLine.DataMember = "DataTable1";
            this.cfFullCmdLine.DataSource = this.sR04RHListingDS1;
            this.cfFullCmdLine.Expression = "Iif(IsNullOrEmpty([FullCommandLine]), \'\',[FullCommandLine] )";
            this.cfFullCmdLine.Name = "cfFullCmdLine";
            // 
            // cfLanguage
            // 
            this.cfLanguage.DataMember = "DataTable1";
            this.cfLanguage.DataSource = this.sR04RHListingDS1;
            this.cfLanguage.Expression = "Iif(IsNullOrEmpty([Language]),\'\',[Language] )";
            this.cfLanguage.Name = "cfLanguage";
            // 
            // cfFileSize
            // 
            this.cfFileSize.DataMember = "DataTable1";
            this.cfFileSize.DataSource = this.sR04RHListingDS1;
            this.cfFileSize.Expression = "Iif(IsNullOrEmpty([FileSize]), \'\' ,[FileSize] )";
            this.cfFileSize.Name = "cfFileSize";
            // 
            // cfFileLocation
            // 
            this.cfFileLocation.DataMember = "DataTable1";
            this.cfFileLocation.DataSource = this.sR04RHListingDS1;
            this.cfFileLocation.Expression = "Iif(IsNullOrEmpty([FileLocation]),\'\',[FileLocation] )";
            this.cfFileLocation.Name = "cfFileLocation";
            // 
            // cfFileDownloadUri
            // 
            this.cfFileDownloadUri.DataMember = "DataTable1";
            this.cfFileDownloadUri.DataSource = this.sR04RHListingDS1;
            this.cfFileDownloadUri.Expression = "Iif(IsNullOrEmpty([FileDownloadUri]),\'\',[FileDownloadUri] )";
            this.cfFileDownloadUri.Name = "cfFileDownloadUri";
            // 
            // cfCmdLineSwitches
            // 
            this.cfCmdLineSwitches.DataMember = "DataTable1";
            this.cfCmdLineSwitches.DataSource = this.sR04RHListingDS1;
            this.cfCmdLineSwitches.Expression = "Iif(IsNullOrEmpty([CommandLineSwitches]),\'\',[CommandLineSwitches] )";
            this.cfCmdLineSwitches.Name = "cfCmdLineSwitches";
            // 
            // cfBulletinID
            // 
            this.cfBulletinID.DataMember = "DataTable1";
            this.cfBulletinID.DataSource = this.sR04RHListingDS1;
            this.cfBulletinID.Expression = "Iif(IsNullOrEmpty([BulletinID]),\'\',[BulletinID] )";
            this.cfBulletinID.Name = "cfBulletinID";
            // 
            // SR04_RHListing
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ghGrouping1,
            this.ghGrouping2,
            this.ghSorting1,
            this.gfSorting1,
            this.gfSorting2,
            this.gfSorting3,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfRemedType,
            this.cfAutoRemediated,
            this.cfDeplsStatus,
            this.cfDeplStatus,
            this.cfSeverity,
            this.cfFullCmdLine,
            this.cfLanguage,
            this.cfFileSize,
            this.cfFileLocation,
            this.cfFileDownloadUri,
            this.cfCmdLineSwitches,
            this.cfBulletinID});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_RemedListing,
            this.IDS_NA,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2,
            this.PARGS_GroupingField2Direction,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.IDS_CustomSoftwareInstall,
            this.IDS_SecPatchInstall,
            this.IDS_SecSPInstall,
            this.IDS_SecPatchUninstall,
            this.IDS_SecSPUninstall,
            this.IDS_UnauthAppsUninstall,
            this.IDS_MalProtSoftRemed,
            this.IDS_IP,
            this.IDS_HostName,
            this.IDS_OSLong,
            this.IDS_SP,
            this.IDS_StartDate,
            this.IDS_EndDate,
            this.IDS_Status,
            this.IDS_Type,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_Autoremediated,
            this.IDS_Name,
            this.IDS_Computers,
            this.IDS_BulletinID,
            this.IDS_Severity,
            this.IDS_Language,
            this.IDS_CommandLine,
            this.IDS_FileSize,
            this.IDS_FileLocation,
            this.IDS_DownloadURI,
            this.IDS_CommandLineSW,
            this.IDS_Pending,
            this.IDS_Running,
            this.IDS_Rescheduled,
            this.IDS_Complete,
            this.IDS_CompletedWithErrors,
            this.IDS_Error,
            this.IDS_TimeOut,
            this.IDS_NoData,
            this.IDS_Files});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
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
            this.Version = "9.3";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR04_RHListing_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04RHListingDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDeploys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRemedDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion

        #region "Private member variables"
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer places tblComps here. In the per-computer layout tblRemedDetails is moved
        /// here as well and sorted by PARGS_SortingField. The noRecord rule hides this band when
        /// the source has no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Used on the bands and the report header label to switch visibility on the data source's
        /// row count. When there are no rows, lblNoData shows the IDS_NoData text.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Its condition is the inverse of noRecord. Only lblNoData uses it, so the no-data message
        /// is hidden whenever the source has rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Its text is bound to IDS_RemedListing, and it is the root of the bookmark tree.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        /// <summary>
        /// A hidden parameter that supplies the section title text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_RemedListing;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        /// <summary>
        /// Its group field is set at print time, not in the designer. The designer layout alone has
        /// no grouping key.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        /// <summary>
        /// The typed DataSet that every value cell binds to through DataTable1. Column names used
        /// in group or sort fields must exist in this table or among the calculated fields.
        /// </summary>
        private Reports.DataBinds.SR04RHListingDS sR04RHListingDS1;
        /// <summary>
        /// The table adapter is configured with ClearBeforeFill, so a refill replaces the rows
        /// instead of appending to them.
        /// </summary>
        private Reports.DataBinds.SR04RHListingDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Holds tblDeploys and xrlGrouping2, so the summary table prints once per second-grouping
        /// value, under that value's heading.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping2;
        /// <summary>
        /// The designer text "xrlGrouping1" shows only if xrlGrouping1_BeforePrint throws before it
        /// assigns the label's text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        /// <summary>
        /// The heading for the second grouping. Its Text and bookmark are replaced at each print by
        /// xrlGrouping2_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping2;
        /// <summary>
        /// Holds a column name. The value CF_CompName selects the per-computer layout in
        /// ConfigureDetailFields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        /// <summary>
        /// A Boolean parameter cast directly in the report's BeforePrint. True gives ascending
        /// order for ghGrouping1.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        /// <summary>
        /// Besides feeding GetGroupingFields, its text is compared, ignoring case, with
        /// Cust_DeplDate and CF_DeplType to hide one summary row.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        /// <summary>
        /// Its raw text becomes the Detail sort field in the per-computer layout. The grouped
        /// layout uses the resolved m_sortingField instead.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        /// <summary>
        /// A Boolean parameter. True means ascending, false (the default) means descending.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CustomSoftwareInstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecPatchInstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecSPInstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecPatchUninstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecSPUninstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UnauthAppsUninstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MalProtSoftRemed;
        /// <summary>
        /// Its expression is loaded from the report's resources, and it supplies the text of
        /// cellDeplsTypeVal.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfRemedType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HostName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSLong;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SP;
        /// <summary>
        /// Holds the IP and host name cells bound to DataTable1. It is hidden in the per-computer
        /// layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        /// <summary>
        /// Header for the IP and host name columns, with captions from IDS_IP and IDS_HostName. It
        /// sits at y=250 in ghSorting1, just below tblRemedDetails, which is 247.5 high at y=0.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        /// <summary>
        /// Prints the details table once per group in the non-computer layout. KeepTogether keeps
        /// one item's details on a single page where they fit.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting1;
        /// <summary>
        /// Footer at level 0, paired with ghSorting1. It holds a 10-unit blank panel as a spacer
        /// between groups.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting1;
        /// <summary>
        /// Level 1 footer, paired with ghGrouping2 and used as a spacer.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting2;
        /// <summary>
        /// Level 2 footer, paired with ghGrouping1 and used as a spacer.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// A zero-height band whose only setting besides its size is the noRecord rule.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Thirteen rows: a spacer, the title, ten label and value rows, and rowComputers. It
        /// starts in ghSorting1 and is moved to Detail in the per-computer layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblRemedDetails;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplNameVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplStatusVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplSeverity;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplSeverityVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplLanguage;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplLangVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplCmdLine;
        private DevExpress.XtraReports.UI.XRTableCell cellAuthorized;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplCmdLine;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplFileSize;
        private DevExpress.XtraReports.UI.XRTableCell cellUpToDate;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplFileSize;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplFileLocation;
        private DevExpress.XtraReports.UI.XRTableCell cellRTP;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplFileLocVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplDownloadURI;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplDownloadURIVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplCmdLineSwitches;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplCmdLineSwitchesVal;
        /// <summary>
        /// Single-cell label row from IDS_Computers. It is hidden together with tblHeader and
        /// tblComps when the first grouping is CF_CompName.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowComputers;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Six rows of values for each second-level group. Five of them are shown or hidden per
        /// print by tblDeploys_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDeploys;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplsStartDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellStartDateTimeVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplsEndDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell cellEndDateTimeVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplsStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplsStatusVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplsType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplsTypeVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplsSchedType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplsSchedTypeVal;
        private DevExpress.XtraReports.Parameters.Parameter IDS_StartDate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_EndDate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Status;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type;
        /// <summary>
        /// Maps CF_SchedType 1 to IDS_Yes. Any other value, including null, gives IDS_No.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfAutoRemediated;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Autoremediated;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        private DevExpress.XtraReports.UI.XRTableRow rowDeplBulletinID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell cellDeplBulletinIDVal;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BulletinID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Language;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CommandLine;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FileSize;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FileLocation;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DownloadURI;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CommandLineSW;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Bound to the Title column directly. Its text is also the item's bookmark.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellDeplTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Pending;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Running;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Rescheduled;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Complete;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CompletedWithErrors;
        /// <summary>
        /// Source of the summary status cell in tblDeploys. Its expression is loaded from the
        /// report's resources.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfDeplsStatus;
        /// <summary>
        /// Source of the status cell in tblRemedDetails. Its expression is also loaded from
        /// resources.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfDeplStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Error;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TimeOut;
        /// <summary>
        /// Text shown by lblNoData when the data source has no rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.XRLabel lblNoData;
        /// <summary>
        /// Single-cell row that shows the IDS_Files caption. It is never hidden by code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Files;
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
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
        /// Spacer row at the top of tblRemedDetails with one empty cell. It is never hidden by
        /// code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.CalculatedField cfSeverity;
        private DevExpress.XtraReports.UI.CalculatedField cfFullCmdLine;
        private DevExpress.XtraReports.UI.CalculatedField cfLanguage;
        private DevExpress.XtraReports.UI.CalculatedField cfFileSize;
        private DevExpress.XtraReports.UI.CalculatedField cfFileLocation;
        private DevExpress.XtraReports.UI.CalculatedField cfFileDownloadUri;
        private DevExpress.XtraReports.UI.CalculatedField cfCmdLineSwitches;
        private DevExpress.XtraReports.UI.CalculatedField cfBulletinID;
        #endregion
    }
}
