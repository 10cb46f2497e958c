/*
 * Lays out one section of a scan report that lists installed items for a single scan, split into
 * two category groups. Rows from a typed dataset are narrowed by the ScanID filter, grouped on the
 * calculated cfType text, and each row prints as an eight-row table with translated labels beside
 * bound values. Several value cells show calculated fields that put IDS_NA in place of a null or
 * empty column. Every label text comes from a string parameter that defaults to empty, so the
 * caller fills these along with COM_ScanID before printing. Two opposite formatting rules switch
 * between the grouped bands and a single no-data notice, and two BeforePrint handlers build a
 * two-level bookmark tree from the title and category headings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using NorveRio;

namespace Reports.SFRSubreports
{
    /// <summary>
    /// This subreport is for displaying installed patches and service packs in the Scan Full Report.
    /// </summary>
    public class SR04_SFRInstalled : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The report filter keeps only rows whose ScanID equals this value, so the caller must set
        /// it before printing. It defaults to 0.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ScanID;
        /// <summary>
        /// Text for the left cell of the bulletin row, beside the cfBulletinNr value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_BulletinID;
        /// <summary>
        /// Rows with any VulnType other than 0 are grouped under this label.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledPatches;
        /// <summary>
        /// Rows with VulnType 0 are grouped under this label, so the two category texts should
        /// differ or both kinds merge into one group.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledSPs;
        /// <summary>
        /// Supplies the section title text, which also becomes the top-level bookmark.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_InstalledPatchesAndSPs;
        /// <summary>
        /// Shown only when the filtered source has no rows; the atLeastOneRecord rule hides it
        /// otherwise.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        /// <summary>
        /// Stands in for an empty or null timestamp, patch, product or bulletin value in the
        /// calculated fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Vulnerability;
        /// <summary>
        /// Patch, severity and timestamp texts bind to the left label cells of their matching
        /// detail rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Patch;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_High;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Medium;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Important;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Moderate;
        /// <summary>
        /// Each of these fields reads one DataTable1 column and swaps in IDS_NA when it is null or
        /// empty. For example, a row with VulnDetail4 empty shows the IDS_NA text in the bulletin
        /// cell.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfBulletinNr;
        private DevExpress.XtraReports.UI.CalculatedField cfPatchNr;
        private DevExpress.XtraReports.UI.CalculatedField cfProductName;
        /// <summary>
        /// Its expression is read from the class resources rather than written inline, so changing
        /// it means editing the resource entry.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfSeverity;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp;
        /// <summary>
        /// Groups are keyed and sorted ascending on this translated text, not on VulnType, so the
        /// order of the two groups depends on the label wording.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfType;
        /// <summary>
        /// Label for the type row, whose value cell repeats the cfType text that also heads the
        /// group.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type;
        /// <summary>
        /// Fills the single full-width cell of the last table row; no per-row value is bound beside
        /// it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;

        /// <summary>
        /// Holds the rows for every scan; the report's filter string narrows them to one scan at
        /// print time.
        /// </summary>
        private Reports.DataBinds.SR04_SFRInstalledDS sR04_SFRInstalledDS1;
        /// <summary>
        /// ClearBeforeFill is true, so a Fill through this adapter replaces the table's rows
        /// instead of appending to them.
        /// </summary>
        private Reports.DataBinds.SR04_SFRInstalledDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;

        /// <summary>
        /// Cells pick styles by name strings such as "txtBoldEven1", so renaming a style here
        /// without updating those StyleName, EvenStyleName and OddStyleName values drops the style
        /// from those cells.
        /// </summary>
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
        /// Hides any band it is attached to when the source has zero rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Hides the no-data notice when the source has at least one row.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;

        /// <summary>
        /// Prints once per filtered row; noRecord hides it when the filtered source has no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Eight rows of equal weight 0.8 share the 160-unit height, so each row gets 20 units.
        /// Two-cell rows split the 608-unit width 0.740 : 2.260 out of 3, about 150 units for the
        /// label and 458 for the value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Bound straight to VulnName with no IDS_NA fallback, so an empty name prints as an empty
        /// heading cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellVulnV;
        private DevExpress.XtraReports.UI.XRTableRow rowSeverity;
        /// <summary>
        /// Label cells use Even and Odd styles so alternate rows get a white or light-blue
        /// background.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityD;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityV;
        private DevExpress.XtraReports.UI.XRTableRow rowType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Shows the same cfType text that keys the enclosing group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchD;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchV;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellBulletinD;
        private DevExpress.XtraReports.UI.XRTableCell cellBulletinV;
        private DevExpress.XtraReports.UI.XRTableRow rowTimestamp;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampD;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampV;
        /// <summary>
        /// Both margin bands are zero high, matching the zero top and bottom page margins, so the
        /// subreport adds no vertical space when embedded.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Not covered by either rule, so the title always prints while the notice under it depends
        /// on the row count.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Sits 25 units down, just below the 20-unit title.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        /// <summary>
        /// Public so a parent report can reach the label; its text also serves as the section
        /// bookmark.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        /// <summary>
        /// Public so a parent report can reach it; each category heading becomes a bookmark nested
        /// under the section title.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        /// <summary>
        /// Level 1 groups on cfType ascending; noRecord hides it when there are no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCategory;
        /// <summary>
        /// Its 20-unit empty panel adds a gap after each category group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand gfCategory;
        private DevExpress.XtraReports.UI.XRTableRow rowComputers;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;

        /// <summary>
        /// Every band, binding, rule and parameter is created in InitializeComponent, so the fields
        /// are null until it has run.
        /// </summary>
        public SR04_SFRInstalled()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the bound title text into the bookmark when the label prints, so the bookmark
        /// follows the translated text.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
		    try
			{
				// Runs each time the label prints and copies the text the label holds at that
				// point, which comes from IDS_InstalledPatchesAndSPs.
				xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
			}
			catch(Exception ex)
			{
				// Only the message is logged, and the section still prints without its bookmark.
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
        }//end::xrlSectionTitle_BeforePrint

        /// <summary>
        /// Nests the category bookmark under the section title. The parent is the title label
        /// itself, so that label must stay in this report.
        /// </summary>
        private void xrlGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
		    try
			{
				// Uses the group's cfType text, so there is one bookmark per distinct category
				// label.
				xrlGrouping1.Bookmark = xrlGrouping1.Text;
                // Set on every header print; each category entry becomes a child of the title
                // label's bookmark.
                xrlGrouping1.BookmarkParent = xrlSectionTitle;
			}
			catch(Exception ex)
			{
				// A failure leaves this group without a bookmark but does not stop printing.
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
        }//end::xrlGrouping1_BeforePrint

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // On the finalizer path, where disposing is false, the managed container is left alone
            // and only the base cleanup runs.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR04_SFRInstalled));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellVulnV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSeverity = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSeverityD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellSeverityV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowType = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Type = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPatchD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Patch = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPatchV = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBulletinD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_BulletinID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellBulletinV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTimestamp = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTimestampD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellTimestampV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowComputers = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR04_SFRInstalledDS1 = new Reports.DataBinds.SR04_SFRInstalledDS();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR04_SFRInstalledDSTableAdapters.DataTable1TableAdapter();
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
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.COM_ScanID = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_InstalledPatchesAndSPs = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping1 = new DevExpress.XtraReports.UI.XRLabel();
            this.gfCategory = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_Cat_InstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_InstalledSPs = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Important = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Vulnerability = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfBulletinNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPatchNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProductName = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfSeverity = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfType = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SFRInstalledDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 160F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(31.99986F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1,
            this.rowSeverity,
            this.rowType,
            this.xrTableRow5,
            this.xrTableRow4,
            this.rowTimestamp,
            this.rowComputers});
            this.tblDetails.SizeF = new System.Drawing.SizeF(608.0001F, 160F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 3D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellVulnV});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // cellVulnV
            // 
            this.cellVulnV.CanShrink = true;
            this.cellVulnV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.VulnName")});
            this.cellVulnV.Name = "cellVulnV";
            this.cellVulnV.StyleName = "txtHeading4";
            this.cellVulnV.Text = "cellVulnV";
            this.cellVulnV.Weight = 3D;
            // 
            // rowSeverity
            // 
            this.rowSeverity.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSeverityD,
            this.cellSeverityV});
            this.rowSeverity.Name = "rowSeverity";
            this.rowSeverity.Weight = 0.8D;
            // 
            // cellSeverityD
            // 
            this.cellSeverityD.CanShrink = true;
            this.cellSeverityD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Severity, "Text", "")});
            this.cellSeverityD.EvenStyleName = "txtBoldEven1";
            this.cellSeverityD.Name = "cellSeverityD";
            this.cellSeverityD.OddStyleName = "txtBoldOdd1";
            this.cellSeverityD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellSeverityD.StylePriority.UsePadding = false;
            this.cellSeverityD.Text = "cellSeverityD";
            this.cellSeverityD.Weight = 0.74013150173350281D;
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            this.IDS_Severity.Value = "";
            // 
            // cellSeverityV
            // 
            this.cellSeverityV.CanShrink = true;
            this.cellSeverityV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfSeverity")});
            this.cellSeverityV.EvenStyleName = "txtNormalEven1";
            this.cellSeverityV.Name = "cellSeverityV";
            this.cellSeverityV.OddStyleName = "txtNormalOdd1";
            this.cellSeverityV.Text = "cellSeverityV";
            this.cellSeverityV.Weight = 2.2598684982664974D;
            // 
            // rowType
            // 
            this.rowType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.rowType.Name = "rowType";
            this.rowType.Weight = 0.8D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Type, "Text", "")});
            this.xrTableCell5.EvenStyleName = "txtBoldEven1";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "txtBoldOdd1";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.74013150173350281D;
            // 
            // IDS_Type
            // 
            this.IDS_Type.Name = "IDS_Type";
            this.IDS_Type.Value = "";
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanShrink = true;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfType")});
            this.xrTableCell6.EvenStyleName = "txtNormalEven1";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.OddStyleName = "txtNormalOdd1";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 2.2598684982664974D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPatchD,
            this.cellPatchV});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // cellPatchD
            // 
            this.cellPatchD.CanShrink = true;
            this.cellPatchD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Patch, "Text", "")});
            this.cellPatchD.EvenStyleName = "txtBoldEven1";
            this.cellPatchD.Name = "cellPatchD";
            this.cellPatchD.OddStyleName = "txtBoldOdd1";
            this.cellPatchD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellPatchD.StylePriority.UsePadding = false;
            this.cellPatchD.Text = "cellPatchD";
            this.cellPatchD.Weight = 0.74013150173350281D;
            // 
            // IDS_Patch
            // 
            this.IDS_Patch.Name = "IDS_Patch";
            this.IDS_Patch.Value = "";
            // 
            // cellPatchV
            // 
            this.cellPatchV.CanShrink = true;
            this.cellPatchV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfPatchNr")});
            this.cellPatchV.EvenStyleName = "txtNormalEven1";
            this.cellPatchV.Name = "cellPatchV";
            this.cellPatchV.OddStyleName = "txtNormalOdd1";
            this.cellPatchV.Text = "cellPatchV";
            this.cellPatchV.Weight = 2.2598684982664974D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBulletinD,
            this.cellBulletinV});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.8D;
            // 
            // cellBulletinD
            // 
            this.cellBulletinD.CanShrink = true;
            this.cellBulletinD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_BulletinID, "Text", "")});
            this.cellBulletinD.EvenStyleName = "txtBoldEven1";
            this.cellBulletinD.Name = "cellBulletinD";
            this.cellBulletinD.OddStyleName = "txtBoldOdd1";
            this.cellBulletinD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellBulletinD.StylePriority.UsePadding = false;
            this.cellBulletinD.Text = "cellBulletinD";
            this.cellBulletinD.Weight = 0.74013150173350281D;
            // 
            // IDS_BulletinID
            // 
            this.IDS_BulletinID.Name = "IDS_BulletinID";
            this.IDS_BulletinID.Value = "";
            // 
            // cellBulletinV
            // 
            this.cellBulletinV.CanShrink = true;
            this.cellBulletinV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfBulletinNr")});
            this.cellBulletinV.EvenStyleName = "txtNormalEven1";
            this.cellBulletinV.Name = "cellBulletinV";
            this.cellBulletinV.OddStyleName = "txtNormalOdd1";
            this.cellBulletinV.Text = "cellBulletinV";
            this.cellBulletinV.Weight = 2.2598684982664974D;
            // 
            // rowTimestamp
            // 
            this.rowTimestamp.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTimestampD,
            this.cellTimestampV});
            this.rowTimestamp.Name = "rowTimestamp";
            this.rowTimestamp.Weight = 0.8D;
            // 
            // cellTimestampD
            // 
            this.cellTimestampD.CanShrink = true;
            this.cellTimestampD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Timestamp, "Text", "")});
            this.cellTimestampD.EvenStyleName = "txtBoldEven1";
            this.cellTimestampD.Name = "cellTimestampD";
            this.cellTimestampD.OddStyleName = "txtBoldOdd1";
            this.cellTimestampD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellTimestampD.StylePriority.UsePadding = false;
            this.cellTimestampD.Text = "cellTimestampD";
            this.cellTimestampD.Weight = 0.74013150173350281D;
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
            this.IDS_Timestamp.Value = "";
            // 
            // cellTimestampV
            // 
            this.cellTimestampV.CanShrink = true;
            this.cellTimestampV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfTimestamp")});
            this.cellTimestampV.EvenStyleName = "txtNormalEven1";
            this.cellTimestampV.Name = "cellTimestampV";
            this.cellTimestampV.OddStyleName = "txtNormalOdd1";
            this.cellTimestampV.Text = "cellTimestampV";
            this.cellTimestampV.Weight = 2.2598684982664974D;
            // 
            // rowComputers
            // 
            this.rowComputers.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.rowComputers.Name = "rowComputers";
            this.rowComputers.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Computers, "Text", "")});
            this.xrTableCell3.EvenStyleName = "txtBoldEven1";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.OddStyleName = "txtBoldOdd1";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 3D;
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR04_SFRInstalledDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR04_SFRInstalledDS1
            // 
            this.sR04_SFRInstalledDS1.DataSetName = "SR04_SFRInstalledDS";
            this.sR04_SFRInstalledDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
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
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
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
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR04_SFRInstalledDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // COM_ScanID
            // 
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData,
            this.xrlSectionTitle});
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_InstalledPatchesAndSPs, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_InstalledPatchesAndSPs
            // 
            this.IDS_InstalledPatchesAndSPs.Name = "IDS_InstalledPatchesAndSPs";
            this.IDS_InstalledPatchesAndSPs.Value = "";
            // 
            // ghCategory
            // 
            this.ghCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping1});
            this.ghCategory.FormattingRules.Add(this.noRecord);
            this.ghCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghCategory.HeightF = 40.00002F;
            this.ghCategory.Level = 1;
            this.ghCategory.Name = "ghCategory";
            // 
            // xrlGrouping1
            // 
            this.xrlGrouping1.BackColor = System.Drawing.Color.Empty;
            this.xrlGrouping1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlGrouping1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGrouping1.BorderWidth = 3;
            this.xrlGrouping1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04_SFRInstalledDS1, "DataTable1.cfType")});
            this.xrlGrouping1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 20.00001F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlGrouping1.StyleName = "txtHeading3";
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
            // 
            // gfCategory
            // 
            this.gfCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfCategory.FormattingRules.Add(this.noRecord);
            this.gfCategory.HeightF = 20F;
            this.gfCategory.Name = "gfCategory";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(640F, 20F);
            // 
            // IDS_Cat_InstalledPatches
            // 
            this.IDS_Cat_InstalledPatches.Name = "IDS_Cat_InstalledPatches";
            this.IDS_Cat_InstalledPatches.Value = "";
            // 
            // IDS_Cat_InstalledSPs
            // 
            this.IDS_Cat_InstalledSPs.Name = "IDS_Cat_InstalledSPs";
            this.IDS_Cat_InstalledSPs.Value = "";
            // 
            // IDS_Critical
            // 
            this.IDS_Critical.Name = "IDS_Critical";
            this.IDS_Critical.Value = "";
            // 
            // IDS_High
            // 
            this.IDS_High.Name = "IDS_High";
            this.IDS_High.Value = "";
            // 
            // IDS_Important
            // 
            this.IDS_Important.Name = "IDS_Important";
            this.IDS_Important.Value = "";
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_Low
            // 
            this.IDS_Low.Name = "IDS_Low";
            this.IDS_Low.Value = "";
            // 
            // IDS_Medium
            // 
            this.IDS_Medium.Name = "IDS_Medium";
            this.IDS_Medium.Value = "";
            // 
            // IDS_Moderate
            // 
            this.IDS_Moderate.Name = "IDS_Moderate";
            this.IDS_Moderate.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            this.IDS_Product.Value = "";
            // 
            // IDS_Vulnerability
            // 
            this.IDS_Vulnerability.Name = "IDS_Vulnerability";
            this.IDS_Vulnerability.Value = "";
            // 
            // cfBulletinNr
            // 
            this.cfBulletinNr.DataMember = "DataTable1";
            this.cfBulletinNr.DataSource = this.sR04_SFRInstalledDS1;
            this.cfBulletinNr.Expression = "IIf(IsNullOrEmpty([VulnDetail4]),[Parameters.IDS_NA],[VulnDetail4])";
            this.cfBulletinNr.Name = "cfBulletinNr";
            // 
            // cfPatchNr
            // 
            this.cfPatchNr.DataMember = "DataTable1";
            this.cfPatchNr.DataSource = this.sR04_SFRInstalledDS1;
            this.cfPatchNr.Expression = "IIf(IsNullOrEmpty([VulnDetail2]),[Parameters.IDS_NA],[VulnDetail2])";
            this.cfPatchNr.Name = "cfPatchNr";
            // 
            // cfProductName
            // 
            this.cfProductName.DataMember = "DataTable1";
            this.cfProductName.DataSource = this.sR04_SFRInstalledDS1;
            this.cfProductName.Expression = "IIf(IsNullOrEmpty([VulnDetail3]),[Parameters.IDS_NA],[VulnDetail3])";
            this.cfProductName.Name = "cfProductName";
            // 
            // cfSeverity
            // 
            this.cfSeverity.DataMember = "DataTable1";
            this.cfSeverity.DataSource = this.sR04_SFRInstalledDS1;
            this.cfSeverity.Expression = resources.GetString("cfSeverity.Expression");
            this.cfSeverity.Name = "cfSeverity";
            // 
            // cfTimestamp
            // 
            this.cfTimestamp.DataMember = "DataTable1";
            this.cfTimestamp.DataSource = this.sR04_SFRInstalledDS1;
            this.cfTimestamp.Expression = "IIf(IsNullOrEmpty([VulnDetail1]),[Parameters.IDS_NA],[VulnDetail1])";
            this.cfTimestamp.Name = "cfTimestamp";
            // 
            // cfType
            // 
            this.cfType.DataMember = "DataTable1";
            this.cfType.DataSource = this.sR04_SFRInstalledDS1;
            this.cfType.Expression = "IIf([VulnType]==0, [Parameters.IDS_Cat_InstalledSPs], [Parameters.IDS_Cat_Installed" +
    "Patches])";
            this.cfType.Name = "cfType";
            // 
            // SR04_SFRInstalled
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ghCategory,
            this.gfCategory});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfBulletinNr,
            this.cfPatchNr,
            this.cfProductName,
            this.cfSeverity,
            this.cfTimestamp,
            this.cfType});
            this.FilterString = "[ScanID] = ?COM_ScanID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.atLeastOneRecord,
            this.noRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ScanID,
            this.IDS_BulletinID,
            this.IDS_Cat_InstalledPatches,
            this.IDS_Cat_InstalledSPs,
            this.IDS_Computers,
            this.IDS_Critical,
            this.IDS_High,
            this.IDS_Important,
            this.IDS_InstalledPatchesAndSPs,
            this.IDS_IP,
            this.IDS_Low,
            this.IDS_Medium,
            this.IDS_Moderate,
            this.IDS_NA,
            this.IDS_Name,
            this.IDS_NoData,
            this.IDS_Patch,
            this.IDS_Product,
            this.IDS_Severity,
            this.IDS_Timestamp,
            this.IDS_Type,
            this.IDS_Vulnerability});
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
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SFRInstalledDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
