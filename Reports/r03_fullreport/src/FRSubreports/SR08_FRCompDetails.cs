/*
 * Prints one computer's network details (MAC address, TTL, usage, domain and LanMan values) as a
 * two-column label/value table, usually embedded as a subreport of a larger report.
 * InitializeComponent builds the bands, binds each value cell to a DataTable1 column of the typed
 * dataset, and binds each label cell and heading to a string parameter, so the caller supplies the
 * wording. The report's FilterString keeps only rows whose ComputerID equals COM_ComputerID.
 * Formatting rules switch between the table and a no-data message by row count. At print time,
 * Detail_BeforePrint hides any row whose column is empty, and xrlSectionTitle_BeforePrint turns
 * the heading into a document-map bookmark.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using NorveRio;
using Reports.DataBinds;

namespace Reports.FRSubreports
{
	public class SR08_FRCompDetails : DevExpress.XtraReports.UI.XtraReport
	{
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Controls here take their look from txtBold1, txtNormal1, txtHeading2 and txtNoData1 by
        /// style name; the whole sheet is registered so those names resolve.
        /// </summary>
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
        /// Typed dataset behind every value binding; cells read DataTable1.Mac, .TTL, .Usage,
        /// .Domain and .LanMan from it.
        /// </summary>
        private Reports.DataBinds.SR08FRCompDetailsDS sR08FRCompDetailsDS1;
        /// <summary>
        /// ClearBeforeFill is set, so a fill through this adapter empties DataTable1 before loading
        /// rows.
        /// </summary>
        private Reports.DataBinds.SR08FRCompDetailsDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CompProperties;
        /// <summary>
        /// Public so the parent report can set it; an Int32 that starts at 0 and drives the
        /// FilterString match on ComputerID.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ComputerID;
        /// <summary>
        /// Public heading bound to IDS_CompProperties; its printed text also becomes the bookmark.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MACAddress;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TimeToLive;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetRole;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Domain;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LanManager;
        /// <summary>
        /// Each row splits its width between cells by weight, 0.724 to 2.276 out of 3.0, so on the
        /// 620-unit table the label is about 150 units wide and the value about 470.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow rowMAC;
        private DevExpress.XtraReports.UI.XRTableCell cellMAC;
        private DevExpress.XtraReports.UI.XRTableCell cellMACVal;
        private DevExpress.XtraReports.UI.XRTableRow rowTTL;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow rowNetRole;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow rowDomain;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow rowLanMan;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        /// <summary>
        /// Hides Detail and PageFooter when the filtered source has zero rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Hides xrlNoData as soon as one row exists, so the IDS_NoData text shows only for an
        /// empty result.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

		//================================================================
		public SR08_FRCompDetails()
		{
			// Builds all controls and wires both BeforePrint handlers, which read fields that
			// would otherwise be null.
			InitializeComponent();
		}

        //================================================================
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The bookmark is copied from Text at print time because the text comes from a
                // parameter binding rather than from a fixed value.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", ex.Message); }
        }

        //================================================================
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // A DBNull value prints as an empty string and hides its row. A column missing
                // from the current row makes ToString throw, and the catch logs it. Any rows not
                // yet reached then keep the visibility they had for the previous record.
                rowMAC.Visible = (String.IsNullOrEmpty(GetCurrentColumnValue("Mac").ToString()) == false);
                rowTTL.Visible = (String.IsNullOrEmpty(GetCurrentColumnValue("TTL").ToString()) == false);
                rowNetRole.Visible = (String.IsNullOrEmpty(GetCurrentColumnValue("Usage").ToString()) == false);
                rowDomain.Visible = (String.IsNullOrEmpty(GetCurrentColumnValue("Domain").ToString()) == false);
                rowLanMan.Visible = (String.IsNullOrEmpty(GetCurrentColumnValue("LanMan").ToString()) == false);
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", ex.Message); }
        }

        //================================================================
        protected override void Dispose(bool disposing)
        {
            // The designer's components container may be null when nothing registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Designer generated code

		//================================================================
		private void InitializeComponent()
		{
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            tblDetails = new DevExpress.XtraReports.UI.XRTable();
            rowMAC = new DevExpress.XtraReports.UI.XRTableRow();
            cellMAC = new DevExpress.XtraReports.UI.XRTableCell();
            IDS_MACAddress = new DevExpress.XtraReports.Parameters.Parameter();
            cellMACVal = new DevExpress.XtraReports.UI.XRTableCell();
            sR08FRCompDetailsDS1 = new Reports.DataBinds.SR08FRCompDetailsDS();
            rowTTL = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            IDS_TimeToLive = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            rowNetRole = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            IDS_NetRole = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            rowDomain = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            IDS_Domain = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            rowLanMan = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            IDS_LanManager = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            IDS_CompProperties = new DevExpress.XtraReports.Parameters.Parameter();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            dataTable1TableAdapter = new Reports.DataBinds.SR08FRCompDetailsDSTableAdapters.DataTable1TableAdapter();
            COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sR08FRCompDetailsDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            tblDetails});
            Detail.FormattingRules.Add(noRecord);
            Detail.HeightF = 100F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Detail_BeforePrint);
            // 
            // tblDetails
            // 
            tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(19F, 0F);
            tblDetails.Name = "tblDetails";
            tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            rowMAC,
            rowTTL,
            rowNetRole,
            rowDomain,
            rowLanMan});
            tblDetails.SizeF = new System.Drawing.SizeF(620F, 100F);
            // 
            // rowMAC
            // 
            rowMAC.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellMAC,
            cellMACVal});
            rowMAC.Name = "rowMAC";
            rowMAC.Weight = 1D;
            // 
            // cellMAC
            // 
            cellMAC.CanShrink = true;
            cellMAC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_MACAddress, "Text", "")});
            cellMAC.Name = "cellMAC";
            cellMAC.StyleName = "txtBold1";
            cellMAC.Text = "cellMAC";
            cellMAC.Weight = 0.7241935483870967D;
            // 
            // IDS_MACAddress
            // 
            IDS_MACAddress.Name = "IDS_MACAddress";
            IDS_MACAddress.Value = "";
            // 
            // cellMACVal
            // 
            cellMACVal.CanShrink = true;
            cellMACVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", sR08FRCompDetailsDS1, "DataTable1.Mac")});
            cellMACVal.Name = "cellMACVal";
            cellMACVal.StyleName = "txtNormal1";
            cellMACVal.Text = "cellMACVal";
            cellMACVal.Weight = 2.2758064516129033D;
            // 
            // sR08FRCompDetailsDS1
            // 
            sR08FRCompDetailsDS1.DataSetName = "SR08FRCompDetailsDS";
            sR08FRCompDetailsDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rowTTL
            // 
            rowTTL.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2});
            rowTTL.Name = "rowTTL";
            rowTTL.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.CanShrink = true;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_TimeToLive, "Text", "")});
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StyleName = "txtBold1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.7241935483870967D;
            // 
            // IDS_TimeToLive
            // 
            IDS_TimeToLive.Name = "IDS_TimeToLive";
            IDS_TimeToLive.Value = "";
            // 
            // xrTableCell2
            // 
            xrTableCell2.CanShrink = true;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", sR08FRCompDetailsDS1, "DataTable1.TTL")});
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StyleName = "txtNormal1";
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 2.2758064516129033D;
            // 
            // rowNetRole
            // 
            rowNetRole.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell4});
            rowNetRole.Name = "rowNetRole";
            rowNetRole.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.CanShrink = true;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_NetRole, "Text", "")});
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StyleName = "txtBold1";
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.7241935483870967D;
            // 
            // IDS_NetRole
            // 
            IDS_NetRole.Name = "IDS_NetRole";
            IDS_NetRole.Value = "";
            // 
            // xrTableCell4
            // 
            xrTableCell4.CanShrink = true;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", sR08FRCompDetailsDS1, "DataTable1.Usage")});
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StyleName = "txtNormal1";
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 2.2758064516129033D;
            // 
            // rowDomain
            // 
            rowDomain.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5,
            xrTableCell6});
            rowDomain.Name = "rowDomain";
            rowDomain.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.CanShrink = true;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_Domain, "Text", "")});
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StyleName = "txtBold1";
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.7241935483870967D;
            // 
            // IDS_Domain
            // 
            IDS_Domain.Name = "IDS_Domain";
            IDS_Domain.Value = "";
            // 
            // xrTableCell6
            // 
            xrTableCell6.CanShrink = true;
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", sR08FRCompDetailsDS1, "DataTable1.Domain")});
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StyleName = "txtNormal1";
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.Weight = 2.2758064516129033D;
            // 
            // rowLanMan
            // 
            rowLanMan.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell8});
            rowLanMan.Name = "rowLanMan";
            rowLanMan.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.CanShrink = true;
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_LanManager, "Text", "")});
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StyleName = "txtBold1";
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.Weight = 0.7241935483870967D;
            // 
            // IDS_LanManager
            // 
            IDS_LanManager.Name = "IDS_LanManager";
            IDS_LanManager.Value = "";
            // 
            // xrTableCell8
            // 
            xrTableCell8.CanShrink = true;
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", sR08FRCompDetailsDS1, "DataTable1.LanMan")});
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StyleName = "txtNormal1";
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 2.2758064516129033D;
            // 
            // noRecord
            // 
            noRecord.Condition = "[DataSource.RowCount]==0";
            noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            noRecord.Name = "noRecord";
            // 
            // xrlSectionTitle
            // 
            xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_CompProperties, "Text", "")});
            xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrlSectionTitle.Name = "xrlSectionTitle";
            xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlSectionTitle.SizeF = new System.Drawing.SizeF(638F, 20F);
            xrlSectionTitle.StyleName = "txtHeading2";
            xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_CompProperties
            // 
            IDS_CompProperties.Name = "IDS_CompProperties";
            IDS_CompProperties.Value = "";
            // 
            // PageFooter
            // 
            PageFooter.FormattingRules.Add(noRecord);
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtTitle1
            // 
            txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTitle1.ForeColor = System.Drawing.Color.Silver;
            txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormal1.Name = "txtNormal1";
            txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            txtNoData1.Name = "txtNoData1";
            txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            txtNormal2.Font = new System.Drawing.Font("Arial", 9F);
            txtNormal2.Name = "txtNormal2";
            txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtRepItemName1.BorderWidth = 2;
            txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            tblHeader1.BorderWidth = 2;
            tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblHeader1.Name = "tblHeader1";
            tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            tblFirstColumnItem1.BorderWidth = 1;
            tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            tblStandardItemEven1.Name = "tblStandardItemEven1";
            tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading1.BorderWidth = 2;
            txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading2.BorderWidth = 1;
            txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            txtHeading2.Name = "txtHeading2";
            txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            regOdd1.BorderWidth = 1;
            regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            regEven1.BorderWidth = 1;
            regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBold1.Name = "txtBold1";
            txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            regBordered1.BackColor = System.Drawing.Color.Empty;
            regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            regBordered1.BorderWidth = 2;
            regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            txtPageNo1.Font = new System.Drawing.Font("Arial", 9F);
            txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading3.BorderWidth = 1;
            txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading3.Name = "txtHeading3";
            txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading4.BorderWidth = 1;
            txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            txtHeading4.Name = "txtHeading4";
            txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading5.Name = "txtHeading5";
            txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBoldEven1.Name = "txtBoldEven1";
            txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBoldOdd1.Name = "txtBoldOdd1";
            txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormalEven1.Name = "txtNormalEven1";
            txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormalOdd1.Name = "txtNormalOdd1";
            txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtSearchNormal1.Name = "txtSearchNormal1";
            txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtBold2.Name = "txtBold2";
            txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtBold3.Name = "txtBold3";
            txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // dataTable1TableAdapter
            // 
            dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // COM_ComputerID
            // 
            COM_ComputerID.Name = "COM_ComputerID";
            COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            COM_ComputerID.Value = 0;
            // 
            // IDS_NA
            // 
            IDS_NA.Name = "IDS_NA";
            IDS_NA.Value = "";
            // 
            // atLeastOneRecord
            // 
            atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // IDS_NoData
            // 
            IDS_NoData.Name = "IDS_NoData";
            IDS_NoData.Value = "";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrlSectionTitle,
            xrlNoData});
            ReportHeader.HeightF = 45F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            xrlNoData.CanShrink = true;
            xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_NoData, "Text", "")});
            xrlNoData.FormattingRules.Add(atLeastOneRecord);
            xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrlNoData.Name = "xrlNoData";
            xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            xrlNoData.StyleName = "txtNoData1";
            xrlNoData.Text = "xrlNoData";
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
            // SR08_FRCompDetails
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            PageFooter,
            ReportHeader,
            topMarginBand1,
            bottomMarginBand1});
            FilterString = "[ComputerID] = ?COM_ComputerID";
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            noRecord,
            atLeastOneRecord});
            Margins = new System.Drawing.Printing.Margins(100, 111, 0, 0);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            IDS_CompProperties,
            COM_ComputerID,
            IDS_MACAddress,
            IDS_NA,
            IDS_TimeToLive,
            IDS_NetRole,
            IDS_Domain,
            IDS_LanManager,
            IDS_NoData});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            txtTitle1,
            txtNormal1,
            txtNoData1,
            txtNormal2,
            txtRepItemName1,
            tblHeader1,
            tblFirstColumnItem1,
            tblStandardItemEven1,
            tblStandardItemOdd1,
            txtHeading1,
            txtHeading2,
            regOdd1,
            regEven1,
            txtBold1,
            regBordered1,
            txtPageNo1,
            txtHeading3,
            txtSearchHeading1,
            txtHeading4,
            txtHeading5,
            txtBoldEven1,
            txtBoldOdd1,
            txtNormalEven1,
            txtNormalOdd1,
            txtSearchNormal1,
            txtBold2,
            txtBold3});
            Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sR08FRCompDetailsDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
