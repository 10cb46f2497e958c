/*
 * Lays out a DevExpress subreport that prints scans as a five-column table, bound to the Scans
 * table of the typed dataset sR07SHListing1. The title, the column headings and the "no data" text
 * come from string parameters that start empty, so the caller must fill them. Two formatting rules
 * check the row count: with no rows the header and detail bands are hidden, and with any rows the
 * no-data label is hidden. Calculated fields turn the numeric ScansEnded and ScanType columns into
 * parameter text. At print time the title text is also copied into a bookmark.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils;
using System.Collections.Generic;
using Reports.DataBinds;
using Reports.DataBinds.SR07SHListingTableAdapters;
using NorveRio;

namespace SHSubreports
{
    /// <summary>
    /// This report lists the scans that were performed
    /// </summary>
    public class SR07_SHListing : XtraReport
    {
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private PageHeaderBand PageHeader;
		private PageFooterBand PageFooter;
		private ReportHeaderBand ReportHeader;
		/// <summary>
		/// Bound to the section title, so this text also becomes the bookmark.
		/// </summary>
		private Parameter IDS_ScansListing;
		private XRLabel xrlSectionTitle;
		private Parameter IDS_StartTime;
		private Parameter IDS_Target;
		private Parameter IDS_Profile;
		private Parameter IDS_Ended;
		/// <summary>
		/// Hides Detail and PageHeader when RowCount is 0, so an empty result prints no bare column
		/// headings.
		/// </summary>
		private FormattingRule noRecord;
		private Parameter IDS_Yes;
		private Parameter IDS_No;
		private SR07SHListing sR07SHListing1;
		private ScansTableAdapter scansTableAdapter;
		/// <summary>
		/// For example, ScansEnded 0 gives IDS_No, and 1 or any other value gives IDS_Yes.
		/// </summary>
		private CalculatedField CFScanEnded;
		private Parameter IDS_Scheduled;
		private Parameter IDS_ScanType;
		private Parameter IDS_Manual;
		private Parameter IDS_Agent;
		/// <summary>
		/// ScanType 0 gives lower-cased IDS_Manual and 1 gives IDS_Scheduled; every other value,
		/// such as 2, falls through to IDS_Agent.
		/// </summary>
		private CalculatedField CFScanType;
		private XRTable tblHeader;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTable tblScans;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell6;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private TopMarginBand topMarginBand1;
		private BottomMarginBand bottomMarginBand1;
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
		private Parameter IDS_NoData;
		/// <summary>
		/// The inverse of noRecord: hides lblNoData as soon as one row exists.
		/// </summary>
		private FormattingRule atLeastOneRecord;
		private XRLabel lblNoData;
		private XRPanel xrPanel1;

		/// <summary>
		/// Constructor
		/// </summary>
		public SR07_SHListing()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This event takes the text of the section title and uses it as the Bookmark
		/// of the XRLabel, so that exported documents get a bookmark for this section.
		/// </summary>
		private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// Text is already set from the IDS_ScansListing binding here, so the bookmark
				// matches the printed heading.
				xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
			}
			catch (Exception ex)
			{
                // The exception is only logged, so the report keeps printing without this
                // bookmark.
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Header and detail cells use the same weights (sum 3.0) on the same 640-wide table, so
		/// their columns line up; the first takes 640 × 0.5609375 / 3 ≈ 119.7.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.tblScans = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell6 = new XRTableCell();
			this.sR07SHListing1 = new SR07SHListing();
			this.xrTableCell7 = new XRTableCell();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.noRecord = new FormattingRule();
			this.PageHeader = new PageHeaderBand();
			this.tblHeader = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell1 = new XRTableCell();
			this.IDS_StartTime = new Parameter();
			this.xrTableCell4 = new XRTableCell();
			this.IDS_Target = new Parameter();
			this.xrTableCell2 = new XRTableCell();
			this.IDS_Profile = new Parameter();
			this.xrTableCell3 = new XRTableCell();
			this.IDS_ScanType = new Parameter();
			this.xrTableCell5 = new XRTableCell();
			this.IDS_Ended = new Parameter();
			this.PageFooter = new PageFooterBand();
			this.ReportHeader = new ReportHeaderBand();
			this.lblNoData = new XRLabel();
			this.IDS_NoData = new Parameter();
			this.atLeastOneRecord = new FormattingRule();
			this.xrlSectionTitle = new XRLabel();
			this.IDS_ScansListing = new Parameter();
			this.IDS_Yes = new Parameter();
			this.IDS_No = new Parameter();
			this.scansTableAdapter = new ScansTableAdapter();
			this.CFScanEnded = new CalculatedField();
			this.IDS_Scheduled = new Parameter();
			this.IDS_Manual = new Parameter();
			this.IDS_Agent = new Parameter();
			this.CFScanType = new CalculatedField();
			this.topMarginBand1 = new TopMarginBand();
			this.bottomMarginBand1 = new BottomMarginBand();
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
			this.xrPanel1 = new XRPanel();
			((System.ComponentModel.ISupportInitialize)(this.tblScans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sR07SHListing1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] { this.tblScans });
			this.Detail.FormattingRules.Add(this.noRecord);
			this.Detail.HeightF = 20F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = TextAlignment.TopLeft;
			// 
			// tblScans
			// 
			this.tblScans.LocationFloat = new PointFloat(10F, 0F);
			this.tblScans.Name = "tblScans";
			this.tblScans.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
			this.tblScans.SizeF = new System.Drawing.SizeF(640F, 20F);
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell6,
				this.xrTableCell7,
				this.xrTableCell8,
				this.xrTableCell9,
				this.xrTableCell10});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 0.8;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.CanShrink = true;
			this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("Text", this.sR07SHListing1, "Scans.CreatedOn")});
			this.xrTableCell6.EvenStyleName = "tblStandardItemEven1";
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.OddStyleName = "tblStandardItemOdd1";
			this.xrTableCell6.Text = "xrTableCell1";
			this.xrTableCell6.Weight = 0.5609375;
			// 
			// sR07SHListing1
			// 
			this.sR07SHListing1.DataSetName = "SR07SHListing";
			this.sR07SHListing1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.CanShrink = true;
			this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("Text", this.sR07SHListing1, "Scans.ScanTarget")});
			this.xrTableCell7.EvenStyleName = "tblStandardItemEven1";
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.OddStyleName = "tblStandardItemOdd1";
			this.xrTableCell7.Text = "xrTableCell4";
			this.xrTableCell7.Weight = 0.8890625;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.CanShrink = true;
			this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("Text", this.sR07SHListing1, "Scans.Profile")});
			this.xrTableCell8.EvenStyleName = "tblStandardItemEven1";
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.OddStyleName = "tblStandardItemOdd1";
			this.xrTableCell8.Text = "xrTableCell2";
			this.xrTableCell8.Weight = 0.8921875000000001;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.CanShrink = true;
			this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("Text", this.sR07SHListing1, "Scans.CFScanType")});
			this.xrTableCell9.EvenStyleName = "tblStandardItemEven1";
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.OddStyleName = "tblStandardItemOdd1";
			this.xrTableCell9.Text = "xrTableCell3";
			this.xrTableCell9.Weight = 0.4203125;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.CanShrink = true;
			this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("Text", this.sR07SHListing1, "Scans.CFScanEnded")});
			this.xrTableCell10.EvenStyleName = "tblStandardItemEven1";
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.OddStyleName = "tblStandardItemOdd1";
			this.xrTableCell10.StylePriority.UseTextAlignment = false;
			this.xrTableCell10.Text = "xrTableCell5";
			this.xrTableCell10.TextAlignment = TextAlignment.TopCenter;
			this.xrTableCell10.Weight = 0.2375;
			// 
			// noRecord
			// 
			this.noRecord.Condition = "[DataSource.RowCount]=0";
			this.noRecord.DataSource = this.sR07SHListing1;
			this.noRecord.Formatting.Visible = DefaultBoolean.False;
			this.noRecord.Name = "noRecord";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new XRControl[] { this.tblHeader });
			this.PageHeader.FormattingRules.Add(this.noRecord);
			this.PageHeader.HeightF = 20F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.PageHeader.TextAlignment = TextAlignment.TopLeft;
			// 
			// tblHeader
			// 
			this.tblHeader.LocationFloat = new PointFloat(10F, 0F);
			this.tblHeader.Name = "tblHeader";
			this.tblHeader.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
			this.tblHeader.SizeF = new System.Drawing.SizeF(640F, 20F);
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell1,
				this.xrTableCell4,
				this.xrTableCell2,
				this.xrTableCell3,
				this.xrTableCell5});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 0.8;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.CanShrink = true;
			this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_StartTime, "Text", "")});
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StyleName = "tblHeader1";
			this.xrTableCell1.Text = "xrTableCell1";
			this.xrTableCell1.Weight = 0.5609375;
			// 
			// IDS_StartTime
			// 
			this.IDS_StartTime.Name = "IDS_StartTime";
			this.IDS_StartTime.Value = "";
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.CanShrink = true;
			this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_Target, "Text", "")});
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StyleName = "tblHeader1";
			this.xrTableCell4.Text = "xrTableCell4";
			this.xrTableCell4.Weight = 0.8890625;
			// 
			// IDS_Target
			// 
			this.IDS_Target.Name = "IDS_Target";
			this.IDS_Target.Value = "";
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.CanShrink = true;
			this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_Profile, "Text", "")});
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StyleName = "tblHeader1";
			this.xrTableCell2.Text = "xrTableCell2";
			this.xrTableCell2.Weight = 0.8921875000000001;
			// 
			// IDS_Profile
			// 
			this.IDS_Profile.Name = "IDS_Profile";
			this.IDS_Profile.Value = "";
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.CanShrink = true;
			this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_ScanType, "Text", "")});
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StyleName = "tblHeader1";
			this.xrTableCell3.Text = "xrTableCell3";
			this.xrTableCell3.Weight = 0.4203125;
			// 
			// IDS_ScanType
			// 
			this.IDS_ScanType.Name = "IDS_ScanType";
			this.IDS_ScanType.Value = "";
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.CanShrink = true;
			this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_Ended, "Text", "")});
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StyleName = "tblHeader1";
			this.xrTableCell5.StylePriority.UseTextAlignment = false;
			this.xrTableCell5.Text = "xrTableCell5";
			this.xrTableCell5.TextAlignment = TextAlignment.TopCenter;
			this.xrTableCell5.Weight = 0.2375;
			// 
			// IDS_Ended
			// 
			this.IDS_Ended.Name = "IDS_Ended";
			this.IDS_Ended.Value = "";
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPanel1 });
			this.PageFooter.HeightF = 20F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.PageFooter.TextAlignment = TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new XRControl[] {
				this.lblNoData,
				this.xrlSectionTitle});
			this.ReportHeader.HeightF = 53F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// lblNoData
			// 
			this.lblNoData.CanShrink = true;
			this.lblNoData.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_NoData, "Text", "")});
			this.lblNoData.FormattingRules.Add(this.atLeastOneRecord);
			this.lblNoData.LocationFloat = new PointFloat(0F, 30F);
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNoData.SizeF = new System.Drawing.SizeF(650F, 23F);
			this.lblNoData.StyleName = "txtNoData1";
			this.lblNoData.Text = "lblNoData";
			// 
			// IDS_NoData
			// 
			this.IDS_NoData.Name = "IDS_NoData";
			this.IDS_NoData.Value = "";
			// 
			// atLeastOneRecord
			// 
			this.atLeastOneRecord.Condition = "[DataSource.RowCount] > 0";
			this.atLeastOneRecord.Formatting.Visible = DefaultBoolean.False;
			this.atLeastOneRecord.Name = "atLeastOneRecord";
			// 
			// xrlSectionTitle
			// 
			this.xrlSectionTitle.DataBindings.AddRange(new XRBinding[] {
				new XRBinding(this.IDS_ScansListing, "Text", "")});
			this.xrlSectionTitle.LocationFloat = new PointFloat(0F, 0F);
			this.xrlSectionTitle.Name = "xrlSectionTitle";
			this.xrlSectionTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(650F, 25F);
			this.xrlSectionTitle.StyleName = "txtHeading1";
			this.xrlSectionTitle.StylePriority.UseTextAlignment = false;
			this.xrlSectionTitle.TextAlignment = TextAlignment.TopLeft;
			this.xrlSectionTitle.BeforePrint += new PrintEventHandler(this.xrlSectionTitle_BeforePrint);
			// 
			// IDS_ScansListing
			// 
			this.IDS_ScansListing.Name = "IDS_ScansListing";
			this.IDS_ScansListing.Value = "";
			// 
			// IDS_Yes
			// 
			this.IDS_Yes.Name = "IDS_Yes";
			this.IDS_Yes.Value = "";
			// 
			// IDS_No
			// 
			this.IDS_No.Name = "IDS_No";
			this.IDS_No.Value = "";
			// 
			// scansTableAdapter
			// 
			this.scansTableAdapter.ClearBeforeFill = true;
			// 
			// CFScanEnded
			// 
			this.CFScanEnded.DataMember = "Scans";
			this.CFScanEnded.DataSource = this.sR07SHListing1;
			this.CFScanEnded.Expression = "Iif([ScansEnded]=0,[Parameters.IDS_No]  ,[Parameters.IDS_Yes] )";
			this.CFScanEnded.Name = "CFScanEnded";
			// 
			// IDS_Scheduled
			// 
			this.IDS_Scheduled.Name = "IDS_Scheduled";
			this.IDS_Scheduled.Value = "";
			// 
			// IDS_Manual
			// 
			this.IDS_Manual.Name = "IDS_Manual";
			this.IDS_Manual.Value = "";
			// 
			// IDS_Agent
			// 
			this.IDS_Agent.Name = "IDS_Agent";
			this.IDS_Agent.Value = "";
			// 
			// CFScanType
			// 
			this.CFScanType.DataMember = "Scans";
			this.CFScanType.DataSource = this.sR07SHListing1;
			this.CFScanType.Expression = "Iif([ScanType]=0,Lower([Parameters.IDS_Manual]),Iif([ScanType]=1,Lower([Parameters.IDS_Scheduled]),Lower([Parameters.IDS_Agent])) )";
			this.CFScanType.Name = "CFScanType";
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
			// TitleRep1
			// 
			this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TitleRep1.Name = "TitleRep1";
			// 
			// StandardTxt1
			// 
			this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StandardTxt1.Name = "StandardTxt1";
			// 
			// txtTitle1
			// 
			this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
			this.txtTitle1.Name = "txtTitle1";
			// 
			// txtNormal1
			// 
			this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNormal1.Name = "txtNormal1";
			this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtNoData1
			// 
			this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.txtNoData1.Name = "txtNoData1";
			this.txtNoData1.TextAlignment = TextAlignment.TopLeft;
			// 
			// txtNormal2
			// 
			this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNormal2.Name = "txtNormal2";
			this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtRepItemName1
			// 
			this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtRepItemName1.Borders = BorderSide.Bottom;
			this.txtRepItemName1.BorderWidth = 2;
			this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtRepItemName1.Name = "txtRepItemName1";
			// 
			// tblHeader1
			// 
			this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblHeader1.Borders = BorderSide.Bottom;
			this.tblHeader1.BorderWidth = 2;
			this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblHeader1.Name = "tblHeader1";
			this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.tblHeader1.TextAlignment = TextAlignment.TopLeft;
			// 
			// tblFirstColumnItem1
			// 
			this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblFirstColumnItem1.Borders = BorderSide.Right | BorderSide.Bottom;
			this.tblFirstColumnItem1.BorderWidth = 1;
			this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
			// 
			// tblStandardItemEven1
			// 
			this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblStandardItemEven1.Borders = BorderSide.Top | BorderSide.Right;
			this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tblStandardItemEven1.Name = "tblStandardItemEven1";
			this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
			// 
			// tblStandardItemOdd1
			// 
			this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
			this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tblStandardItemOdd1.Borders = BorderSide.Top | BorderSide.Right;
			this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
			this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
			// 
			// txtHeading1
			// 
			this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading1.Borders = BorderSide.Bottom;
			this.txtHeading1.BorderWidth = 2;
			this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading1.Name = "txtHeading1";
			// 
			// txtHeading2
			// 
			this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading2.Borders = BorderSide.Bottom;
			this.txtHeading2.BorderWidth = 1;
			this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading2.Name = "txtHeading2";
			this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// regOdd1
			// 
			this.regOdd1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.regOdd1.Borders = BorderSide.Right;
			this.regOdd1.BorderWidth = 1;
			this.regOdd1.Name = "regOdd1";
			// 
			// regEven1
			// 
			this.regEven1.BackColor = System.Drawing.Color.FromArgb(184, 204, 228);
			this.regEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.regEven1.Borders = BorderSide.Right;
			this.regEven1.BorderWidth = 1;
			this.regEven1.Name = "regEven1";
			// 
			// txtBold1
			// 
			this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBold1.Name = "txtBold1";
			this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// regBordered1
			// 
			this.regBordered1.BackColor = System.Drawing.Color.Empty;
			this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
			this.regBordered1.Borders = BorderSide.All;
			this.regBordered1.BorderWidth = 2;
			this.regBordered1.Name = "regBordered1";
			// 
			// txtPageNo1
			// 
			this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
			this.txtPageNo1.Name = "txtPageNo1";
			// 
			// txtHeading3
			// 
			this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading3.Borders = BorderSide.Bottom;
			this.txtHeading3.BorderWidth = 1;
			this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading3.Name = "txtHeading3";
			this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// txtSearchHeading1
			// 
			this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtSearchHeading1.Name = "txtSearchHeading1";
			// 
			// txtHeading4
			// 
			this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading4.Borders = BorderSide.Bottom;
			this.txtHeading4.BorderWidth = 1;
			this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading4.Name = "txtHeading4";
			this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// txtHeading5
			// 
			this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
			this.txtHeading5.Name = "txtHeading5";
			this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// txtBoldEven1
			// 
			this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBoldEven1.Name = "txtBoldEven1";
			this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtBoldOdd1
			// 
			this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
			this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBoldOdd1.Name = "txtBoldOdd1";
			this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtNormalEven1
			// 
			this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtNormalEven1.Name = "txtNormalEven1";
			this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtNormalOdd1
			// 
			this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
			this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNormalOdd1.Name = "txtNormalOdd1";
			this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtSearchNormal1
			// 
			this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSearchNormal1.Name = "txtSearchNormal1";
			this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtBold2
			// 
			this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBold2.Name = "txtBold2";
			this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// txtBold3
			// 
			this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBold3.Name = "txtBold3";
			this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			// 
			// xrPanel1
			// 
			this.xrPanel1.LocationFloat = new PointFloat(0F, 0F);
			this.xrPanel1.Name = "xrPanel1";
			this.xrPanel1.SizeF = new System.Drawing.SizeF(650F, 20F);
			// 
			// SR07_SHListing
			// 
			this.Bands.AddRange(new Band[] {
				this.Detail,
				this.ReportHeader,
				this.PageHeader,
				this.PageFooter,
				this.topMarginBand1,
				this.bottomMarginBand1});
			this.CalculatedFields.AddRange(new CalculatedField[] {
				this.CFScanEnded,
				this.CFScanType});
			this.FormattingRuleSheet.AddRange(new FormattingRule[] {
				this.noRecord,
				this.atLeastOneRecord});
			this.Margins = new Margins(100, 100, 0, 0);
			this.Parameters.AddRange(new Parameter[] {
				this.IDS_ScansListing,
				this.IDS_StartTime,
				this.IDS_Target,
				this.IDS_Profile,
				this.IDS_Ended,
				this.IDS_Yes,
				this.IDS_No,
				this.IDS_Scheduled,
				this.IDS_ScanType,
				this.IDS_Manual,
				this.IDS_Agent,
				this.IDS_NoData});
			this.StyleSheet.AddRange(new XRControlStyle[] {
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
			((System.ComponentModel.ISupportInitialize)(this.tblScans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sR07SHListing1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
    }
}
