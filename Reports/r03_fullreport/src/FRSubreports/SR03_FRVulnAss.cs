/*
 * Builds a subreport that lists one computer's vulnerability rows, selected by the report filter
 * on ComputerID against COM_ComputerID. The rows are grouped three deep: by VulnType, then
 * VulnLevel, then a calculated category that only type 2 rows fill in. Every display string
 * arrives through an IDS_ parameter, which defaults to an empty string. The BeforePrint handlers
 * read these strings at print time to turn numeric codes into headings and captions. The handlers
 * also chain bookmarks from the section title to type, level and category. Two formatting rules
 * hide every group band and the detail when the data source has no rows, and show the no-data
 * label in their place; handler exceptions are logged and swallowed.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using NorveRio;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

#endregion

namespace Reports.FRSubreports
{
/////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// SUMMARY
/// Vulnerability assessment subreport
/// </summary>
////////////////////////////////////////////////////////////////////////////////////////


//*********************************************************************************
//  
//  Class:  SR03_FRVulnAss
//
//  Purpose:  This report is standard Vulnerabilities for Full report
//
//*********************************************************************************
	public class SR03_FRVulnAss : DevExpress.XtraReports.UI.XtraReport 
	{
#region Component Designer generated code

		private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        public XRLabel xrlSectionTitle;
        /// <summary>
        /// The section title's Text is bound to this value, and that title becomes the root
        /// bookmark for the whole subreport.
        /// </summary>
        private Parameter IDS_VulnAssessment;
        /// <summary>
        /// Int32 with a default of 0, referenced by FilterString, so only rows whose ComputerID
        /// equals this value reach the bands.
        /// </summary>
        public Parameter COM_ComputerID;
        /// <summary>
        /// Bound cells and the calculated field all read the DataTable1 member of this dataset.
        /// </summary>
        private Reports.DataBinds.SR03FRVulnAssDS sR03FRVulnAssDS1;
        private Reports.DataBinds.SR03FRVulnAssDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Outermost group (Level 2), sorted ascending on VulnType; its label text comes from
        /// xrlVulnType_BeforePrint.
        /// </summary>
        private GroupHeaderBand grhVulnType;
        /// <summary>
        /// Middle group (Level 1) on VulnLevel; the meaning of a level code depends on the
        /// enclosing VulnType.
        /// </summary>
        private GroupHeaderBand grhVulnLevel;
        private XRLabel xrlVulnType;
        private Parameter IDS_Cat_Vulnerabilities;
        private Parameter IDS_Cat_MissingSP;
        private Parameter IDS_Cat_MissingPatches;
        private Parameter IDS_High;
        private Parameter IDS_Medium;
        private Parameter IDS_Low;
        private Parameter IDS_Potential;
        private Parameter IDS_Critical;
        private Parameter IDS_Moderate;
        private Parameter IDS_Important;
        private XRLabel xrlVulnLevel;
        private Parameter IDS_Vulnerability;
        /// <summary>
        /// Innermost group, keyed on the calculated category and kept on the same page as its first
        /// detail row.
        /// </summary>
        private GroupHeaderBand grhVulnCategory;
        private XRLabel xrlVulnAffCat;
        /// <summary>
        /// The expression yields VulnDetail2 for VulnType 2 and '' otherwise, so all type 0 and
        /// type 1 rows fall into one empty-key group whose label hides itself.
        /// </summary>
        private CalculatedField cfVulnAffCategory;
        private Parameter IDS_Product;
        private Parameter IDS_Timestamp;
        /// <summary>
        /// Composite format string whose {0} receives the category text in
        /// xrlVulnAffCat_BeforePrint.
        /// </summary>
        private Parameter IDS_CategoryFormat;
        private GroupFooterBand grfVulnCategory;
        private GroupFooterBand grfVulnLevel;
        private XRPanel xrPanel2;
        private GroupFooterBand grfVulnType;
        private XRPanel xrPanel3;
        /// <summary>
        /// Condition RowCount = 0 hides every band it is attached to, which covers all group
        /// headers, footers and the detail.
        /// </summary>
        private FormattingRule noRecord;
        private Parameter IDS_BulletinID;
        private Parameter IDS_Patch;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        /// <summary>
        /// Five rows: a full-width name row, then patch, bulletin, product and timestamp rows.
        /// Caption and value cells are weighted 1.125 : 3.375, so across 600 units the caption gets
        /// 150 and the value gets 450.
        /// </summary>
        private XRTable xrDetails;
        private XRTableRow xrTableRow1;
        private XRTableCell cellVulnV;
        private XRTableRow xrTableRow5;
        private XRTableCell cellPatchD;
        private XRTableCell cellPatchV;
        private XRTableRow xrTableRow4;
        private XRTableCell cellBulletinD;
        private XRTableCell cellBulletinV;
        private XRTableRow xrTableRow3;
        private XRTableCell cellProductD;
        private XRTableCell cellProductV;
        private XRTableRow xrTableRow2;
        private XRTableCell cellTimestampD;
        private XRTableCell cellTimestampV;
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
        /// <summary>
        /// The inverse of noRecord; the no-data label stays visible only when the filtered source
        /// is empty.
        /// </summary>
        private FormattingRule atLeastOneRecord;
        private Parameter IDS_NoData;
        private XRLabel xrlNoData;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

#endregion

		/// <summary>
		/// All bands, bindings, rules and event handlers are created and wired here; the parameters
		/// still hold empty strings afterwards.
		/// </summary>
		public SR03_FRVulnAss()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
        }



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // The container is disposed only on the explicit dispose path, and only when one
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Report component designer code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_VulnAssessment = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.IDS_Vulnerability = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellVulnV = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR03FRVulnAssDS1 = new Reports.DataBinds.SR03FRVulnAssDS();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPatchD = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPatchV = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBulletinD = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBulletinV = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellProductD = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProductV = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTimestampD = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTimestampV = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03FRVulnAssDSTableAdapters.DataTable1TableAdapter();
            this.grhVulnType = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlVulnType = new DevExpress.XtraReports.UI.XRLabel();
            this.grhVulnLevel = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlVulnLevel = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Cat_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_MissingSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_MissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Potential = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Important = new DevExpress.XtraReports.Parameters.Parameter();
            this.grhVulnCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlVulnAffCat = new DevExpress.XtraReports.UI.XRLabel();
            this.cfVulnAffCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CategoryFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.grfVulnCategory = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.grfVulnLevel = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.grfVulnType = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_BulletinID = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Patch = new DevExpress.XtraReports.Parameters.Parameter();
            this.computerTableAdapter = new Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter();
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
            DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03FRVulnAssDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSectionTitle,
            this.xrlNoData});
            ReportHeader.HeightF = 42F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_VulnAssessment, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_VulnAssessment
            // 
            this.IDS_VulnAssessment.Name = "IDS_VulnAssessment";
            this.IDS_VulnAssessment.Value = "";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 100F;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrDetails
            // 
            this.xrDetails.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
            this.xrDetails.Name = "xrDetails";
            this.xrDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrDetails.SizeF = new System.Drawing.SizeF(600F, 100F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellVulnV});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // IDS_Vulnerability
            // 
            this.IDS_Vulnerability.Name = "IDS_Vulnerability";
            this.IDS_Vulnerability.Value = "";
            // 
            // cellVulnV
            // 
            this.cellVulnV.CanShrink = true;
            this.cellVulnV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR03FRVulnAssDS1, "DataTable1.VulnName")});
            this.cellVulnV.EvenStyleName = "txtBoldEven1";
            this.cellVulnV.Name = "cellVulnV";
            this.cellVulnV.OddStyleName = "txtBoldOdd1";
            this.cellVulnV.Weight = 4.5D;
            // 
            // sR03FRVulnAssDS1
            // 
            this.sR03FRVulnAssDS1.DataSetName = "SR03FRVulnAssDS";
            this.sR03FRVulnAssDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPatchD,
            this.cellPatchV});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // cellPatchD
            // 
            this.cellPatchD.CanShrink = true;
            this.cellPatchD.EvenStyleName = "txtBoldEven1";
            this.cellPatchD.Name = "cellPatchD";
            this.cellPatchD.OddStyleName = "txtBoldOdd1";
            this.cellPatchD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellPatchD.StylePriority.UsePadding = false;
            this.cellPatchD.Weight = 1.125D;
            // 
            // cellPatchV
            // 
            this.cellPatchV.CanShrink = true;
            this.cellPatchV.EvenStyleName = "txtNormalEven1";
            this.cellPatchV.Name = "cellPatchV";
            this.cellPatchV.OddStyleName = "txtNormalOdd1";
            this.cellPatchV.Weight = 3.375D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBulletinD,
            this.cellBulletinV});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // cellBulletinD
            // 
            this.cellBulletinD.CanShrink = true;
            this.cellBulletinD.EvenStyleName = "txtBoldEven1";
            this.cellBulletinD.Name = "cellBulletinD";
            this.cellBulletinD.OddStyleName = "txtBoldOdd1";
            this.cellBulletinD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellBulletinD.StylePriority.UsePadding = false;
            this.cellBulletinD.Weight = 1.125D;
            // 
            // cellBulletinV
            // 
            this.cellBulletinV.CanShrink = true;
            this.cellBulletinV.EvenStyleName = "txtNormalEven1";
            this.cellBulletinV.Name = "cellBulletinV";
            this.cellBulletinV.OddStyleName = "txtNormalOdd1";
            this.cellBulletinV.Weight = 3.375D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellProductD,
            this.cellProductV});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // cellProductD
            // 
            this.cellProductD.CanShrink = true;
            this.cellProductD.EvenStyleName = "txtBoldEven1";
            this.cellProductD.Name = "cellProductD";
            this.cellProductD.OddStyleName = "txtBoldOdd1";
            this.cellProductD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellProductD.StylePriority.UsePadding = false;
            this.cellProductD.Weight = 1.125D;
            // 
            // cellProductV
            // 
            this.cellProductV.CanShrink = true;
            this.cellProductV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR03FRVulnAssDS1, "DataTable1.VulnDetail3")});
            this.cellProductV.EvenStyleName = "txtNormalEven1";
            this.cellProductV.Name = "cellProductV";
            this.cellProductV.OddStyleName = "txtNormalOdd1";
            this.cellProductV.Weight = 3.375D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTimestampD,
            this.cellTimestampV});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // cellTimestampD
            // 
            this.cellTimestampD.CanShrink = true;
            this.cellTimestampD.EvenStyleName = "txtBoldEven1";
            this.cellTimestampD.Name = "cellTimestampD";
            this.cellTimestampD.OddStyleName = "txtBoldOdd1";
            this.cellTimestampD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellTimestampD.StylePriority.UsePadding = false;
            this.cellTimestampD.Weight = 1.125D;
            // 
            // cellTimestampV
            // 
            this.cellTimestampV.CanShrink = true;
            this.cellTimestampV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR03FRVulnAssDS1, "DataTable1.VulnDetail1")});
            this.cellTimestampV.EvenStyleName = "txtNormalEven1";
            this.cellTimestampV.Name = "cellTimestampV";
            this.cellTimestampV.OddStyleName = "txtNormalOdd1";
            this.cellTimestampV.Weight = 3.375D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // COM_ComputerID
            // 
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = 0;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // grhVulnType
            // 
            this.grhVulnType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlVulnType});
            this.grhVulnType.FormattingRules.Add(this.noRecord);
            this.grhVulnType.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("VulnType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhVulnType.HeightF = 17F;
            this.grhVulnType.Level = 2;
            this.grhVulnType.Name = "grhVulnType";
            // 
            // xrlVulnType
            // 
            this.xrlVulnType.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrlVulnType.Name = "xrlVulnType";
            this.xrlVulnType.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlVulnType.SizeF = new System.Drawing.SizeF(630F, 17F);
            this.xrlVulnType.StyleName = "txtHeading3";
            this.xrlVulnType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlVulnType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlVulnType_BeforePrint);
            // 
            // grhVulnLevel
            // 
            this.grhVulnLevel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlVulnLevel});
            this.grhVulnLevel.FormattingRules.Add(this.noRecord);
            this.grhVulnLevel.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("VulnLevel", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhVulnLevel.HeightF = 17F;
            this.grhVulnLevel.Level = 1;
            this.grhVulnLevel.Name = "grhVulnLevel";
            // 
            // xrlVulnLevel
            // 
            this.xrlVulnLevel.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrlVulnLevel.Name = "xrlVulnLevel";
            this.xrlVulnLevel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlVulnLevel.SizeF = new System.Drawing.SizeF(620F, 17F);
            this.xrlVulnLevel.StyleName = "txtHeading4";
            this.xrlVulnLevel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlVulnLevel_BeforePrint);
            // 
            // IDS_Cat_Vulnerabilities
            // 
            this.IDS_Cat_Vulnerabilities.Name = "IDS_Cat_Vulnerabilities";
            this.IDS_Cat_Vulnerabilities.Value = "";
            // 
            // IDS_Cat_MissingSP
            // 
            this.IDS_Cat_MissingSP.Name = "IDS_Cat_MissingSP";
            this.IDS_Cat_MissingSP.Value = "";
            // 
            // IDS_Cat_MissingPatches
            // 
            this.IDS_Cat_MissingPatches.Name = "IDS_Cat_MissingPatches";
            this.IDS_Cat_MissingPatches.Value = "";
            // 
            // IDS_High
            // 
            this.IDS_High.Name = "IDS_High";
            this.IDS_High.Value = "";
            // 
            // IDS_Medium
            // 
            this.IDS_Medium.Name = "IDS_Medium";
            this.IDS_Medium.Value = "";
            // 
            // IDS_Low
            // 
            this.IDS_Low.Name = "IDS_Low";
            this.IDS_Low.Value = "";
            // 
            // IDS_Potential
            // 
            this.IDS_Potential.Name = "IDS_Potential";
            this.IDS_Potential.Value = "";
            // 
            // IDS_Critical
            // 
            this.IDS_Critical.Name = "IDS_Critical";
            this.IDS_Critical.Value = "";
            // 
            // IDS_Moderate
            // 
            this.IDS_Moderate.Name = "IDS_Moderate";
            this.IDS_Moderate.Value = "";
            // 
            // IDS_Important
            // 
            this.IDS_Important.Name = "IDS_Important";
            this.IDS_Important.Value = "";
            // 
            // grhVulnCategory
            // 
            this.grhVulnCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlVulnAffCat});
            this.grhVulnCategory.FormattingRules.Add(this.noRecord);
            this.grhVulnCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfVulnAffCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhVulnCategory.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.grhVulnCategory.HeightF = 17F;
            this.grhVulnCategory.Name = "grhVulnCategory";
            // 
            // xrlVulnAffCat
            // 
            this.xrlVulnAffCat.LocationFloat = new DevExpress.Utils.PointFloat(30F, 0F);
            this.xrlVulnAffCat.Name = "xrlVulnAffCat";
            this.xrlVulnAffCat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlVulnAffCat.SizeF = new System.Drawing.SizeF(610F, 17F);
            this.xrlVulnAffCat.StyleName = "txtHeading5";
            this.xrlVulnAffCat.Text = "xrlVulnType";
            this.xrlVulnAffCat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlVulnAffCat_BeforePrint);
            // 
            // cfVulnAffCategory
            // 
            this.cfVulnAffCategory.DataMember = "DataTable1";
            this.cfVulnAffCategory.DataSource = this.sR03FRVulnAssDS1;
            this.cfVulnAffCategory.Expression = "Iif([VulnType]=2,[VulnDetail2],\'\' )";
            this.cfVulnAffCategory.Name = "cfVulnAffCategory";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            this.IDS_Product.Value = "";
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
            this.IDS_Timestamp.Value = "";
            // 
            // IDS_CategoryFormat
            // 
            this.IDS_CategoryFormat.Name = "IDS_CategoryFormat";
            this.IDS_CategoryFormat.Value = "";
            // 
            // grfVulnCategory
            // 
            this.grfVulnCategory.FormattingRules.Add(this.noRecord);
            this.grfVulnCategory.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.grfVulnCategory.HeightF = 0F;
            this.grfVulnCategory.Name = "grfVulnCategory";
            // 
            // grfVulnLevel
            // 
            this.grfVulnLevel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.grfVulnLevel.FormattingRules.Add(this.noRecord);
            this.grfVulnLevel.HeightF = 20F;
            this.grfVulnLevel.Level = 1;
            this.grfVulnLevel.Name = "grfVulnLevel";
            // 
            // xrPanel2
            // 
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(640F, 20F);
            // 
            // grfVulnType
            // 
            this.grfVulnType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            this.grfVulnType.FormattingRules.Add(this.noRecord);
            this.grfVulnType.HeightF = 20F;
            this.grfVulnType.Level = 2;
            this.grfVulnType.Name = "grfVulnType";
            // 
            // xrPanel3
            // 
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(640F, 20F);
            // 
            // IDS_BulletinID
            // 
            this.IDS_BulletinID.Name = "IDS_BulletinID";
            this.IDS_BulletinID.Value = "";
            // 
            // IDS_Patch
            // 
            this.IDS_Patch.Name = "IDS_Patch";
            this.IDS_Patch.Value = "";
            // 
            // computerTableAdapter
            // 
            this.computerTableAdapter.ClearBeforeFill = true;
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
            this.tblHeader1.BorderColor = System.Drawing.Color.White;
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.White;
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.White;
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.White;
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.White;
            this.regOdd1.BorderColor = System.Drawing.Color.White;
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.White;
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
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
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
            this.txtHeading4.BorderWidth = 1;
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
            // SR03_FRVulnAss
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            ReportHeader,
            this.grhVulnType,
            this.grhVulnLevel,
            this.grhVulnCategory,
            this.grfVulnCategory,
            this.grfVulnLevel,
            this.grfVulnType,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfVulnAffCategory});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 109, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_VulnAssessment,
            this.COM_ComputerID,
            this.IDS_Cat_Vulnerabilities,
            this.IDS_Cat_MissingSP,
            this.IDS_Cat_MissingPatches,
            this.IDS_High,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_Potential,
            this.IDS_Critical,
            this.IDS_Moderate,
            this.IDS_Important,
            this.IDS_Vulnerability,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_CategoryFormat,
            this.IDS_BulletinID,
            this.IDS_Patch,
            this.IDS_NoData});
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
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this.xrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03FRVulnAssDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        //*********************************************************************************
        //  
        //  Function:  xrlSectionTitle_BeforePrint
        //  
        //  Purpose: This method is fired from the BeforePrint event of xrlSectionTitle. 
        //  It sets the section title as bookmark           
        //  Parameters:
        //      Sender      -   event sender
        //      e           -   event arguments
        //  Return: None
        //
        //*********************************************************************************
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The Text has already come through the binding to IDS_VulnAssessment, so the bookmark
            // copies it. The lower headers name this label as their BookmarkParent.
            try
            {
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception objEx)
            {
                // Failures are logged and printing continues, so an error here costs only the
                // bookmark.
                LANDETROLog.LogError("Exception caught: {0}", objEx.Message);
            }
        }
        //*********************************************************************************
        //  
        //  Function:  xrlVulnType_BeforePrint
        //  
        //  Purpose: This method is fired from the BeforePrint event of xrlVulnType. 
        //  It prints the group header for vulnerability category.           
        //  Parameters:
        //      Sender      -   event sender
        //      e           -   event arguments
        //  Return: None
        //
        //*********************************************************************************
        private void xrlVulnType_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Maps type code "0", "1" or "2" to the missing-SP, missing-patch or vulnerability
            // heading. Any other code leaves Text as the previous group set it, and that text is
            // reused as the bookmark.
            try
            {
                // With no rows there is no current row to read; the band is hidden by noRecord in
                // any case.
                if (this.RowCount == 0)
                {
                    return;
                }

                // Guards the ToString calls below against a null column value.
                if (this.GetCurrentColumnValue("VulnType") != null)
                {
                    string strVulnType = this.GetCurrentColumnValue("VulnType").ToString();
                    if (string.Compare(strVulnType, "0") == 0)
                    {
                        // The cast throws if the parameter Value is not a string, and the catch
                        // below logs it.
                        xrlVulnType.Text = ((String)IDS_Cat_MissingSP.Value).ToString();
                    }
                    else if (string.Compare(strVulnType, "1") == 0)
                    {
                        xrlVulnType.Text = ((String)IDS_Cat_MissingPatches.Value).ToString();
                    }
                    else if (string.Compare(strVulnType, "2") == 0)
                    {
                        xrlVulnType.Text = ((String)IDS_Cat_Vulnerabilities.Value).ToString();
                    }
                    // Nests this type heading under the section title in the document map.
                    xrlVulnType.Bookmark = xrlVulnType.Text;
                    xrlVulnType.BookmarkParent = xrlSectionTitle;
                }
            }
            catch (Exception objEx)
            {

                LANDETROLog.LogError("Exception caught: {0}", objEx.Message);
            }
        }
        //*********************************************************************************
        //  
        //  Function:  xrlVulnLevel_BeforePrint
        //  
        //  Purpose: This method is fired from the BeforePrint event of xrlVulnLevel. 
        //  It prints the group header for vulnerability level.           
        //  Parameters:
        //      Sender      -   event sender
        //      e           -   event arguments
        //  Return: None
        //
        //*********************************************************************************
        private void xrlVulnLevel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // Level codes are read against two different scales. For example, VulnLevel 2 shows
            // IDS_High under type 1 but IDS_Low under type 2.
            try
            {
                if (this.RowCount == 0)
                {
                    return;
                }

                if (this.GetCurrentColumnValue("VulnType") != null && this.GetCurrentColumnValue("VulnLevel") != null)
                {
                    string strVulnType = this.GetCurrentColumnValue("VulnType").ToString();
                    string strVulnLevel = this.GetCurrentColumnValue("VulnLevel").ToString();
                    int intVulnLvl = 0;
                    // A failed parse leaves intVulnLvl at 0, so an unreadable level shows as the
                    // first entry of each scale.
                    int.TryParse(strVulnLevel, out intVulnLvl);
                    if (string.Compare(strVulnType, "0") == 0)
                    {
                        // Type 0 rows get no level heading and no bookmark; only the label is
                        // hidden, not the band.
                        xrlVulnLevel.Visible = false;
                    }
                    else if (string.Compare(strVulnType, "1") == 0)
                    {
                        xrlVulnLevel.Visible = true;
                        // Type 1 scale, codes 0 to 4: critical, important, high, moderate, low.
                        switch (intVulnLvl)
                        {
                            case 0:
                                xrlVulnLevel.Text = ((String)IDS_Critical.Value).ToString();
                                break;
                            case 1:
                                xrlVulnLevel.Text = ((String)IDS_Important.Value).ToString();
                                break;
                            case 2:
                                xrlVulnLevel.Text = ((String)IDS_High.Value).ToString();
                                break;
                            case 3:
                                xrlVulnLevel.Text = ((String)IDS_Moderate.Value).ToString();
                                break;
                            case 4:
                                xrlVulnLevel.Text = ((String)IDS_Low.Value).ToString();
                                break;
                            default:
                                // Unknown codes blank the heading, and the bookmark set from it is
                                // then empty too.
                                xrlVulnLevel.Text = "";
                                break;
                        }
                        xrlVulnLevel.Bookmark = xrlVulnLevel.Text;
                        // Level bookmarks hang under the type heading that xrlVulnType_BeforePrint
                        // set for the same group.
                        xrlVulnLevel.BookmarkParent = xrlVulnType;
                    }
                    else if (string.Compare(strVulnType, "2") == 0)
                    {
                        xrlVulnLevel.Visible = true;
                        // Type 2 scale has four codes, 0 to 3: high, medium, low, potential.
                        switch (intVulnLvl)
                        {
                            case 0:
                                xrlVulnLevel.Text = ((String)IDS_High.Value).ToString();
                                break;
                            case 1:
                                xrlVulnLevel.Text = ((String)IDS_Medium.Value).ToString();
                                break;
                            case 2:
                                xrlVulnLevel.Text = ((String)IDS_Low.Value).ToString();
                                break;
                            case 3:
                                xrlVulnLevel.Text = ((String)IDS_Potential.Value).ToString();
                                break;

                            default:
                                xrlVulnLevel.Text = "";
                                break;
                        }
                        xrlVulnLevel.Bookmark = xrlVulnLevel.Text;
                        xrlVulnLevel.BookmarkParent = xrlVulnType;
                    }
                }
            }
            catch (Exception objEx)
            {
                LANDETROLog.LogError("Exception caught: {0}", objEx.Message);
            }

        }
        //*********************************************************************************
        //  
        //  Function:  xrlVulnAffCat_BeforePrint
        //  
        //  Purpose: This method is fired from the BeforePrint event of xrlVulnAffCat. 
        //  It prints the group header for vulnerability category.           
        //  Parameters:
        //      Sender      -   event sender
        //      e           -   event arguments
        //  Return: None
        //
        //*********************************************************************************
        private void xrlVulnAffCat_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // Only type 2 rows carry a category, through cfVulnAffCategory, so for every other row
            // this handler just hides the label.
            try
            {
                if (this.RowCount == 0)
                {
                    return;
                }

                // Null and empty both mean no category; the empty case covers the '' the
                // calculated field returns for non-type-2 rows.
                if (this.GetCurrentColumnValue("cfVulnAffCategory") != null &&
                    !string.IsNullOrEmpty(this.GetCurrentColumnValue("cfVulnAffCategory").ToString()))
                {
                    xrlVulnAffCat.Visible = true;
                    string strAffCat = this.GetCurrentColumnValue("cfVulnAffCategory").ToString();
                    // Example: format "Category: {0}" with "Windows" gives "Category: Windows". A
                    // format string with a bad placeholder throws FormatException, which is caught
                    // below.
                    xrlVulnAffCat.Text = string.Format(((String)IDS_CategoryFormat.Value).ToString(),
                                           strAffCat);
                    // The bookmark uses the raw category, not the formatted heading.
                    xrlVulnAffCat.Bookmark = strAffCat;
                    // Category bookmarks nest under the level heading, so the document map shows
                    // title, type, level, category.
                    xrlVulnAffCat.BookmarkParent = xrlVulnLevel;
                }
                else
                {
                    // Hidden labels keep empty-key groups from printing a blank heading.
                    xrlVulnAffCat.Visible = false;
                }
            }
            catch (Exception objEx)
            {
                LANDETROLog.LogError("Exception caught: {0}", objEx.Message);
            }


        }
        //*********************************************************************************
        //  
        //  Function:  Detail_BeforePrint
        //  
        //  Purpose: This method is fired from the BeforePrint event of Detail. 
        //  It prints the bulletin, patch, product and timestamp captions and values          
        //  Parameters:
        //      Sender      -   event sender
        //      e           -   event arguments
        //  Return: None
        //
        //*********************************************************************************
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {


            // Runs once per detail row and fills only the caption cells plus the bulletin and
            // patch values. The name, product and timestamp values are bound directly to the
            // dataset.
            try
            {

                // An empty source has no current row; the band is already hidden by noRecord.
                if (this.RowCount == 0)
                {
                    return;
                }

                if (this.GetCurrentColumnValue("VulnType") != null)
                {
                    string strVulnType = this.GetCurrentColumnValue("VulnType").ToString();
                    // Only type 1 rows show a bulletin (VulnDetail4) and a patch (VulnDetail2).
                    // For type 2 rows VulnDetail2 is the category and appears in the group header
                    // instead.
                    if (string.Compare(strVulnType, "1", true) == 0)
                    {
                        // A null bulletin blanks both caption and value so that the CanShrink
                        // cells can collapse the row.
                        if (this.GetCurrentColumnValue("VulnDetail4") != null)
                        {
                            cellBulletinD.Text = ((String)IDS_BulletinID.Value).ToString();
                            cellBulletinV.Text = this.GetCurrentColumnValue("VulnDetail4").ToString();
                        }
                        else
                        {
                            cellBulletinD.Text = "";
                            cellBulletinV.Text = "";
                        }
                        // Same rule for the patch row: a caption appears only when a value exists.
                        if (this.GetCurrentColumnValue("VulnDetail2") != null)
                        {
                            cellPatchD.Text = ((String)IDS_Patch.Value).ToString();
                            cellPatchV.Text = this.GetCurrentColumnValue("VulnDetail2").ToString();
                        }
                        else
                        {
                            cellPatchD.Text = "";
                            cellPatchV.Text = "";
                        }
                    }
                    else
                    {
                        // The same cell objects print every row, so the values a type 1 row left
                        // behind must be cleared here or they would repeat on later rows.
                        cellBulletinD.Text = "";
                        cellBulletinV.Text = "";
                        cellPatchD.Text = "";
                        cellPatchV.Text = "";
                    }
                }

                // The product caption appears only beside a non-empty bound value. A null column
                // value makes ToString throw, the catch logs it, and the timestamp caption below
                // is then left as the previous row set it.
                if (string.IsNullOrEmpty(this.GetCurrentColumnValue("VulnDetail3").ToString()))
                {
                    cellProductD.Text = "";
                }
                else
                {
                    cellProductD.Text = ((String)IDS_Product.Value).ToString();
                }
                // Same pattern for the timestamp: the caption follows whether VulnDetail1 has
                // text.
                if (string.IsNullOrEmpty(this.GetCurrentColumnValue("VulnDetail1").ToString()))
                {
                    cellTimestampD.Text = "";
                }
                else
                {
                    cellTimestampD.Text = ((String)IDS_Timestamp.Value).ToString();
                }
            }
            catch (Exception objEx)
            {
                // Logging without rethrowing lets the row print with whatever captions were
                // already set.
                LANDETROLog.LogError("Exception caught: {0}", objEx.Message);
            }

        }

    }
}
