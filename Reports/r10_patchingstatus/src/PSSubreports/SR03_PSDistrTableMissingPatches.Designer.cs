namespace PSSubreports
{
    partial class SR03_PSDistrTableMissingPatches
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
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary26 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03VSDistrListing1 = new Reports.DataBinds.SR03VSDistrListing();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderBySeverity = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateLevel = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldBySeverity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchLevel_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchLevel_Important = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchLevel_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchLevel_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PatchLevel_Undefined = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderByUpdateType = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateType = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldByUpdateType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_Update = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_UpdateRollups = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateType_FeaturePack = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderByTimestamp = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateTimestamp = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldByTimestamp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Last3Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LastYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_OlderThan1Year = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderByUpdateCategory = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldByUpdateCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateCategory_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateCategory_NonSecurity = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderByUpdateVendor = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldByUpdateVendor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_MicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_NonMicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeaderByUpdateVersionType = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMainFieldByUpdateVersionType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateVersionType_Major = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UpdateVersionType_Minor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_ComputerIP = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_Computer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Category = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsBySeverity = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateLevelVal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueBySeverity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsByUpdateType = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateTypeVal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByUpdateType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsByTimestamp = new DevExpress.XtraReports.UI.XRTable();
            this.rowUpdateTimestampVal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByTimestamp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsByUpdateCategory = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByUpdateCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsByUpdateVendor = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByUpdateVendor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetailsByUpdateVersionType = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellValueByUpdateVersionType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cfLevelCritical = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelModerate = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelImportant = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLevelLow = new DevExpress.XtraReports.UI.CalculatedField();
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
            DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.cfTimestamp3Months = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestamp1Year = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTimestampOlder = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProduct = new DevExpress.XtraReports.UI.CalculatedField();
            this.PAR_NoValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_DistrTableMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateSecurityCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVendorCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfLevelUndefined = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_Security = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_Critical = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_Update = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_UpdateRollup = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_SP = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateType_FP = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateCategory_Security = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateCategory_NonSecurity = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVendor_MS = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVendor_NonMS = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_UpdateVersionType = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfUpdateVersionType_Major = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfUpdateVersionType_Minor = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_OSFamily = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrListing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBySeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateVersionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsBySeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateVersionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.lblSR01});
            ReportHeader.FormattingRules.Add(this.noRecord);
            ReportHeader.HeightF = 45F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.Empty;
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSR01.BorderWidth = 3F;
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.KeepTogether = true;
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.lblSR01.StyleName = "txtHeading1";
            this.lblSR01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LblSr01_BeforePrint);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR03VSDistrListing1
            // 
            this.sR03VSDistrListing1.DataSetName = "SR03VSDistrListing";
            this.sR03VSDistrListing1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.PageHeader.FormattingRules.Add(this.noRecord);
            this.PageHeader.HeightF = 120F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow10,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow9,
            this.xrTableRow15});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 120F);
            this.tblHeader.StylePriority.UseFont = true;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.8D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.CanShrink = true;
            this.xrTableCell32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderBySeverity});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Weight = 3D;
            // 
            // tblHeaderBySeverity
            // 
            this.tblHeaderBySeverity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeaderBySeverity.Name = "tblHeaderBySeverity";
            this.tblHeaderBySeverity.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateLevel});
            this.tblHeaderBySeverity.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblHeaderBySeverity.Visible = false;
            // 
            // rowUpdateLevel
            // 
            this.rowUpdateLevel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldBySeverity,
            this.xrTableCell2,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell1,
            this.xrTableCell3});
            this.rowUpdateLevel.Name = "rowUpdateLevel";
            this.rowUpdateLevel.Weight = 0.8D;
            // 
            // cellMainFieldBySeverity
            // 
            this.cellMainFieldBySeverity.CanShrink = true;
            this.cellMainFieldBySeverity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldBySeverity.Name = "cellMainFieldBySeverity";
            this.cellMainFieldBySeverity.StyleName = "tblHeader1";
            this.cellMainFieldBySeverity.StylePriority.UseFont = true;
            this.cellMainFieldBySeverity.Weight = 0.95148516437702667D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchLevel_Critical, "Text", "")});
            this.xrTableCell2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.StylePriority.UseFont = true;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.39645214658754946D;
            // 
            // IDS_PatchLevel_Critical
            // 
            this.IDS_PatchLevel_Critical.Name = "IDS_PatchLevel_Critical";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchLevel_Important, "Text", "")});
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.StylePriority.UseFont = true;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.39645213726495995D;
            // 
            // IDS_PatchLevel_Important
            // 
            this.IDS_PatchLevel_Important.Name = "IDS_PatchLevel_Important";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchLevel_Moderate, "Text", "")});
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "tblHeader1";
            this.xrTableCell5.StylePriority.UseFont = true;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell5.Weight = 0.39645213406243984D;
            // 
            // IDS_PatchLevel_Moderate
            // 
            this.IDS_PatchLevel_Moderate.Name = "IDS_PatchLevel_Moderate";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchLevel_Low, "Text", "")});
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.StylePriority.UseFont = true;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 0.3964521341754011D;
            // 
            // IDS_PatchLevel_Low
            // 
            this.IDS_PatchLevel_Low.Name = "IDS_PatchLevel_Low";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PatchLevel_Undefined, "Text", "")});
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblHeader1";
            this.xrTableCell3.StylePriority.UseFont = true;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell3.Weight = 0.39645212468626695D;
            // 
            // IDS_PatchLevel_Undefined
            // 
            this.IDS_PatchLevel_Undefined.Name = "IDS_PatchLevel_Undefined";
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.7999999999999999D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.CanShrink = true;
            this.xrTableCell34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderByUpdateType});
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 3D;
            // 
            // tblHeaderByUpdateType
            // 
            this.tblHeaderByUpdateType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.335144E-05F);
            this.tblHeaderByUpdateType.Name = "tblHeaderByUpdateType";
            this.tblHeaderByUpdateType.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateType});
            this.tblHeaderByUpdateType.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblHeaderByUpdateType.Visible = false;
            // 
            // rowUpdateType
            // 
            this.rowUpdateType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldByUpdateType,
            this.xrTableCell12,
            this.xrTableCell16,
            this.xrTableCell11,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15});
            this.rowUpdateType.Name = "rowUpdateType";
            this.rowUpdateType.Weight = 0.8D;
            // 
            // cellMainFieldByUpdateType
            // 
            this.cellMainFieldByUpdateType.CanShrink = true;
            this.cellMainFieldByUpdateType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldByUpdateType.Name = "cellMainFieldByUpdateType";
            this.cellMainFieldByUpdateType.StyleName = "tblHeader1";
            this.cellMainFieldByUpdateType.StylePriority.UseFont = true;
            this.cellMainFieldByUpdateType.Weight = 0.9704390814412731D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_Security, "Text", "")});
            this.xrTableCell12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "tblHeader1";
            this.xrTableCell12.StylePriority.UseFont = true;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell12.Weight = 0.33561022298971668D;
            // 
            // IDS_UpdateType_Security
            // 
            this.IDS_UpdateType_Security.Name = "IDS_UpdateType_Security";
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_Critical, "Text", "")});
            this.xrTableCell16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "tblHeader1";
            this.xrTableCell16.StylePriority.UseFont = true;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell16.Weight = 0.33561022298971668D;
            // 
            // IDS_UpdateType_Critical
            // 
            this.IDS_UpdateType_Critical.Name = "IDS_UpdateType_Critical";
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_Update, "Text", "")});
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "tblHeader1";
            this.xrTableCell11.StylePriority.UseFont = true;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell11.Weight = 0.33561021106878774D;
            // 
            // IDS_UpdateType_Update
            // 
            this.IDS_UpdateType_Update.Name = "IDS_UpdateType_Update";
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_UpdateRollups, "Text", "")});
            this.xrTableCell13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "tblHeader1";
            this.xrTableCell13.StylePriority.UseFont = true;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell4";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell13.Weight = 0.33561021106878774D;
            // 
            // IDS_UpdateType_UpdateRollups
            // 
            this.IDS_UpdateType_UpdateRollups.Name = "IDS_UpdateType_UpdateRollups";
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.CanShrink = true;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_SP, "Text", "")});
            this.xrTableCell14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "tblHeader1";
            this.xrTableCell14.StylePriority.UseFont = true;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell5";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell14.Weight = 0.3356102229897166D;
            // 
            // IDS_UpdateType_SP
            // 
            this.IDS_UpdateType_SP.Name = "IDS_UpdateType_SP";
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.CanShrink = true;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateType_FeaturePack, "Text", "")});
            this.xrTableCell15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "tblHeader1";
            this.xrTableCell15.StylePriority.UseFont = true;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "xrTableCell3";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell15.Weight = 0.3436972320845695D;
            // 
            // IDS_UpdateType_FeaturePack
            // 
            this.IDS_UpdateType_FeaturePack.Name = "IDS_UpdateType_FeaturePack";
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.7999999999999999D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.CanShrink = true;
            this.xrTableCell43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderByTimestamp});
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Weight = 3D;
            // 
            // tblHeaderByTimestamp
            // 
            this.tblHeaderByTimestamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeaderByTimestamp.Name = "tblHeaderByTimestamp";
            this.tblHeaderByTimestamp.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateTimestamp});
            this.tblHeaderByTimestamp.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblHeaderByTimestamp.Visible = false;
            // 
            // rowUpdateTimestamp
            // 
            this.rowUpdateTimestamp.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldByTimestamp,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19});
            this.rowUpdateTimestamp.Name = "rowUpdateTimestamp";
            this.rowUpdateTimestamp.Weight = 0.8D;
            // 
            // cellMainFieldByTimestamp
            // 
            this.cellMainFieldByTimestamp.CanShrink = true;
            this.cellMainFieldByTimestamp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldByTimestamp.Name = "cellMainFieldByTimestamp";
            this.cellMainFieldByTimestamp.StyleName = "tblHeader1";
            this.cellMainFieldByTimestamp.StylePriority.UseFont = true;
            this.cellMainFieldByTimestamp.Weight = 0.97297301421294346D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanShrink = true;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Last3Months, "Text", "")});
            this.xrTableCell17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "tblHeader1";
            this.xrTableCell17.StylePriority.UseFont = true;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "xrTableCell2";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell17.Weight = 0.6702567744899441D;
            // 
            // IDS_Last3Months
            // 
            this.IDS_Last3Months.Name = "IDS_Last3Months";
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.CanShrink = true;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LastYear, "Text", "")});
            this.xrTableCell18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StyleName = "tblHeader1";
            this.xrTableCell18.StylePriority.UseFont = true;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "xrTableCell4";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell18.Weight = 0.6675810633478938D;
            // 
            // IDS_LastYear
            // 
            this.IDS_LastYear.Name = "IDS_LastYear";
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.CanShrink = true;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_OlderThan1Year, "Text", "")});
            this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "tblHeader1";
            this.xrTableCell19.StylePriority.UseFont = true;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "xrTableCell5";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell19.Weight = 0.6891891479492186D;
            // 
            // IDS_OlderThan1Year
            // 
            this.IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell46});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.7999999999999999D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.CanShrink = true;
            this.xrTableCell46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderByUpdateCategory});
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Weight = 3D;
            // 
            // tblHeaderByUpdateCategory
            // 
            this.tblHeaderByUpdateCategory.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 7.629395E-06F);
            this.tblHeaderByUpdateCategory.Name = "tblHeaderByUpdateCategory";
            this.tblHeaderByUpdateCategory.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeaderByUpdateCategory.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblHeaderByUpdateCategory.Visible = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldByUpdateCategory,
            this.xrTableCell36,
            this.xrTableCell37});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // cellMainFieldByUpdateCategory
            // 
            this.cellMainFieldByUpdateCategory.CanShrink = true;
            this.cellMainFieldByUpdateCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldByUpdateCategory.Name = "cellMainFieldByUpdateCategory";
            this.cellMainFieldByUpdateCategory.StyleName = "tblHeader1";
            this.cellMainFieldByUpdateCategory.StylePriority.UseFont = true;
            this.cellMainFieldByUpdateCategory.Weight = 0.973479661577581D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.CanShrink = true;
            this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateCategory_Security, "Text", "")});
            this.xrTableCell36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "tblHeader1";
            this.xrTableCell36.StylePriority.UseFont = true;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = "xrTableCell2";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell36.Weight = 1.0140413811608953D;
            // 
            // IDS_UpdateCategory_Security
            // 
            this.IDS_UpdateCategory_Security.Name = "IDS_UpdateCategory_Security";
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.CanShrink = true;
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateCategory_NonSecurity, "Text", "")});
            this.xrTableCell37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StyleName = "tblHeader1";
            this.xrTableCell37.StylePriority.UseFont = true;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "xrTableCell4";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell37.Weight = 1.014041361894092D;
            // 
            // IDS_UpdateCategory_NonSecurity
            // 
            this.IDS_UpdateCategory_NonSecurity.Name = "IDS_UpdateCategory_NonSecurity";
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.7999999999999999D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.CanShrink = true;
            this.xrTableCell33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderByUpdateVendor});
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 3D;
            // 
            // tblHeaderByUpdateVendor
            // 
            this.tblHeaderByUpdateVendor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeaderByUpdateVendor.Name = "tblHeaderByUpdateVendor";
            this.tblHeaderByUpdateVendor.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tblHeaderByUpdateVendor.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblHeaderByUpdateVendor.Visible = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldByUpdateVendor,
            this.xrTableCell40,
            this.xrTableCell42});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.8D;
            // 
            // cellMainFieldByUpdateVendor
            // 
            this.cellMainFieldByUpdateVendor.CanShrink = true;
            this.cellMainFieldByUpdateVendor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldByUpdateVendor.Name = "cellMainFieldByUpdateVendor";
            this.cellMainFieldByUpdateVendor.StyleName = "tblHeader1";
            this.cellMainFieldByUpdateVendor.StylePriority.UseFont = true;
            this.cellMainFieldByUpdateVendor.Weight = 0.973479661577581D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.CanShrink = true;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_MicrosoftUpdate, "Text", "")});
            this.xrTableCell40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StyleName = "tblHeader1";
            this.xrTableCell40.StylePriority.UseFont = true;
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.Text = "xrTableCell2";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell40.Weight = 1.014041381160895D;
            // 
            // IDS_MicrosoftUpdate
            // 
            this.IDS_MicrosoftUpdate.Name = "IDS_MicrosoftUpdate";
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.CanShrink = true;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NonMicrosoftUpdate, "Text", "")});
            this.xrTableCell42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StyleName = "tblHeader1";
            this.xrTableCell42.StylePriority.UseFont = true;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "xrTableCell4";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell42.Weight = 1.0140413618940922D;
            // 
            // IDS_NonMicrosoftUpdate
            // 
            this.IDS_NonMicrosoftUpdate.Name = "IDS_NonMicrosoftUpdate";
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.7999999999999999D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.CanShrink = true;
            this.xrTableCell47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderByUpdateVersionType});
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Weight = 3D;
            // 
            // tblHeaderByUpdateVersionType
            // 
            this.tblHeaderByUpdateVersionType.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.tblHeaderByUpdateVersionType.Name = "tblHeaderByUpdateVersionType";
            this.tblHeaderByUpdateVersionType.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.tblHeaderByUpdateVersionType.SizeF = new System.Drawing.SizeF(749.9999F, 20F);
            this.tblHeaderByUpdateVersionType.Visible = false;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMainFieldByUpdateVersionType,
            this.xrTableCell49,
            this.xrTableCell50});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 0.8D;
            // 
            // cellMainFieldByUpdateVersionType
            // 
            this.cellMainFieldByUpdateVersionType.CanShrink = true;
            this.cellMainFieldByUpdateVersionType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.cellMainFieldByUpdateVersionType.Name = "cellMainFieldByUpdateVersionType";
            this.cellMainFieldByUpdateVersionType.StyleName = "tblHeader1";
            this.cellMainFieldByUpdateVersionType.StylePriority.UseFont = true;
            this.cellMainFieldByUpdateVersionType.Weight = 0.9734795638294369D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.CanShrink = true;
            this.xrTableCell49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateVersionType_Major, "Text", "")});
            this.xrTableCell49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StyleName = "tblHeader1";
            this.xrTableCell49.StylePriority.UseFont = true;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "xrTableCell2";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell49.Weight = 1.014041430034962D;
            // 
            // IDS_UpdateVersionType_Major
            // 
            this.IDS_UpdateVersionType_Major.Name = "IDS_UpdateVersionType_Major";
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.CanShrink = true;
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UpdateVersionType_Minor, "Text", "")});
            this.xrTableCell50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StyleName = "tblHeader1";
            this.xrTableCell50.StylePriority.UseFont = true;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "xrTableCell4";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell50.Weight = 1.0140414107681692D;
            // 
            // IDS_UpdateVersionType_Minor
            // 
            this.IDS_UpdateVersionType_Minor.Name = "IDS_UpdateVersionType_Minor";
            // 
            // IDS_ComputerIP
            // 
            this.IDS_ComputerIP.Name = "IDS_ComputerIP";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // IDS_Computer
            // 
            this.IDS_Computer.Name = "IDS_Computer";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            // 
            // IDS_Category
            // 
            this.IDS_Category.Name = "IDS_Category";
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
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
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ghGrouping1.HeightF = 120.8333F;
            this.ghGrouping1.KeepTogether = true;
            this.ghGrouping1.Name = "ghGrouping1";
            this.ghGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GhGrouping1_BeforePrint);
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow7,
            this.xrTableRow6,
            this.xrTableRow3,
            this.xrTableRow11,
            this.xrTableRow17});
            this.tblDetails.SizeF = new System.Drawing.SizeF(750F, 120F);
            this.tblDetails.StylePriority.UseFont = true;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.CanShrink = true;
            this.xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsBySeverity});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // tblDetailsBySeverity
            // 
            this.tblDetailsBySeverity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetailsBySeverity.Name = "tblDetailsBySeverity";
            this.tblDetailsBySeverity.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateLevelVal});
            this.tblDetailsBySeverity.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetailsBySeverity.Visible = false;
            // 
            // rowUpdateLevelVal
            // 
            this.rowUpdateLevelVal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueBySeverity,
            this.xrTableCell7,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.rowUpdateLevelVal.Name = "rowUpdateLevelVal";
            this.rowUpdateLevelVal.Weight = 0.8D;
            // 
            // cellValueBySeverity
            // 
            this.cellValueBySeverity.CanShrink = true;
            this.cellValueBySeverity.EvenStyleName = "tblStandardItemEven1";
            this.cellValueBySeverity.Name = "cellValueBySeverity";
            this.cellValueBySeverity.OddStyleName = "tblStandardItemOdd1";
            this.cellValueBySeverity.Weight = 0.97195946151238674D;
            this.cellValueBySeverity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelCritical")});
            this.xrTableCell7.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell7.Summary = xrSummary2;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.40498304038377503D;
            this.xrTableCell7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanShrink = true;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelImportant")});
            this.xrTableCell6.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell6.Summary = xrSummary3;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell6.Weight = 0.404983102179291D;
            this.xrTableCell6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelModerate")});
            this.xrTableCell8.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell8.Summary = xrSummary6;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.40498296557189395D;
            this.xrTableCell8.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelLow")});
            this.xrTableCell9.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell9.Summary = xrSummary7;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell9.Weight = 0.40498284198086143D;
            this.xrTableCell9.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfLevelUndefined")});
            this.xrTableCell10.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell10.Summary = xrSummary8;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell10.Weight = 0.4049834930043603D;
            this.xrTableCell10.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.7999999999999999D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.CanShrink = true;
            this.xrTableCell31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsByUpdateType});
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 3D;
            // 
            // tblDetailsByUpdateType
            // 
            this.tblDetailsByUpdateType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.335144E-05F);
            this.tblDetailsByUpdateType.Name = "tblDetailsByUpdateType";
            this.tblDetailsByUpdateType.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateTypeVal});
            this.tblDetailsByUpdateType.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetailsByUpdateType.Visible = false;
            // 
            // rowUpdateTypeVal
            // 
            this.rowUpdateTypeVal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByUpdateType,
            this.xrTableCell22,
            this.xrTableCell26,
            this.xrTableCell21,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            this.rowUpdateTypeVal.Name = "rowUpdateTypeVal";
            this.rowUpdateTypeVal.Weight = 0.8D;
            // 
            // cellValueByUpdateType
            // 
            this.cellValueByUpdateType.CanShrink = true;
            this.cellValueByUpdateType.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByUpdateType.Name = "cellValueByUpdateType";
            this.cellValueByUpdateType.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByUpdateType.Weight = 0.9704390814412732D;
            this.cellValueByUpdateType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.CanShrink = true;
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_Security")});
            this.xrTableCell22.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell22.Summary = xrSummary15;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell22.Weight = 0.3356102538391467D;
            this.xrTableCell22.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.CanShrink = true;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_Critical")});
            this.xrTableCell26.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell26.Summary = xrSummary16;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell26.Weight = 0.33561020756500176D;
            this.xrTableCell26.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanShrink = true;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_Update")});
            this.xrTableCell21.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell21.Summary = xrSummary17;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell21.Weight = 0.33561021106878774D;
            this.xrTableCell21.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.CanShrink = true;
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_UpdateRollup")});
            this.xrTableCell23.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell23.Summary = xrSummary18;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell23.Weight = 0.33561021106878774D;
            this.xrTableCell23.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.CanShrink = true;
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_SP")});
            this.xrTableCell24.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell24.Summary = xrSummary19;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell24.Weight = 0.33561020756500165D;
            this.xrTableCell24.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.CanShrink = true;
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateType_FP")});
            this.xrTableCell25.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell25.Summary = xrSummary23;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell25.Weight = 0.34369723208456954D;
            this.xrTableCell25.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.7999999999999999D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.CanShrink = true;
            this.xrTableCell30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsByTimestamp});
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 3D;
            // 
            // tblDetailsByTimestamp
            // 
            this.tblDetailsByTimestamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetailsByTimestamp.Name = "tblDetailsByTimestamp";
            this.tblDetailsByTimestamp.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUpdateTimestampVal});
            this.tblDetailsByTimestamp.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetailsByTimestamp.Visible = false;
            // 
            // rowUpdateTimestampVal
            // 
            this.rowUpdateTimestampVal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByTimestamp,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29});
            this.rowUpdateTimestampVal.Name = "rowUpdateTimestampVal";
            this.rowUpdateTimestampVal.Weight = 0.8D;
            // 
            // cellValueByTimestamp
            // 
            this.cellValueByTimestamp.CanShrink = true;
            this.cellValueByTimestamp.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByTimestamp.Name = "cellValueByTimestamp";
            this.cellValueByTimestamp.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByTimestamp.Weight = 0.9729728904930321D;
            this.cellValueByTimestamp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.CanShrink = true;
            this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTimestamp3Months")});
            this.xrTableCell27.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell27.Summary = xrSummary24;
            this.xrTableCell27.Text = "xrTableCell2";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell27.Weight = 0.67025689820985553D;
            this.xrTableCell27.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.CanShrink = true;
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTimestamp1Year")});
            this.xrTableCell28.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell28.Summary = xrSummary25;
            this.xrTableCell28.Text = "xrTableCell4";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell28.Weight = 0.66758100148793817D;
            this.xrTableCell28.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.CanShrink = true;
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTimestampOlder")});
            this.xrTableCell29.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell29.Summary = xrSummary26;
            this.xrTableCell29.Text = "xrTableCell5";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell29.Weight = 0.68918920980917429D;
            this.xrTableCell29.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell35});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.7999999999999999D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.CanShrink = true;
            this.xrTableCell35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsByUpdateCategory});
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 3D;
            // 
            // tblDetailsByUpdateCategory
            // 
            this.tblDetailsByUpdateCategory.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 7.629395E-06F);
            this.tblDetailsByUpdateCategory.Name = "tblDetailsByUpdateCategory";
            this.tblDetailsByUpdateCategory.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetailsByUpdateCategory.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetailsByUpdateCategory.Visible = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByUpdateCategory,
            this.xrTableCell39,
            this.xrTableCell41});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // cellValueByUpdateCategory
            // 
            this.cellValueByUpdateCategory.CanShrink = true;
            this.cellValueByUpdateCategory.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByUpdateCategory.Name = "cellValueByUpdateCategory";
            this.cellValueByUpdateCategory.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByUpdateCategory.Weight = 0.9734796257216145D;
            this.cellValueByUpdateCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.CanShrink = true;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateCategory_Security")});
            this.xrTableCell39.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell39.Summary = xrSummary27;
            this.xrTableCell39.Text = "xrTableCell39";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell39.Weight = 1.0140416157114946D;
            this.xrTableCell39.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.CanShrink = true;
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateCategory_NonSecurity")});
            this.xrTableCell41.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell41.Summary = xrSummary4;
            this.xrTableCell41.Text = "xrTableCell41";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell41.Weight = 1.0140411631994593D;
            this.xrTableCell41.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.7999999999999999D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.CanShrink = true;
            this.xrTableCell38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsByUpdateVendor});
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 3D;
            // 
            // tblDetailsByUpdateVendor
            // 
            this.tblDetailsByUpdateVendor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetailsByUpdateVendor.Name = "tblDetailsByUpdateVendor";
            this.tblDetailsByUpdateVendor.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.tblDetailsByUpdateVendor.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetailsByUpdateVendor.Visible = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByUpdateVendor,
            this.xrTableCell44,
            this.xrTableCell45});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.8D;
            // 
            // cellValueByUpdateVendor
            // 
            this.cellValueByUpdateVendor.CanShrink = true;
            this.cellValueByUpdateVendor.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByUpdateVendor.Name = "cellValueByUpdateVendor";
            this.cellValueByUpdateVendor.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByUpdateVendor.Weight = 0.973479661577581D;
            this.cellValueByUpdateVendor.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.CanShrink = true;
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVendor_MS")});
            this.xrTableCell44.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell44.Summary = xrSummary5;
            this.xrTableCell44.Text = "xrTableCell44";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell44.Weight = 1.0140416906217573D;
            this.xrTableCell44.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.CanShrink = true;
            this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVendor_NonMS")});
            this.xrTableCell45.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell45.Summary = xrSummary9;
            this.xrTableCell45.Text = "xrTableCell45";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell45.Weight = 1.01404105243323D;
            this.xrTableCell45.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 0.7999999999999999D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.CanShrink = true;
            this.xrTableCell51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailsByUpdateVersionType});
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Weight = 3D;
            // 
            // tblDetailsByUpdateVersionType
            // 
            this.tblDetailsByUpdateVersionType.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.tblDetailsByUpdateVersionType.Name = "tblDetailsByUpdateVersionType";
            this.tblDetailsByUpdateVersionType.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.tblDetailsByUpdateVersionType.SizeF = new System.Drawing.SizeF(749.9999F, 20F);
            this.tblDetailsByUpdateVersionType.Visible = false;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellValueByUpdateVersionType,
            this.xrTableCell53,
            this.xrTableCell54});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 0.8D;
            // 
            // cellValueByUpdateVersionType
            // 
            this.cellValueByUpdateVersionType.CanShrink = true;
            this.cellValueByUpdateVersionType.EvenStyleName = "tblStandardItemEven1";
            this.cellValueByUpdateVersionType.Name = "cellValueByUpdateVersionType";
            this.cellValueByUpdateVersionType.OddStyleName = "tblStandardItemOdd1";
            this.cellValueByUpdateVersionType.Weight = 0.97347944004508194D;
            this.cellValueByUpdateVersionType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.CanShrink = true;
            this.xrTableCell53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVersionType_Major")});
            this.xrTableCell53.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell53.Summary = xrSummary10;
            this.xrTableCell53.Text = "xrTableCell44";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell53.Weight = 1.0140418632802048D;
            this.xrTableCell53.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.CanShrink = true;
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfUpdateVersionType_Minor")});
            this.xrTableCell54.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell54.Summary = xrSummary11;
            this.xrTableCell54.Text = "xrTableCell45";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell54.Weight = 1.0140411013072816D;
            this.xrTableCell54.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // cfLevelCritical
            // 
            this.cfLevelCritical.DataMember = "DataTable1";
            this.cfLevelCritical.Expression = "Iif([CF_UpdateSeverity]==0,1,0)";
            this.cfLevelCritical.Name = "cfLevelCritical";
            // 
            // cfLevelModerate
            // 
            this.cfLevelModerate.DataMember = "DataTable1";
            this.cfLevelModerate.Expression = "Iif([CF_UpdateSeverity]==2,1,0)";
            this.cfLevelModerate.Name = "cfLevelModerate";
            // 
            // cfLevelImportant
            // 
            this.cfLevelImportant.DataMember = "DataTable1";
            this.cfLevelImportant.Expression = "Iif([CF_UpdateSeverity]==1,1,0)";
            this.cfLevelImportant.Name = "cfLevelImportant";
            // 
            // cfLevelLow
            // 
            this.cfLevelLow.DataMember = "DataTable1";
            this.cfLevelLow.Expression = "Iif(([CF_UpdateSeverity]==3),1,0)";
            this.cfLevelLow.Name = "cfLevelLow";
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
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            // cfTimestamp3Months
            // 
            this.cfTimestamp3Months.DataMember = "DataTable1";
            this.cfTimestamp3Months.Expression = "Iif([CF_UpdateTimestampCoded]==\'0\',1,0)";
            this.cfTimestamp3Months.Name = "cfTimestamp3Months";
            // 
            // cfTimestamp1Year
            // 
            this.cfTimestamp1Year.DataMember = "DataTable1";
            this.cfTimestamp1Year.Expression = "Iif([CF_UpdateTimestampCoded]==\'1\',1,0)";
            this.cfTimestamp1Year.Name = "cfTimestamp1Year";
            // 
            // cfTimestampOlder
            // 
            this.cfTimestampOlder.DataMember = "DataTable1";
            this.cfTimestampOlder.Expression = "Iif([CF_UpdateTimestampCoded]==\'2\',1,0)";
            this.cfTimestampOlder.Name = "cfTimestampOlder";
            // 
            // cfProduct
            // 
            this.cfProduct.DataMember = "DataTable1";
            this.cfProduct.Expression = "Iif(IsNullOrEmpty([CF_UpdateProduct])  Or ([CF_UpdateProduct]==[Parameters.PAR_No" +
                "Value]),[Parameters.IDS_NA],[CF_UpdateProduct] )";
            this.cfProduct.Name = "cfProduct";
            // 
            // PAR_NoValue
            // 
            this.PAR_NoValue.Name = "PAR_NoValue";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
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
            // IDS_DistrTableMissingPatches
            // 
            this.IDS_DistrTableMissingPatches.Name = "IDS_DistrTableMissingPatches";
            // 
            // IDS_UpdateSecurityCategory
            // 
            this.IDS_UpdateSecurityCategory.Name = "IDS_UpdateSecurityCategory";
            // 
            // IDS_UpdateType
            // 
            this.IDS_UpdateType.Name = "IDS_UpdateType";
            // 
            // IDS_UpdateVendorCategory
            // 
            this.IDS_UpdateVendorCategory.Name = "IDS_UpdateVendorCategory";
            // 
            // cfLevelUndefined
            // 
            this.cfLevelUndefined.DataMember = "DataTable1";
            this.cfLevelUndefined.Expression = "Iif([CF_UpdateSeverity]==4,1,0)";
            this.cfLevelUndefined.Name = "cfLevelUndefined";
            // 
            // cfUpdateType_Security
            // 
            this.cfUpdateType_Security.DataMember = "DataTable1";
            this.cfUpdateType_Security.Expression = "Iif(([CF_UpdateType]==0),1,0)";
            this.cfUpdateType_Security.Name = "cfUpdateType_Security";
            // 
            // cfUpdateType_Critical
            // 
            this.cfUpdateType_Critical.DataMember = "DataTable1";
            this.cfUpdateType_Critical.Expression = "Iif(([CF_UpdateType]==1),1,0)";
            this.cfUpdateType_Critical.Name = "cfUpdateType_Critical";
            // 
            // cfUpdateType_Update
            // 
            this.cfUpdateType_Update.DataMember = "DataTable1";
            this.cfUpdateType_Update.Expression = "Iif(([CF_UpdateType]==2),1,0)";
            this.cfUpdateType_Update.Name = "cfUpdateType_Update";
            // 
            // cfUpdateType_UpdateRollup
            // 
            this.cfUpdateType_UpdateRollup.DataMember = "DataTable1";
            this.cfUpdateType_UpdateRollup.Expression = "Iif(([CF_UpdateType]==3),1,0)";
            this.cfUpdateType_UpdateRollup.Name = "cfUpdateType_UpdateRollup";
            // 
            // cfUpdateType_SP
            // 
            this.cfUpdateType_SP.DataMember = "DataTable1";
            this.cfUpdateType_SP.Expression = "Iif(([CF_UpdateType]==4),1,0)";
            this.cfUpdateType_SP.Name = "cfUpdateType_SP";
            // 
            // cfUpdateType_FP
            // 
            this.cfUpdateType_FP.DataMember = "DataTable1";
            this.cfUpdateType_FP.Expression = "Iif(([CF_UpdateType]==5),1,0)";
            this.cfUpdateType_FP.Name = "cfUpdateType_FP";
            // 
            // cfUpdateCategory_Security
            // 
            this.cfUpdateCategory_Security.DataMember = "DataTable1";
            this.cfUpdateCategory_Security.Expression = "Iif(([CF_UpdateSecurityCategory]==1),1,0)";
            this.cfUpdateCategory_Security.Name = "cfUpdateCategory_Security";
            // 
            // cfUpdateCategory_NonSecurity
            // 
            this.cfUpdateCategory_NonSecurity.DataMember = "DataTable1";
            this.cfUpdateCategory_NonSecurity.Expression = "Iif(([CF_UpdateSecurityCategory]==0),1,0)";
            this.cfUpdateCategory_NonSecurity.Name = "cfUpdateCategory_NonSecurity";
            // 
            // cfUpdateVendor_MS
            // 
            this.cfUpdateVendor_MS.DataMember = "DataTable1";
            this.cfUpdateVendor_MS.Expression = "Iif(([CF_UpdateVendorCategory]==0),1,0)";
            this.cfUpdateVendor_MS.Name = "cfUpdateVendor_MS";
            // 
            // cfUpdateVendor_NonMS
            // 
            this.cfUpdateVendor_NonMS.DataMember = "DataTable1";
            this.cfUpdateVendor_NonMS.Expression = "Iif(([CF_UpdateVendorCategory]==1),1,0)";
            this.cfUpdateVendor_NonMS.Name = "cfUpdateVendor_NonMS";
            // 
            // IDS_UpdateVersionType
            // 
            this.IDS_UpdateVersionType.Name = "IDS_UpdateVersionType";
            // 
            // cfUpdateVersionType_Major
            // 
            this.cfUpdateVersionType_Major.DataMember = "DataTable1";
            this.cfUpdateVersionType_Major.Expression = "Iif(([CF_UpdateVersionType]==1),1,0)";
            this.cfUpdateVersionType_Major.Name = "cfUpdateVersionType_Major";
            // 
            // cfUpdateVersionType_Minor
            // 
            this.cfUpdateVersionType_Minor.DataMember = "DataTable1";
            this.cfUpdateVersionType_Minor.Expression = "Iif(([CF_UpdateVersionType]==0),1,0)";
            this.cfUpdateVersionType_Minor.Name = "cfUpdateVersionType_Minor";
            // 
            // IDS_OSFamily
            // 
            this.IDS_OSFamily.Description = "osf";
            this.IDS_OSFamily.Name = "IDS_OSFamily";
            // 
            // SR03_PSDistrTableMissingPatches
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            ReportHeader,
            this.ghGrouping1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfLevelCritical,
            this.cfLevelModerate,
            this.cfLevelImportant,
            this.cfLevelLow,
            this.cfTimestamp3Months,
            this.cfTimestamp1Year,
            this.cfTimestampOlder,
            this.cfProduct,
            this.cfLevelUndefined,
            this.cfUpdateType_Security,
            this.cfUpdateType_Critical,
            this.cfUpdateType_Update,
            this.cfUpdateType_UpdateRollup,
            this.cfUpdateType_SP,
            this.cfUpdateType_FP,
            this.cfUpdateCategory_Security,
            this.cfUpdateCategory_NonSecurity,
            this.cfUpdateVendor_MS,
            this.cfUpdateVendor_NonMS,
            this.cfUpdateVersionType_Major,
            this.cfUpdateVersionType_Minor});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_ComputerIP,
            this.IDS_Computer,
            this.IDS_Product,
            this.IDS_Severity,
            this.IDS_Category,
            this.IDS_Timestamp,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField2,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2Direction,
            this.IDS_OlderThan1Year,
            this.IDS_Last3Months,
            this.IDS_LastYear,
            this.PAR_NoValue,
            this.IDS_NA,
            this.IDS_MicrosoftUpdate,
            this.IDS_DistrTableMissingPatches,
            this.IDS_NonMicrosoftUpdate,
            this.IDS_PatchLevel_Critical,
            this.IDS_PatchLevel_Important,
            this.IDS_PatchLevel_Low,
            this.IDS_PatchLevel_Moderate,
            this.IDS_PatchLevel_Undefined,
            this.IDS_UpdateCategory_NonSecurity,
            this.IDS_UpdateCategory_Security,
            this.IDS_UpdateSecurityCategory,
            this.IDS_UpdateType,
            this.IDS_UpdateType_FeaturePack,
            this.IDS_UpdateType_Critical,
            this.IDS_UpdateType_Security,
            this.IDS_UpdateType_SP,
            this.IDS_UpdateType_Update,
            this.IDS_UpdateType_UpdateRollups,
            this.IDS_UpdateVendorCategory,
            this.IDS_UpdateVersionType,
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
            this.txtSearchNormal1});
            this.Version = "12.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Sr02_VsDistrTable_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR03VSDistrListing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBySeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderByUpdateVersionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsBySeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailsByUpdateVersionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private DevExpress.XtraReports.UI.XRTable tblHeaderBySeverity;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateLevel;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldBySeverity;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ComputerIP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Category;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private Reports.DataBinds.SR03VSDistrListingTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private Reports.DataBinds.SR03VSDistrListing sR03VSDistrListing1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelCritical;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelModerate;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelImportant;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelLow;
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
        private DevExpress.XtraReports.UI.XRTable tblDetailsBySeverity;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateLevelVal;
        private DevExpress.XtraReports.UI.XRTableCell cellValueBySeverity;
        private DevExpress.XtraReports.UI.XRTable tblHeaderByUpdateType;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateType;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldByUpdateType;
        private DevExpress.XtraReports.UI.XRTable tblHeaderByTimestamp;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateTimestamp;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldByTimestamp;
        private DevExpress.XtraReports.UI.XRTable tblDetailsByUpdateType;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateTypeVal;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByUpdateType;
        private DevExpress.XtraReports.UI.XRTable tblDetailsByTimestamp;
        private DevExpress.XtraReports.UI.XRTableRow rowUpdateTimestampVal;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByTimestamp;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OlderThan1Year;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Last3Months;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastYear;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp3Months;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestamp1Year;
        private DevExpress.XtraReports.UI.CalculatedField cfTimestampOlder;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.CalculatedField cfProduct;
        private DevExpress.XtraReports.Parameters.Parameter PAR_NoValue;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MicrosoftUpdate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DistrTableMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NonMicrosoftUpdate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Important;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Moderate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PatchLevel_Undefined;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateCategory_NonSecurity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateCategory_Security;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateSecurityCategory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_FeaturePack;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Critical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Security;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_SP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_Update;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateType_UpdateRollups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVendorCategory;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.CalculatedField cfLevelUndefined;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_Security;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_Critical;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_Update;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_UpdateRollup;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_SP;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateType_FP;
        private DevExpress.XtraReports.UI.XRTable tblHeaderByUpdateCategory;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldByUpdateCategory;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTable tblDetailsByUpdateCategory;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByUpdateCategory;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateCategory_Security;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateCategory_NonSecurity;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTable tblHeaderByUpdateVendor;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldByUpdateVendor;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTable tblDetailsByUpdateVendor;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByUpdateVendor;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVendor_MS;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVendor_NonMS;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Minor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UpdateVersionType_Major;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTable tblHeaderByUpdateVersionType;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell cellMainFieldByUpdateVersionType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTable tblDetailsByUpdateVersionType;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell cellValueByUpdateVersionType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVersionType_Major;
        private DevExpress.XtraReports.UI.CalculatedField cfUpdateVersionType_Minor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSFamily;
    }
}
