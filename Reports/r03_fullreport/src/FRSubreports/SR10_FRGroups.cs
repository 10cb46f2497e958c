/*
 * Prints the groups for one computer. Rows are filtered to the COM_ComputerID parameter and can be
 * nested under two grouping headers whose columns come from the PARGS_ parameters. Each group
 * shows its name, its description and its member names joined into one line. The report-level
 * BeforePrint runs first and sets the group and sort fields through GetGroupingFields and
 * ConfigureDetailFields. For each group, the tblDetails header clears m_sMembers, every
 * zero-height Detail row appends one MemberName, and the gfGroup footer prints the result, so the
 * code relies on header, details and footer firing in that order. Handlers with a body catch every
 * exception and only log its message through LANDETROLog, so a failing step skips the rest of that
 * handler without stopping the report.
 */
namespace Reports.FRSubreports
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using NorveRio;
    using Reports.DataBinds;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using BorderSide = DevExpress.XtraPrinting.BorderSide;
    using PaddingInfo = DevExpress.XtraPrinting.PaddingInfo;
    using TextAlignment = DevExpress.XtraPrinting.TextAlignment;

    public class SR10_FRGroups : XtraReport
    {
        /// <summary>
        /// Comma-separated member names of the group now printing. tblDetails_BeforePrint resets it
        /// to "", Detail_BeforePrint grows it, and cellMembersVal_BeforePrint reads it.
        /// </summary>
        private string m_sMembers;
        /// <summary>
        /// Its parity picks the odd or even styles in gfGroup_BeforePrint.
        /// </summary>
        private int m_nCount;
        private int m_groupingIndex;
        /// <summary>
        /// GetGroupingFields fills these names. The Standard names become GroupFields on the
        /// grouping headers, and the Friendly names supply the heading text in
        /// xrlGrouping1_BeforePrint and xrlGrouping2_BeforePrint.
        /// </summary>
        private string m_grouping1StandardField;
        private string m_grouping1FriendlyField;
        private string m_grouping2StandardField;
        private string m_grouping2FriendlyField;
        /// <summary>
        /// ConfigureDetailFields uses this column either as the Detail sort field or as the first
        /// ghSorting group field.
        /// </summary>
        private string m_sortingField;
        private IContainer components = null;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        public Parameter COM_ComputerID;
        private Parameter IDS_Description;
        private Parameter IDS_Members;
        private Parameter IDS_NA;
        private Parameter IDS_NoData;
        private Parameter IDS_Groups;
        private Parameter IDS_Computers;
        private Parameter IDS_Name;
        private Parameter IDS_IP;
        private Parameter PARGS_GroupingField2;
        private Parameter PARGS_GroupingField2Direction;
        private Parameter PARGS_GroupingField1;
        private Parameter PARGS_GroupingField1Direction;
        private Parameter PARGS_SortingField;
        private Parameter PARGS_SortingFieldDirection;
        private XRControlStyle TitleRep1;
        private XRControlStyle StandardTxt1;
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
        private XRControlStyle txtBold2;
        private XRControlStyle txtBold3;
        private FormattingRule noRecord;
        private FormattingRule atLeastOneRecord;
        private SR10FRGroupsDS sR10FRGroupsDS1;
        private Reports.DataBinds.SR10FRGroupsDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        private GroupHeaderBand ghSorting;
        private XRTable tblDetails;
        private XRTableRow rowGroupName;
        private XRTableCell cellName;
        private XRTableRow rowDescription;
        private XRTableCell cellDescription;
        private XRTableCell cellDescriptionVal;
        private GroupFooterBand gfGroup;
        private XRTable tblMembers;
        private XRTableRow xrTableRow2;
        private XRTableCell cellMembers;
        private XRTableCell cellMembersVal;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private GroupHeaderBand ghGrouping1;
        private GroupHeaderBand ghGrouping2;
        private XRLabel xrlNoData;
        public XRLabel xrlGrouping1;
        private XRLabel xrlGrouping2;
        public XRLabel xrlSectionTitle;

        public SR10_FRGroups()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs as the footer cell prints, after the group's Detail rows have filled m_sMembers. If
        /// no names were collected, the cell shows the IDS_NA text instead; members "A" and "B"
        /// give "A, B".
        /// </summary>
        private void cellMembersVal_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.cellMembersVal.Text = string.IsNullOrEmpty(this.m_sMembers) ? this.IDS_NA.Value.ToString() : this.m_sMembers;
                this.detailCell_BeforePrint(sender, e);
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// The report's BeforePrint calls this only when grouping field 1 is non-empty. When that
        /// field is exactly "CF_CompName" (the compare is case-sensitive), the detail rows are
        /// sorted by m_sortingField. Otherwise the name row is hidden and ghSorting groups by
        /// m_sortingField and then Cust_GroupName. The direction text is compared
        /// case-insensitively with "True": "True" or "true" gives ascending, and anything else,
        /// including False, gives descending.
        /// </summary>
        private void ConfigureDetailFields()
        {
            try
            {
                if (this.PARGS_GroupingField1 != null)
                {
                    string strA = this.PARGS_GroupingField1.Value.ToString();
                    if (string.Compare(strA, "CF_CompName") == 0)
                    {
                        // Clearing first stops a repeated call from stacking duplicate sort
                        // fields.
                        this.Detail.SortFields.Clear();
                        bool flag = string.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0;
                        XRColumnSortOrder sortOrder = flag ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        this.Detail.SortFields.AddRange(new GroupField[] { new GroupField(this.m_sortingField, sortOrder) });
                    }
                    else
                    {
                        this.rowGroupName.Visible = false;
                        // Clearing first replaces any fields set earlier, so ghSorting ends with
                        // exactly the two fields added below.
                        this.ghSorting.GroupFields.Clear();
                        bool flag2 = string.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0;
                        XRColumnSortOrder order2 = flag2 ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
                        this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_sortingField, order2) });
                        this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("Cust_GroupName", XRColumnSortOrder.Ascending) });
                    }
                    if (this.PARGS_GroupingField2 != null)
                    {
                        string str2 = this.PARGS_GroupingField2.Value.ToString();
                        // A second grouping of "CF_Group" hides the name row in either branch
                        // above.
                        if ((str2 != null) && (str2 == "CF_Group"))
                        {
                            this.rowGroupName.Visible = false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        private void detailCell_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// The Detail band has no controls and zero height, so this handler only collects names. A
        /// separator is added only when text is already present, so "A" then "B" yields "A, B" with
        /// no leading comma.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.m_sMembers))
                {
                    this.m_sMembers = this.m_sMembers + ", ";
                }
                this.m_sMembers = this.m_sMembers + base.GetCurrentColumnValue("MemberName").ToString();
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// An odd m_nCount picks the odd styles and an even one picks the even styles. For example,
        /// 3 % 2 == 1 gives txtBoldOdd1 and txtNormalOdd1 as set in InitializeComponent, while 0
        /// gives txtBoldEven1 and txtNormalEven1.
        /// </summary>
        private void gfGroup_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.cellMembers.Styles.Style = (this.m_nCount % 2) == 1 ? this.cellMembers.Styles.OddStyle : this.cellMembers.Styles.EvenStyle;
                this.cellMembersVal.Styles.Style = (this.m_nCount % 2) == 1 ? this.cellMembersVal.Styles.OddStyle : this.cellMembersVal.Styles.EvenStyle;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// Reads the column names from the report parameters through GSUtils.GroupsCFName. Both
        /// variants of the last argument are read for each grouping level, and only the true
        /// variant for sorting. This must run before any band uses these fields, so the report's
        /// BeforePrint calls it first.
        /// </summary>
        private void GetGroupingFields()
        {
            this.m_grouping1FriendlyField = GSUtils.GroupsCFName(base.Parameters, GSUtils.GroupingType.Grouping1, true);
            this.m_grouping1StandardField = GSUtils.GroupsCFName(base.Parameters, GSUtils.GroupingType.Grouping1, false);
            this.m_grouping2FriendlyField = GSUtils.GroupsCFName(base.Parameters, GSUtils.GroupingType.Grouping2, true);
            this.m_grouping2StandardField = GSUtils.GroupsCFName(base.Parameters, GSUtils.GroupingType.Grouping2, false);
            this.m_sortingField = GSUtils.GroupsCFName(base.Parameters, GSUtils.GroupingType.Sorting, true);
        }

        /// <summary>
        /// Adds one to m_groupingIndex each time it runs while grouping field 1 is anything other
        /// than "CF_CompName".
        /// </summary>
        private void ghSorting1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (this.PARGS_GroupingField1 != null)
                {
                    string strA = this.PARGS_GroupingField1.Value.ToString();
                    if (string.Compare(strA, "CF_CompName") != 0)
                    {
                        this.m_groupingIndex++;
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// FilterString keeps only rows whose ComputerID equals COM_ComputerID. When the data set
        /// has no rows, noRecord hides Detail, ghSorting, gfGroup and both grouping headers, while
        /// atLeastOneRecord hides xrlNoData whenever rows exist, so the no-data label and the data
        /// bands never show together. ghGrouping1 at Level 2 nests outside ghGrouping2 at Level 1,
        /// which nests outside ghSorting. The label cells weigh about 0.739 out of 3.0, so in the
        /// 609-wide tables they take roughly 150 units and the value cells take the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.noRecord = new FormattingRule();
            this.sR10FRGroupsDS1 = new SR10FRGroupsDS();
            this.ReportHeader = new ReportHeaderBand();
            this.xrlNoData = new XRLabel();
            this.IDS_NoData = new Parameter();
            this.atLeastOneRecord = new FormattingRule();
            this.xrlSectionTitle = new XRLabel();
            this.IDS_Groups = new Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR10FRGroupsDSTableAdapters.DataTable1TableAdapter();
            this.COM_ComputerID = new Parameter();
            this.IDS_NA = new Parameter();
            this.ghSorting = new GroupHeaderBand();
            this.tblDetails = new XRTable();
            this.rowGroupName = new XRTableRow();
            this.cellName = new XRTableCell();
            this.rowDescription = new XRTableRow();
            this.cellDescription = new XRTableCell();
            this.IDS_Description = new Parameter();
            this.cellDescriptionVal = new XRTableCell();
            this.IDS_Computers = new Parameter();
            this.IDS_Members = new Parameter();
            this.IDS_Name = new Parameter();
            this.IDS_IP = new Parameter();
            this.gfGroup = new GroupFooterBand();
            this.tblMembers = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.cellMembers = new XRTableCell();
            this.cellMembersVal = new XRTableCell();
            this.computerTableAdapter = new Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.ghGrouping1 = new GroupHeaderBand();
            this.xrlGrouping1 = new XRLabel();
            this.PARGS_GroupingField1 = new Parameter();
            this.PARGS_GroupingField1Direction = new Parameter();
            this.PARGS_SortingField = new Parameter();
            this.PARGS_SortingFieldDirection = new Parameter();
            this.PARGS_GroupingField2 = new Parameter();
            this.PARGS_GroupingField2Direction = new Parameter();
            this.ghGrouping2 = new GroupHeaderBand();
            this.xrlGrouping2 = new XRLabel();
            this.TitleRep1 = new XRControlStyle();
            this.StandardTxt1 = new XRControlStyle();
            this.txtTitle1 = new XRControlStyle();
            this.txtNormal1 = new XRControlStyle();
            this.txtNoData1 = new XRControlStyle();
            this.txtNormal2 = new XRControlStyle();
            this.txtRepItemName1 = new XRControlStyle();
            this.tblHeader1 = new XRControlStyle();
            this.tblFirstColumnItem1 = new XRControlStyle();
            this.tblStandardItemEven1 = new XRControlStyle();
            this.tblStandardItemOdd1 = new XRControlStyle();
            this.txtHeading1 = new XRControlStyle();
            this.txtHeading2 = new XRControlStyle();
            this.regOdd1 = new XRControlStyle();
            this.regEven1 = new XRControlStyle();
            this.txtBold1 = new XRControlStyle();
            this.regBordered1 = new XRControlStyle();
            this.txtPageNo1 = new XRControlStyle();
            this.txtHeading3 = new XRControlStyle();
            this.txtSearchHeading1 = new XRControlStyle();
            this.txtHeading4 = new XRControlStyle();
            this.txtHeading5 = new XRControlStyle();
            this.txtBoldEven1 = new XRControlStyle();
            this.txtBoldOdd1 = new XRControlStyle();
            this.txtNormalEven1 = new XRControlStyle();
            this.txtNormalOdd1 = new XRControlStyle();
            this.txtSearchNormal1 = new XRControlStyle();
            this.txtBold2 = new XRControlStyle();
            this.txtBold3 = new XRControlStyle();
            ((ISupportInitialize) this.sR10FRGroupsDS1).BeginInit();
            ((ISupportInitialize) this.tblDetails).BeginInit();
            ((ISupportInitialize) this.tblMembers).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR10FRGroupsDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            this.sR10FRGroupsDS1.DataSetName = "SR10FRGroupsDS";
            this.sR10FRGroupsDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrlNoData, this.xrlSectionTitle });
            this.ReportHeader.HeightF = 45f;
            this.ReportHeader.Name = "ReportHeader";
            this.xrlNoData.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_NoData, "Text", "") });
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0f, 25f);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlNoData.SizeF = new SizeF(638f, 20f);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR10FRGroupsDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            this.xrlSectionTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_Groups, "Text", "") });
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlSectionTitle.SizeF = new SizeF(638f, 20f);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.Text = "xrlSectionTitle";
            this.xrlSectionTitle.BeforePrint += new PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            this.IDS_Groups.Name = "IDS_Groups";
            this.IDS_Groups.Value = "";
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = 0;
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            this.ghSorting.Controls.AddRange(new XRControl[] { this.tblDetails });
            this.ghSorting.FormattingRules.Add(this.noRecord);
            this.ghSorting.HeightF = 40f;
            this.ghSorting.Name = "ghSorting";
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(30f, 0f);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new XRTableRow[] { this.rowGroupName, this.rowDescription });
            this.tblDetails.SizeF = new SizeF(609f, 40f);
            this.tblDetails.BeforePrint += new PrintEventHandler(this.tblDetails_BeforePrint);
            this.rowGroupName.Cells.AddRange(new XRTableCell[] { this.cellName });
            this.rowGroupName.Name = "rowGroupName";
            this.rowGroupName.Weight = 1.0;
            this.cellName.CanShrink = true;
            this.cellName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.sR10FRGroupsDS1, "DataTable1.Name") });
            this.cellName.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cellName.Name = "cellName";
            this.cellName.StyleName = "txtHeading4";
            this.cellName.Text = "cellName";
            this.cellName.Weight = 3.0;
            this.rowDescription.Cells.AddRange(new XRTableCell[] { this.cellDescription, this.cellDescriptionVal });
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Weight = 1.0;
            this.cellDescription.CanShrink = true;
            this.cellDescription.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_Description, "Text", "") });
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.Padding = new PaddingInfo(10, 0, 0, 0, 100f);
            this.cellDescription.StyleName = "txtBoldEven1";
            this.cellDescription.StylePriority.UsePadding = false;
            this.cellDescription.Text = "cellDescription";
            this.cellDescription.Weight = 0.73891623832355772;
            this.cellDescription.BeforePrint += new PrintEventHandler(this.detailCell_BeforePrint);
            this.IDS_Description.Name = "IDS_Description";
            this.IDS_Description.Value = "";
            this.cellDescriptionVal.CanShrink = true;
            this.cellDescriptionVal.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.sR10FRGroupsDS1, "DataTable1.Description") });
            this.cellDescriptionVal.Name = "cellDescriptionVal";
            this.cellDescriptionVal.StyleName = "txtNormalEven1";
            this.cellDescriptionVal.Text = "cellDescriptionVal";
            this.cellDescriptionVal.Weight = 2.2610837616764425;
            this.cellDescriptionVal.BeforePrint += new PrintEventHandler(this.detailCell_BeforePrint);
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            this.IDS_Members.Name = "IDS_Members";
            this.IDS_Members.Value = "";
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            this.gfGroup.Controls.AddRange(new XRControl[] { this.tblMembers });
            this.gfGroup.FormattingRules.Add(this.noRecord);
            this.gfGroup.HeightF = 20.00001f;
            this.gfGroup.Name = "gfGroup";
            this.gfGroup.BeforePrint += new PrintEventHandler(this.gfGroup_BeforePrint);
            this.tblMembers.LocationFloat = new DevExpress.Utils.PointFloat(30f, 0f);
            this.tblMembers.Name = "tblMembers";
            this.tblMembers.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.tblMembers.SizeF = new SizeF(609f, 20.00001f);
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.cellMembers, this.cellMembersVal });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;
            this.cellMembers.CanShrink = true;
            this.cellMembers.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_Members, "Text", "") });
            this.cellMembers.EvenStyleName = "txtBoldEven1";
            this.cellMembers.Name = "cellMembers";
            this.cellMembers.OddStyleName = "txtBoldOdd1";
            this.cellMembers.Padding = new PaddingInfo(10, 0, 0, 0, 100f);
            this.cellMembers.StyleName = "txtBoldEven1";
            this.cellMembers.StylePriority.UsePadding = false;
            this.cellMembers.Text = "xrTableCell2";
            this.cellMembers.Weight = 0.738916308941718;
            this.cellMembers.BeforePrint += new PrintEventHandler(this.detailCell_BeforePrint);
            this.cellMembersVal.CanShrink = true;
            this.cellMembersVal.EvenStyleName = "txtNormalEven1";
            this.cellMembersVal.Name = "cellMembersVal";
            this.cellMembersVal.OddStyleName = "txtNormalOdd1";
            this.cellMembersVal.StyleName = "txtNormalEven1";
            this.cellMembersVal.Weight = 2.2610836910582823;
            this.cellMembersVal.BeforePrint += new PrintEventHandler(this.cellMembersVal_BeforePrint);
            this.computerTableAdapter.ClearBeforeFill = true;
            this.topMarginBand1.HeightF = 0f;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 0f;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.ghGrouping1.Controls.AddRange(new XRControl[] { this.xrlGrouping1 });
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.HeightF = 40.00002f;
            this.ghGrouping1.Level = 2;
            this.ghGrouping1.Name = "ghGrouping1";
            this.xrlGrouping1.BackColor = Color.Empty;
            this.xrlGrouping1.BorderColor = Color.FromArgb(0xba, 210, 0xea);
            this.xrlGrouping1.Borders = BorderSide.None;
            this.xrlGrouping1.BorderWidth = 3;
            this.xrlGrouping1.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(10.99998f, 20.00001f);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlGrouping1.SizeF = new SizeF(628f, 20f);
            this.xrlGrouping1.StyleName = "txtHeading2";
            this.xrlGrouping1.BeforePrint += new PrintEventHandler(this.xrlGrouping1_BeforePrint);
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            this.PARGS_GroupingField1.Value = "";
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField1Direction.Value = false;
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            this.PARGS_SortingField.Value = "";
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_SortingFieldDirection.Value = false;
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            this.PARGS_GroupingField2.Value = "";
            this.PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            this.PARGS_GroupingField2Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField2Direction.Value = false;
            this.ghGrouping2.Controls.AddRange(new XRControl[] { this.xrlGrouping2 });
            this.ghGrouping2.FormattingRules.Add(this.noRecord);
            this.ghGrouping2.HeightF = 40.00002f;
            this.ghGrouping2.Level = 1;
            this.ghGrouping2.Name = "ghGrouping2";
            this.xrlGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(19.00002f, 20.00001f);
            this.xrlGrouping2.Name = "xrlGrouping2";
            this.xrlGrouping2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlGrouping2.SizeF = new SizeF(620f, 20f);
            this.xrlGrouping2.StyleName = "txtHeading3";
            this.xrlGrouping2.BeforePrint += new PrintEventHandler(this.xrlGrouping2_BeforePrint);
            this.TitleRep1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TitleRep1.ForeColor = SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.StandardTxt1.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StandardTxt1.Name = "StandardTxt1";
            this.txtTitle1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTitle1.ForeColor = Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtNormal1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNoData1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNoData1.ForeColor = Color.FromArgb(0xff, 0, 0);
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = TextAlignment.TopLeft;
            this.txtNormal2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtRepItemName1.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtRepItemName1.Borders = BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtRepItemName1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.tblHeader1.BackColor = Color.FromArgb(0x95, 0xb3, 0xd7);
            this.tblHeader1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblHeader1.Borders = BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblHeader1.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblHeader1.TextAlignment = TextAlignment.TopLeft;
            this.tblFirstColumnItem1.BackColor = Color.FromArgb(0x95, 0xb3, 0xd7);
            this.tblFirstColumnItem1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblFirstColumnItem1.Borders = BorderSide.Right | BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblFirstColumnItem1.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            this.tblStandardItemEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemEven1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemEven1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemEven1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
            this.tblStandardItemOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.tblStandardItemOdd1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemOdd1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemOdd1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
            this.txtHeading1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtHeading1.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading1.Borders = BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading2.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtHeading2.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading2.Borders = BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading2.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.regOdd1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regOdd1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regOdd1.Borders = BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            this.regEven1.BackColor = Color.FromArgb(0xb8, 0xcc, 0xe4);
            this.regEven1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regEven1.Borders = BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            this.txtBold1.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.regBordered1.BackColor = Color.Empty;
            this.regBordered1.BorderColor = Color.FromArgb(0x4f, 0x81, 0xbd);
            this.regBordered1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom | BorderSide.Top;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            this.txtPageNo1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPageNo1.ForeColor = Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            this.txtHeading3.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading3.Borders = BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading3.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtSearchHeading1.Font = new Font("Arial", 9f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.txtSearchHeading1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            this.txtHeading4.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading4.Borders = BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new Font("Arial", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.txtHeading4.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtHeading5.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading5.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtBoldEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtBoldEven1.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBoldOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.txtBoldOdd1.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNormalEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtNormalEven1.Font = new Font("Arial", 8.25f);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNormalOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.txtNormalOdd1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtSearchNormal1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBold2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBold3.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.ghSorting, this.gfGroup, this.topMarginBand1, this.bottomMarginBand1, this.ghGrouping1, this.ghGrouping2 });
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new FormattingRule[] { this.noRecord, this.atLeastOneRecord });
            base.Margins = new Margins(100, 0x6f, 0, 0);
            base.Parameters.AddRange(new Parameter[] { this.IDS_NoData, this.IDS_Groups, this.COM_ComputerID, this.IDS_NA, this.IDS_Description, this.IDS_Members, this.PARGS_GroupingField1, this.PARGS_GroupingField1Direction, this.PARGS_SortingField, this.PARGS_SortingFieldDirection, this.IDS_Computers, this.IDS_Name, this.IDS_IP, this.PARGS_GroupingField2, this.PARGS_GroupingField2Direction });
            base.StyleSheet.AddRange(new XRControlStyle[] { 
                this.TitleRep1, this.StandardTxt1, this.txtTitle1, this.txtNormal1, this.txtNoData1, this.txtNormal2, this.txtRepItemName1, this.tblHeader1, this.tblFirstColumnItem1, this.tblStandardItemEven1, this.tblStandardItemOdd1, this.txtHeading1, this.txtHeading2, this.regOdd1, this.regEven1, this.txtBold1, 
                this.regBordered1, this.txtPageNo1, this.txtHeading3, this.txtSearchHeading1, this.txtHeading4, this.txtHeading5, this.txtBoldEven1, this.txtBoldOdd1, this.txtNormalEven1, this.txtNormalOdd1, this.txtSearchNormal1, this.txtBold2, this.txtBold3
             });
            base.Version = "9.3";
            base.BeforePrint += new PrintEventHandler(this.SR10_FRGroups_BeforePrint);
            ((ISupportInitialize) this.sR10FRGroupsDS1).EndInit();
            ((ISupportInitialize) this.tblDetails).EndInit();
            ((ISupportInitialize) this.tblMembers).EndInit();
            ((ISupportInitialize) this).EndInit();
        }

        /// <summary>
        /// Runs before any band prints. With a first grouping field set, each grouping header gets
        /// its standard column, with true meaning ascending and false descending, and
        /// ConfigureDetailFields finishes the setup. Without one, both grouping headers are hidden
        /// and ghSorting groups by HostName and then Cust_GroupName, both ascending.
        /// </summary>
        private void SR10_FRGroups_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.GetGroupingFields();
                if (!string.IsNullOrEmpty(this.PARGS_GroupingField1.Value.ToString()))
                {
                    this.ghGrouping1.GroupFields.Clear();
                    // The (bool) cast throws if the direction value is not a boolean. The catch
                    // then logs it, and grouping 2 and ConfigureDetailFields are skipped.
                    this.ghGrouping1.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_grouping1StandardField, ((bool) this.PARGS_GroupingField1Direction.Value) ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
                    this.ghGrouping2.GroupFields.Clear();
                    this.ghGrouping2.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_grouping2StandardField, ((bool) this.PARGS_GroupingField2Direction.Value) ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
                    this.ConfigureDetailFields();
                }
                else
                {
                    this.ghGrouping1.Visible = false;
                    this.ghGrouping2.Visible = false;
                    this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("HostName", XRColumnSortOrder.Ascending) });
                    this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("Cust_GroupName", XRColumnSortOrder.Ascending) });
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// tblDetails sits in the ghSorting header, so this resets the list at the start of each
        /// group and the previous group's names never reach the next footer.
        /// </summary>
        private void tblDetails_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.m_sMembers = "";
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// The heading text is the current row's value in the grouping 1 friendly column.
        /// Bookmarking it under xrlSectionTitle places each grouping 1 value beneath the section
        /// title in the document map.
        /// </summary>
        private void xrlGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.xrlGrouping1.Text = base.GetCurrentColumnValue(this.m_grouping1FriendlyField).ToString();
                this.xrlGrouping1.Bookmark = this.xrlGrouping1.Text;
                this.xrlGrouping1.BookmarkParent = this.xrlSectionTitle;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// The heading is bookmarked under xrlGrouping1, so the document map nests three levels:
        /// section title, grouping 1 value, grouping 2 value.
        /// </summary>
        private void xrlGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.xrlGrouping2.Text = base.GetCurrentColumnValue(this.m_grouping2FriendlyField).ToString();
                this.xrlGrouping2.BookmarkParent = this.xrlGrouping1;
                this.xrlGrouping2.Bookmark = this.xrlGrouping2.Text;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// The label's text is bound to IDS_Groups, so the root bookmark of the document map
        /// carries that parameter's text.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }
    }
}
