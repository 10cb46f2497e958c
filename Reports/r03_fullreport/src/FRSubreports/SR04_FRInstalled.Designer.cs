using System;

namespace Reports.FRSubreports
{
    public class SR04_FRInstalled : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR04_FRInstalled));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR04FRInstalledDS1 = new Reports.DataBinds.SR04FRInstalledDS();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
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
            this.rowProduct = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellProductD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProductV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTimestamp = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTimestampD = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellTimestampV = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowComputers = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowComputersHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Vulnerability = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_InstalledPatchesAndSPs = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR04FRInstalledDSTableAdapters.DataTable1TableAdapter();
            this.ghSorting = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.IDS_Cat_InstalledSPs = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_InstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Important = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.grfVulnType = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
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
            this.ghGrouping2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrouping1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfSeverity = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPatchNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfBulletinNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProductName = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfType = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04FRInstalledDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblComps
            // 
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(100.7974F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.tblComps.SizeF = new System.Drawing.SizeF(539.2026F, 20F);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.8D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.HostName")});
            this.xrTableCell11.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell11.Text = "xrTableCell7";
            this.xrTableCell11.Weight = 2.9629632612749885D;
            // 
            // sR04FRInstalledDS1
            // 
            this.sR04FRInstalledDS1.DataSetName = "SR04FRInstalledDS";
            this.sR04FRInstalledDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.IP")});
            this.xrTableCell12.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell12.Text = "xrTableCell10";
            this.xrTableCell12.Weight = 2.3624951805652894D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.DataSource = this.sR04FRInstalledDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(30F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.rowSeverity,
            this.rowType,
            this.xrTableRow5,
            this.xrTableRow4,
            this.rowProduct,
            this.rowTimestamp,
            this.rowComputers,
            this.rowComputersHeader});
            this.tblDetails.SizeF = new System.Drawing.SizeF(608.0001F, 180F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.VulnName")});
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
            this.cellSeverityD.Weight = 0.7401315017335028D;
            this.cellSeverityD.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfSeverity")});
            this.cellSeverityV.EvenStyleName = "txtNormalEven1";
            this.cellSeverityV.Name = "cellSeverityV";
            this.cellSeverityV.OddStyleName = "txtNormalOdd1";
            this.cellSeverityV.Text = "cellSeverityV";
            this.cellSeverityV.Weight = 2.2598684982664974D;
            this.cellSeverityV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            this.xrTableCell5.Weight = 0.7401315017335028D;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfType")});
            this.xrTableCell6.EvenStyleName = "txtNormalEven1";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.OddStyleName = "txtNormalOdd1";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 2.2598684982664974D;
            this.xrTableCell6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            this.cellPatchD.Weight = 0.7401315017335028D;
            this.cellPatchD.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfPatchNr")});
            this.cellPatchV.EvenStyleName = "txtNormalEven1";
            this.cellPatchV.Name = "cellPatchV";
            this.cellPatchV.OddStyleName = "txtNormalOdd1";
            this.cellPatchV.Text = "cellPatchV";
            this.cellPatchV.Weight = 2.2598684982664974D;
            this.cellPatchV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            this.cellBulletinD.Weight = 0.7401315017335028D;
            this.cellBulletinD.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfBulletinNr")});
            this.cellBulletinV.EvenStyleName = "txtNormalEven1";
            this.cellBulletinV.Name = "cellBulletinV";
            this.cellBulletinV.OddStyleName = "txtNormalOdd1";
            this.cellBulletinV.Text = "cellBulletinV";
            this.cellBulletinV.Weight = 2.2598684982664974D;
            this.cellBulletinV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowProduct
            // 
            this.rowProduct.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellProductD,
            this.cellProductV});
            this.rowProduct.Name = "rowProduct";
            this.rowProduct.Weight = 0.8D;
            // 
            // cellProductD
            // 
            this.cellProductD.CanShrink = true;
            this.cellProductD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Product, "Text", "")});
            this.cellProductD.EvenStyleName = "txtBoldEven1";
            this.cellProductD.Name = "cellProductD";
            this.cellProductD.OddStyleName = "txtBoldOdd1";
            this.cellProductD.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellProductD.StylePriority.UsePadding = false;
            this.cellProductD.Text = "cellProductD";
            this.cellProductD.Weight = 0.7401315017335028D;
            this.cellProductD.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            this.IDS_Product.Value = "";
            // 
            // cellProductV
            // 
            this.cellProductV.CanShrink = true;
            this.cellProductV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfProductName")});
            this.cellProductV.EvenStyleName = "txtNormalEven1";
            this.cellProductV.Name = "cellProductV";
            this.cellProductV.OddStyleName = "txtNormalOdd1";
            this.cellProductV.Text = "cellProductV";
            this.cellProductV.Weight = 2.2598684982664974D;
            this.cellProductV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            this.cellTimestampD.Weight = 0.7401315017335028D;
            this.cellTimestampD.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR04FRInstalledDS1, "DataTable1.cfTimestamp")});
            this.cellTimestampV.EvenStyleName = "txtNormalEven1";
            this.cellTimestampV.Name = "cellTimestampV";
            this.cellTimestampV.OddStyleName = "txtNormalOdd1";
            this.cellTimestampV.Text = "cellTimestampV";
            this.cellTimestampV.Weight = 2.2598684982664974D;
            this.cellTimestampV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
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
            this.xrTableCell3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // rowComputersHeader
            // 
            this.rowComputersHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell2});
            this.rowComputersHeader.Name = "rowComputersHeader";
            this.rowComputersHeader.Weight = 0.8D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.3453946992545923D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1.4802630107531416D;
            // 
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.1743422899922662D;
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_Vulnerability
            // 
            this.IDS_Vulnerability.Name = "IDS_Vulnerability";
            this.IDS_Vulnerability.Value = "";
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSectionTitle,
            this.xrlNoData});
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
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR04FRInstalledDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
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
            // ghSorting
            // 
            this.ghSorting.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.ghSorting.FormattingRules.Add(this.noRecord);
            this.ghSorting.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("VulnType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghSorting.HeightF = 180F;
            this.ghSorting.Name = "ghSorting";
            this.ghSorting.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghSorting1_BeforePrint);
            //
            // IDS_Cat_InstalledSPs
            // 
            this.IDS_Cat_InstalledSPs.Name = "IDS_Cat_InstalledSPs";
            this.IDS_Cat_InstalledSPs.Value = "";
            //
            // IDS_Cat_InstalledPatches
            // 
            this.IDS_Cat_InstalledPatches.Name = "IDS_Cat_InstalledPatches";
            this.IDS_Cat_InstalledPatches.Value = "";
            // 
            // IDS_Critical
            // 
            this.IDS_Critical.Name = "IDS_Critical";
            this.IDS_Critical.Value = "";
            // 
            // IDS_Important
            // 
            this.IDS_Important.Name = "IDS_Important";
            this.IDS_Important.Value = "";
            // 
            // IDS_High
            // 
            this.IDS_High.Name = "IDS_High";
            this.IDS_High.Value = "";
            // 
            // IDS_Moderate
            // 
            this.IDS_Moderate.Name = "IDS_Moderate";
            this.IDS_Moderate.Value = "";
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
            // grfVulnType
            // 
            this.grfVulnType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.grfVulnType.FormattingRules.Add(this.noRecord);
            this.grfVulnType.HeightF = 20F;
            this.grfVulnType.Name = "grfVulnType";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(640F, 20F);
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
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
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
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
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
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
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
            // ghGrouping2
            // 
            this.ghGrouping2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping2});
            this.ghGrouping2.FormattingRules.Add(this.noRecord);
            this.ghGrouping2.HeightF = 40.00002F;
            this.ghGrouping2.Level = 1;
            this.ghGrouping2.Name = "ghGrouping2";
            // 
            // xrlGrouping2
            // 
            this.xrlGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(20.00001F, 20.00001F);
            this.xrlGrouping2.Name = "xrlGrouping2";
            this.xrlGrouping2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping2.SizeF = new System.Drawing.SizeF(620F, 20F);
            this.xrlGrouping2.StyleName = "txtHeading3";
            this.xrlGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping2_BeforePrint);
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrouping1});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.HeightF = 40.00002F;
            this.ghGrouping1.Level = 2;
            this.ghGrouping1.Name = "ghGrouping1";
            // 
            // xrlGrouping1
            // 
            this.xrlGrouping1.BackColor = System.Drawing.Color.Empty;
            this.xrlGrouping1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlGrouping1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGrouping1.BorderWidth = 3;
            this.xrlGrouping1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(11.99997F, 20.00001F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlGrouping1.StyleName = "txtHeading2";
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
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
            // cfSeverity
            // 
            this.cfSeverity.DataMember = "DataTable1";
            this.cfSeverity.DataSource = this.sR04FRInstalledDS1;
            this.cfSeverity.Expression = resources.GetString("cfSeverity.Expression");
            this.cfSeverity.Name = "cfSeverity";
            // 
            // cfPatchNr
            // 
            this.cfPatchNr.DataMember = "DataTable1";
            this.cfPatchNr.DataSource = this.sR04FRInstalledDS1;
            this.cfPatchNr.Expression = "IIf(IsNullOrEmpty([VulnDetail2]),[Parameters.IDS_NA],[VulnDetail2])";
            this.cfPatchNr.Name = "cfPatchNr";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // cfBulletinNr
            // 
            this.cfBulletinNr.DataMember = "DataTable1";
            this.cfBulletinNr.DataSource = this.sR04FRInstalledDS1;
            this.cfBulletinNr.Expression = "IIf(IsNullOrEmpty([VulnDetail4]),[Parameters.IDS_NA],[VulnDetail4])";
            this.cfBulletinNr.Name = "cfBulletinNr";
            // 
            // cfProductName
            // 
            this.cfProductName.DataMember = "DataTable1";
            this.cfProductName.DataSource = this.sR04FRInstalledDS1;
            this.cfProductName.Expression = "IIf(IsNullOrEmpty([VulnDetail3]),[Parameters.IDS_NA],[VulnDetail3])";
            this.cfProductName.Name = "cfProductName";
            // 
            // cfTimestamp
            // 
            this.cfTimestamp.DataMember = "DataTable1";
            this.cfTimestamp.DataSource = this.sR04FRInstalledDS1;
            this.cfTimestamp.Expression = "IIf(IsNullOrEmpty([VulnDetail1]),[Parameters.IDS_NA],[VulnDetail1])";
            this.cfTimestamp.Name = "cfTimestamp";
            //
            // cfType
            // 
            this.cfType.DataMember = "DataTable1";
            this.cfType.DataSource = this.sR04FRInstalledDS1;
            this.cfType.Expression = "IIf([VulnType]==0, [Parameters.IDS_Cat_InstalledSPs], [Parameters.IDS_Cat_InstalledPatches])";
            this.cfType.Name = "cfType";
            // 
            // SR04_FRInstalled
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.ghSorting,
            this.grfVulnType,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ghGrouping2,
            this.ghGrouping1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfSeverity,
            this.cfPatchNr,
            this.cfBulletinNr,
            this.cfProductName,
            this.cfTimestamp,
            this.cfType});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_InstalledPatchesAndSPs,
            this.COM_ComputerID,
            this.IDS_Cat_InstalledSPs,
            this.IDS_Cat_InstalledPatches,
            this.IDS_Vulnerability,
            this.IDS_Patch,
            this.IDS_Timestamp,
            this.IDS_Product,
            this.IDS_Critical,
            this.IDS_Important,
            this.IDS_High,
            this.IDS_Moderate,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_BulletinID,
            this.IDS_Severity,
            this.IDS_NoData,
            this.IDS_Computers,
            this.IDS_Name,
            this.IDS_IP,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2,
            this.PARGS_GroupingField2Direction,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.IDS_NA,
            this.IDS_Type});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR04_FRInstalled_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04FRInstalledDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_InstalledPatchesAndSPs;
        public DevExpress.XtraReports.Parameters.Parameter COM_ComputerID;
        private Reports.DataBinds.SR04FRInstalledDS sR04FRInstalledDS1;
        private Reports.DataBinds.SR04FRInstalledDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledSPs;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Vulnerability;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Patch;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Important;
        private DevExpress.XtraReports.Parameters.Parameter IDS_High;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Moderate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Medium;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BulletinID;
        private DevExpress.XtraReports.UI.GroupFooterBand grfVulnType;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellVulnV;
        private DevExpress.XtraReports.UI.XRTableRow rowSeverity;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityD;
        private DevExpress.XtraReports.UI.XRTableCell cellSeverityV;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchD;
        private DevExpress.XtraReports.UI.XRTableCell cellPatchV;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellBulletinD;
        private DevExpress.XtraReports.UI.XRTableCell cellBulletinV;
        private DevExpress.XtraReports.UI.XRTableRow rowProduct;
        private DevExpress.XtraReports.UI.XRTableCell cellProductD;
        private DevExpress.XtraReports.UI.XRTableCell cellProductV;
        private DevExpress.XtraReports.UI.XRTableRow rowTimestamp;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampD;
        private DevExpress.XtraReports.UI.XRTableCell cellTimestampV;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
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
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping2;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        public DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping2;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.UI.XRTableRow rowComputers;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow rowComputersHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.UI.CalculatedField cfSeverity;
        private DevExpress.XtraReports.UI.CalculatedField cfPatchNr;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.UI.CalculatedField cfBulletinNr;
        private DevExpress.XtraReports.UI.CalculatedField cfProductName;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp;
        private DevExpress.XtraReports.UI.CalculatedField cfType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type;
        private DevExpress.XtraReports.UI.XRTableRow rowType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

        private int m_groupingIndex;
        private string m_grouping1StandardField;
        private string m_grouping1FriendlyField;
        private string m_grouping2StandardField;
        private string m_grouping2FriendlyField;
        private string m_sortingField;
        public SR04_FRInstalled()
        {
            InitializeComponent();
        }


        private void GetGroupingFields()
        {
            m_grouping1FriendlyField = GSUtils.InstPatchesCFName(this.Parameters,GSUtils.GroupingType.Grouping1, true);
            m_grouping1StandardField = GSUtils.InstPatchesCFName(this.Parameters,GSUtils.GroupingType.Grouping1, false);
            m_grouping2FriendlyField = GSUtils.InstPatchesCFName(this.Parameters,GSUtils.GroupingType.Grouping2, true);
            m_grouping2StandardField = GSUtils.InstPatchesCFName(this.Parameters,GSUtils.GroupingType.Grouping2, false);
            m_sortingField = GSUtils.InstPatchesCFName(this.Parameters,GSUtils.GroupingType.Sorting, true);
        }

        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                //bookmark title
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                xrlGrouping1.Text = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                xrlGrouping1.Bookmark = xrlGrouping1.Text;
                xrlGrouping1.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                xrlGrouping2.Text = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();

                xrlGrouping2.BookmarkParent = xrlGrouping1;
                xrlGrouping2.Bookmark = xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void SR04_FRInstalled_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                GetGroupingFields();

                if (!String.IsNullOrEmpty(this.PARGS_GroupingField1.Value.ToString()))
                {
                    // Configure Grouping Header                    
                    this.ghGrouping1.GroupFields.Clear();
                    this.ghGrouping1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                                    new DevExpress.XtraReports.UI.GroupField(m_grouping1StandardField, ((bool)PARGS_GroupingField1Direction.Value)==true?DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending:DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
                    this.ghGrouping2.GroupFields.Clear();
                    this.ghGrouping2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                                    new DevExpress.XtraReports.UI.GroupField(m_grouping2StandardField, ((bool)PARGS_GroupingField2Direction.Value)==true?DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending:DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});


                    ConfigureDetailFields();
                }
                else
                {
                    this.ghGrouping1.Visible = false;
                    this.ghGrouping2.Visible = false;
                    this.tblComps.Visible = false;
                    this.rowComputers.Visible = false;
                    this.rowComputersHeader.Visible = false;

                    tblDetails.Parent = this.Detail;
                }

            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ConfigureDetailFields()
        {
            try
            {
                if (this.PARGS_GroupingField1 != null)
                {
                    string grouping1Field = this.PARGS_GroupingField1.Value.ToString();
                    bool sortingFieldDirection;
                    DevExpress.XtraReports.UI.XRColumnSortOrder sortOrder;
                    if (String.Compare(grouping1Field, "CF_CompName") == 0)
                    {
                        rowComputers.Visible = false;
                        rowComputersHeader.Visible = false;
                        tblComps.Visible = false;
                        tblDetails.Parent = this.Detail;
                        Detail.SortFields.Clear();

                        sortingFieldDirection = (String.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0);
                        sortOrder = sortingFieldDirection ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;

                        Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                                    new DevExpress.XtraReports.UI.GroupField(m_sortingField, sortOrder)});


                    }
                    else
                    {
                        sortingFieldDirection = (String.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0);
                        sortOrder = sortingFieldDirection ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;

                        ghSorting.GroupFields.Clear();
                        ghSorting.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                                    new DevExpress.XtraReports.UI.GroupField(m_sortingField, sortOrder)});
                        ghSorting.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                                    new DevExpress.XtraReports.UI.GroupField("VulnName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }

                    if (this.PARGS_GroupingField2 != null)
                    {
                        string grouping2Field = this.PARGS_GroupingField2.Value.ToString();
                        switch (grouping2Field)
                        {
                            case "CF_VulnProduct":
                                rowProduct.Visible = false;
                                break;
                            case "CF_VulnSeverity":
                                rowSeverity.Visible = false;
                                break;
                            case "CF_VulnTimestamp":
                                rowTimestamp.Visible = false;
                                break;
                            case "CF_VulnType":
                                rowType.Visible = false;
                                break;
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ghSorting1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (this.PARGS_GroupingField1 != null)
                {
                    string grouping1Field = this.PARGS_GroupingField1.Value.ToString();
                    if (String.Compare(grouping1Field, "CF_CompName") != 0)
                        m_groupingIndex++;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void detailCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                DevExpress.XtraReports.UI.XRTableCell currentCell = (DevExpress.XtraReports.UI.XRTableCell)sender;
                if (currentCell != null)
                {
                    currentCell.Styles.Style = (((m_groupingIndex % 2) == 0) ? currentCell.Styles.OddStyle : currentCell.Styles.EvenStyle);                    
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

    }
}
