namespace Reports.SFRSubreports
{
    partial class SR00_SFRHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR00_SFRHistory));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblHistoryDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlText = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR00_SFRHistoryDS1 = new Reports.DataBinds.SR00_SFRHistoryDS();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR00_SFRHistoryDSTableAdapters.DataTable1TableAdapter();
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
            this.cfCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCategoryImageIndex = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfComp = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCompEx = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_BCMP_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGroupCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpCategory = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ghComputer = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpOS = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlGroupComputer = new DevExpress.XtraReports.UI.XRLabel();
            this.gfCategory = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.gfComputer = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HostName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP_1_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP_10_Errors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP00_VulnLevel = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP01_GeneralHostInf = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP02_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP03_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP04_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP05_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP06_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP07_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP08_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP09_Names = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP10_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP11_Backdoors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP13_DNSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP14_FTPAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP15_Hotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP16_InfoAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP17_MailAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP18_MiscAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP19_NETBIOSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP20_RegistryAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP21_RPCAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP22_RPCServices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP23_SecurityAudit = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP24_MissingHotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP25_ServiceAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP26_PasswordPolicy = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP27_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP28_Apps = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP31_SoftwareAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP32_WebAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP33_RootkitAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP34_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP35_Processors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP36_Motherboards = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP37_StorageDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP38_DisplayAdapters = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP39_MemoryDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP40_OtherDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP41_BlackUSBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP42_BlackNetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.ilstOSs = new System.Windows.Forms.ImageList(this.components);
            this.ilstCategories16 = new System.Windows.Forms.ImageList(this.components);
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.ghDate = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpDate = new DevExpress.XtraReports.UI.XRPictureBox();
            this.IDS_CMP29_UnauthAppsAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP30_SecurityProdAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP43_MalwareProtectionAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP44_FirewallAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP_2_NewComputers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP45_MalwareProtectionSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRHistoryDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHistoryDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblHistoryDetails
            // 
            this.tblHistoryDetails.LocationFloat = new DevExpress.Utils.PointFloat(30F, 0F);
            this.tblHistoryDetails.Name = "tblHistoryDetails";
            this.tblHistoryDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblHistoryDetails.SizeF = new System.Drawing.SizeF(620F, 20F);
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlText});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.8;
            // 
            // xrlText
            // 
            this.xrlText.CanShrink = true;
            this.xrlText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR00_SFRHistoryDS1, "DataTable1.Text")});
            this.xrlText.EvenStyleName = "txtNormalEven1";
            this.xrlText.Name = "xrlText";
            this.xrlText.OddStyleName = "txtNormalOdd1";
            this.xrlText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 2, 0, 100F);
            this.xrlText.StyleName = "txtNormal1";
            this.xrlText.StylePriority.UsePadding = false;
            this.xrlText.Weight = 3;
            this.xrlText.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlText_BeforePrint);
            // 
            // sR00_SFRHistoryDS1
            // 
            this.sR00_SFRHistoryDS1.DataSetName = "SR00_SFRHistoryDS";
            this.sR00_SFRHistoryDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.DataSource = this.sR00_SFRHistoryDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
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
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardTxt1.Name = "StandardTxt1";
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
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR00_SFRHistoryDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // cfCategory
            // 
            this.cfCategory.DataMember = "DataTable1";
            this.cfCategory.DataSource = this.sR00_SFRHistoryDS1;
            this.cfCategory.Name = "cfCategory";
            this.cfCategory.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfCategory_GetValue);
            // 
            // cfCategoryImageIndex
            // 
            this.cfCategoryImageIndex.DataMember = "DataTable1";
            this.cfCategoryImageIndex.DataSource = this.sR00_SFRHistoryDS1;
            this.cfCategoryImageIndex.Name = "cfCategoryImageIndex";
            this.cfCategoryImageIndex.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfCategoryImageIndex_GetValue);
            // 
            // cfComp
            // 
            this.cfComp.DataMember = "DataTable1";
            this.cfComp.DataSource = this.sR00_SFRHistoryDS1;
            this.cfComp.Expression = "Iif(IsNullOrEmpty([Name]),[IP],[Name]+\' (\'+[IP]+\') \' )";
            this.cfComp.Name = "cfComp";
            // 
            // cfCompEx
            // 
            this.cfCompEx.DataMember = "DataTable1";
            this.cfCompEx.DataSource = this.sR00_SFRHistoryDS1;
            this.cfCompEx.Expression = "Iif(IsNullOrEmpty([Name]),[IP],[Name]+\' (\'+[IP]+\') \' ) +\r\nIif(IsNullOrEmpty([OS]),\'\',\r\nIif(IsNullOrEmpty([ServPack]),\' - \'+[OS],\r\n\' - \'+[OS]+\' \'+[Parameters.IDS_SP]+\':\'+[ServPack]))\r\n";
            this.cfCompEx.Name = "cfCompEx";
            // 
            // IDS_BCMP_Vulnerabilities
            // 
            this.IDS_BCMP_Vulnerabilities.Name = "IDS_BCMP_Vulnerabilities";
            this.IDS_BCMP_Vulnerabilities.Value = "";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // ghCategory
            // 
            this.ghCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGroupCategory,
            this.xrpCategory});
            this.ghCategory.FormattingRules.Add(this.noRecord);
            this.ghCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CF_InfCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghCategory.HeightF = 42.00001F;
            this.ghCategory.Level = 1;
            this.ghCategory.Name = "ghCategory";
            // 
            // xrlGroupCategory
            // 
            this.xrlGroupCategory.BorderWidth = 0;
            this.xrlGroupCategory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR00_SFRHistoryDS1, "DataTable1.cfCategory")});
            this.xrlGroupCategory.LocationFloat = new DevExpress.Utils.PointFloat(35.00001F, 10.00001F);
            this.xrlGroupCategory.Name = "xrlGroupCategory";
            this.xrlGroupCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlGroupCategory.SizeF = new System.Drawing.SizeF(615F, 32F);
            this.xrlGroupCategory.StyleName = "txtHeading2";
            this.xrlGroupCategory.StylePriority.UseBorderColor = false;
            this.xrlGroupCategory.StylePriority.UseBorders = false;
            this.xrlGroupCategory.StylePriority.UseBorderWidth = false;
            this.xrlGroupCategory.StylePriority.UsePadding = false;
            this.xrlGroupCategory.StylePriority.UseTextAlignment = false;
            this.xrlGroupCategory.Text = "xrlGroupCategory";
            this.xrlGroupCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlGroupCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGroupCategory_BeforePrint);
            // 
            // xrpCategory
            // 
            this.xrpCategory.Image = ((System.Drawing.Image)(resources.GetObject("xrpCategory.Image")));
            this.xrpCategory.LocationFloat = new DevExpress.Utils.PointFloat(10F, 17F);
            this.xrpCategory.Name = "xrpCategory";
            this.xrpCategory.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpCategory.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpCategory_BeforePrint);
            // 
            // ghComputer
            // 
            this.ghComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpOS,
            this.xrlGroupComputer});
            this.ghComputer.FormattingRules.Add(this.noRecord);
            this.ghComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfComp", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghComputer.HeightF = 47F;
            this.ghComputer.Level = 2;
            this.ghComputer.Name = "ghComputer";
            // 
            // xrpOS
            // 
            this.xrpOS.LocationFloat = new DevExpress.Utils.PointFloat(10F, 21F);
            this.xrpOS.Name = "xrpOS";
            this.xrpOS.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpOS.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpOS.Visible = false;
            this.xrpOS.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpOS_BeforePrint);
            // 
            // xrlGroupComputer
            // 
            this.xrlGroupComputer.BorderWidth = 1;
            this.xrlGroupComputer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR00_SFRHistoryDS1, "DataTable1.cfCompEx")});
            this.xrlGroupComputer.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlGroupComputer.LocationFloat = new DevExpress.Utils.PointFloat(10F, 13F);
            this.xrlGroupComputer.Multiline = true;
            this.xrlGroupComputer.Name = "xrlGroupComputer";
            this.xrlGroupComputer.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 2, 0, 0, 100F);
            this.xrlGroupComputer.SizeF = new System.Drawing.SizeF(640F, 34F);
            this.xrlGroupComputer.StyleName = "txtHeading1";
            this.xrlGroupComputer.StylePriority.UseBorders = false;
            this.xrlGroupComputer.StylePriority.UseBorderWidth = false;
            this.xrlGroupComputer.StylePriority.UseFont = false;
            this.xrlGroupComputer.StylePriority.UsePadding = false;
            this.xrlGroupComputer.StylePriority.UseTextAlignment = false;
            this.xrlGroupComputer.Text = "xrlGrouping1";
            this.xrlGroupComputer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlGroupComputer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGroupComputer_BeforePrint);
            // 
            // gfCategory
            // 
            this.gfCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.gfCategory.FormattingRules.Add(this.noRecord);
            this.gfCategory.HeightF = 10F;
            this.gfCategory.Level = 1;
            this.gfCategory.Name = "gfCategory";
            // 
            // xrPanel2
            // 
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(87.5F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(467.29F, 10F);
            // 
            // gfComputer
            // 
            this.gfComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfComputer.FormattingRules.Add(this.noRecord);
            this.gfComputer.HeightF = 10F;
            this.gfComputer.Level = 2;
            this.gfComputer.Name = "gfComputer";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(87.5F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(467.29F, 10F);
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // IDS_HostName
            // 
            this.IDS_HostName.Name = "IDS_HostName";
            this.IDS_HostName.Value = "";
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_OS
            // 
            this.IDS_OS.Name = "IDS_OS";
            this.IDS_OS.Value = "";
            // 
            // IDS_SP
            // 
            this.IDS_SP.Name = "IDS_SP";
            this.IDS_SP.Value = "";
            // 
            // IDS_CMP_1_AutoRemedDetails
            // 
            this.IDS_CMP_1_AutoRemedDetails.Name = "IDS_CMP_1_AutoRemedDetails";
            this.IDS_CMP_1_AutoRemedDetails.Value = "";
            // 
            // IDS_CMP_10_Errors
            // 
            this.IDS_CMP_10_Errors.Name = "IDS_CMP_10_Errors";
            this.IDS_CMP_10_Errors.Value = "";
            // 
            // IDS_CMP00_VulnLevel
            // 
            this.IDS_CMP00_VulnLevel.Name = "IDS_CMP00_VulnLevel";
            this.IDS_CMP00_VulnLevel.Value = "";
            // 
            // IDS_CMP01_GeneralHostInf
            // 
            this.IDS_CMP01_GeneralHostInf.Name = "IDS_CMP01_GeneralHostInf";
            this.IDS_CMP01_GeneralHostInf.Value = "";
            // 
            // IDS_CMP02_Users
            // 
            this.IDS_CMP02_Users.Name = "IDS_CMP02_Users";
            this.IDS_CMP02_Users.Value = "";
            // 
            // IDS_CMP03_Groups
            // 
            this.IDS_CMP03_Groups.Name = "IDS_CMP03_Groups";
            this.IDS_CMP03_Groups.Value = "";
            // 
            // IDS_CMP04_TCPPorts
            // 
            this.IDS_CMP04_TCPPorts.Name = "IDS_CMP04_TCPPorts";
            this.IDS_CMP04_TCPPorts.Value = "";
            // 
            // IDS_CMP05_UDPPorts
            // 
            this.IDS_CMP05_UDPPorts.Name = "IDS_CMP05_UDPPorts";
            this.IDS_CMP05_UDPPorts.Value = "";
            // 
            // IDS_CMP06_Services
            // 
            this.IDS_CMP06_Services.Name = "IDS_CMP06_Services";
            this.IDS_CMP06_Services.Value = "";
            // 
            // IDS_CMP07_Shares
            // 
            this.IDS_CMP07_Shares.Name = "IDS_CMP07_Shares";
            this.IDS_CMP07_Shares.Value = "";
            // 
            // IDS_CMP08_NetDevices
            // 
            this.IDS_CMP08_NetDevices.Name = "IDS_CMP08_NetDevices";
            this.IDS_CMP08_NetDevices.Value = "";
            // 
            // IDS_CMP09_Names
            // 
            this.IDS_CMP09_Names.Name = "IDS_CMP09_Names";
            this.IDS_CMP09_Names.Value = "";
            // 
            // IDS_CMP10_Registry
            // 
            this.IDS_CMP10_Registry.Name = "IDS_CMP10_Registry";
            this.IDS_CMP10_Registry.Value = "";
            // 
            // IDS_CMP11_Backdoors
            // 
            this.IDS_CMP11_Backdoors.Name = "IDS_CMP11_Backdoors";
            this.IDS_CMP11_Backdoors.Value = "";
            // 
            // IDS_CMP13_DNSAlerts
            // 
            this.IDS_CMP13_DNSAlerts.Name = "IDS_CMP13_DNSAlerts";
            this.IDS_CMP13_DNSAlerts.Value = "";
            // 
            // IDS_CMP14_FTPAlerts
            // 
            this.IDS_CMP14_FTPAlerts.Name = "IDS_CMP14_FTPAlerts";
            this.IDS_CMP14_FTPAlerts.Value = "";
            // 
            // IDS_CMP15_Hotfixes
            // 
            this.IDS_CMP15_Hotfixes.Name = "IDS_CMP15_Hotfixes";
            this.IDS_CMP15_Hotfixes.Value = "";
            // 
            // IDS_CMP16_InfoAlerts
            // 
            this.IDS_CMP16_InfoAlerts.Name = "IDS_CMP16_InfoAlerts";
            this.IDS_CMP16_InfoAlerts.Value = "";
            // 
            // IDS_CMP17_MailAlerts
            // 
            this.IDS_CMP17_MailAlerts.Name = "IDS_CMP17_MailAlerts";
            this.IDS_CMP17_MailAlerts.Value = "";
            // 
            // IDS_CMP18_MiscAlerts
            // 
            this.IDS_CMP18_MiscAlerts.Name = "IDS_CMP18_MiscAlerts";
            this.IDS_CMP18_MiscAlerts.Value = "";
            // 
            // IDS_CMP19_NETBIOSAlerts
            // 
            this.IDS_CMP19_NETBIOSAlerts.Name = "IDS_CMP19_NETBIOSAlerts";
            this.IDS_CMP19_NETBIOSAlerts.Value = "";
            // 
            // IDS_CMP20_RegistryAlerts
            // 
            this.IDS_CMP20_RegistryAlerts.Name = "IDS_CMP20_RegistryAlerts";
            this.IDS_CMP20_RegistryAlerts.Value = "";
            // 
            // IDS_CMP21_RPCAlerts
            // 
            this.IDS_CMP21_RPCAlerts.Name = "IDS_CMP21_RPCAlerts";
            this.IDS_CMP21_RPCAlerts.Value = "";
            // 
            // IDS_CMP22_RPCServices
            // 
            this.IDS_CMP22_RPCServices.Name = "IDS_CMP22_RPCServices";
            this.IDS_CMP22_RPCServices.Value = "";
            // 
            // IDS_CMP23_SecurityAudit
            // 
            this.IDS_CMP23_SecurityAudit.Name = "IDS_CMP23_SecurityAudit";
            this.IDS_CMP23_SecurityAudit.Value = "";
            // 
            // IDS_CMP24_MissingHotfixes
            // 
            this.IDS_CMP24_MissingHotfixes.Name = "IDS_CMP24_MissingHotfixes";
            this.IDS_CMP24_MissingHotfixes.Value = "";
            // 
            // IDS_CMP25_ServiceAlerts
            // 
            this.IDS_CMP25_ServiceAlerts.Name = "IDS_CMP25_ServiceAlerts";
            this.IDS_CMP25_ServiceAlerts.Value = "";
            // 
            // IDS_CMP26_PasswordPolicy
            // 
            this.IDS_CMP26_PasswordPolicy.Name = "IDS_CMP26_PasswordPolicy";
            this.IDS_CMP26_PasswordPolicy.Value = "";
            // 
            // IDS_CMP27_USBDevices
            // 
            this.IDS_CMP27_USBDevices.Name = "IDS_CMP27_USBDevices";
            this.IDS_CMP27_USBDevices.Value = "";
            // 
            // IDS_CMP28_Apps
            // 
            this.IDS_CMP28_Apps.Name = "IDS_CMP28_Apps";
            this.IDS_CMP28_Apps.Value = "";
            // 
            // IDS_CMP31_SoftwareAlerts
            // 
            this.IDS_CMP31_SoftwareAlerts.Name = "IDS_CMP31_SoftwareAlerts";
            this.IDS_CMP31_SoftwareAlerts.Value = "";
            // 
            // IDS_CMP32_WebAlerts
            // 
            this.IDS_CMP32_WebAlerts.Name = "IDS_CMP32_WebAlerts";
            this.IDS_CMP32_WebAlerts.Value = "";
            // 
            // IDS_CMP33_RootkitAlerts
            // 
            this.IDS_CMP33_RootkitAlerts.Name = "IDS_CMP33_RootkitAlerts";
            this.IDS_CMP33_RootkitAlerts.Value = "";
            // 
            // IDS_CMP34_Drives
            // 
            this.IDS_CMP34_Drives.Name = "IDS_CMP34_Drives";
            this.IDS_CMP34_Drives.Value = "";
            // 
            // IDS_CMP35_Processors
            // 
            this.IDS_CMP35_Processors.Name = "IDS_CMP35_Processors";
            this.IDS_CMP35_Processors.Value = "";
            // 
            // IDS_CMP36_Motherboards
            // 
            this.IDS_CMP36_Motherboards.Name = "IDS_CMP36_Motherboards";
            this.IDS_CMP36_Motherboards.Value = "";
            // 
            // IDS_CMP37_StorageDevices
            // 
            this.IDS_CMP37_StorageDevices.Name = "IDS_CMP37_StorageDevices";
            this.IDS_CMP37_StorageDevices.Value = "";
            // 
            // IDS_CMP38_DisplayAdapters
            // 
            this.IDS_CMP38_DisplayAdapters.Name = "IDS_CMP38_DisplayAdapters";
            this.IDS_CMP38_DisplayAdapters.Value = "";
            // 
            // IDS_CMP39_MemoryDetails
            // 
            this.IDS_CMP39_MemoryDetails.Name = "IDS_CMP39_MemoryDetails";
            this.IDS_CMP39_MemoryDetails.Value = "";
            // 
            // IDS_CMP40_OtherDevices
            // 
            this.IDS_CMP40_OtherDevices.Name = "IDS_CMP40_OtherDevices";
            this.IDS_CMP40_OtherDevices.Value = "";
            // 
            // IDS_CMP41_BlackUSBDevices
            // 
            this.IDS_CMP41_BlackUSBDevices.Name = "IDS_CMP41_BlackUSBDevices";
            this.IDS_CMP41_BlackUSBDevices.Value = "";
            // 
            // IDS_CMP42_BlackNetDevices
            // 
            this.IDS_CMP42_BlackNetDevices.Name = "IDS_CMP42_BlackNetDevices";
            this.IDS_CMP42_BlackNetDevices.Value = "";
            // 
            // ilstOSs
            // 
            this.ilstOSs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstOSs.ImageStream")));
            this.ilstOSs.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstOSs.Images.SetKeyName(0, "00.osunknown.gif");
            this.ilstOSs.Images.SetKeyName(1, "01.oswin9x.gif");
            this.ilstOSs.Images.SetKeyName(2, "02.oswinme.gif");
            this.ilstOSs.Images.SetKeyName(3, "03.oswinnt.gif");
            this.ilstOSs.Images.SetKeyName(4, "04.oswin2k.gif");
            this.ilstOSs.Images.SetKeyName(5, "05.oswinxp.gif");
            this.ilstOSs.Images.SetKeyName(6, "06.oswin2k3.gif");
            this.ilstOSs.Images.SetKeyName(7, "07.oswinvista.gif");
            this.ilstOSs.Images.SetKeyName(8, "08.oswindows2008.gif");
            this.ilstOSs.Images.SetKeyName(9, "09.oswindows7.gif");
            this.ilstOSs.Images.SetKeyName(10, "10.osredhat.gif");
            this.ilstOSs.Images.SetKeyName(11, "11.ossun.gif");
            this.ilstOSs.Images.SetKeyName(12, "12.osmac.gif");
            this.ilstOSs.Images.SetKeyName(13, "13.osnovell.gif");
            this.ilstOSs.Images.SetKeyName(14, "14.osfedora.gif");
            this.ilstOSs.Images.SetKeyName(15, "15.ossuse.gif");
            this.ilstOSs.Images.SetKeyName(16, "16.osmandriva.gif");
            this.ilstOSs.Images.SetKeyName(17, "17.ospclinuxos.gif");
            this.ilstOSs.Images.SetKeyName(18, "18.osdebian.gif");
            this.ilstOSs.Images.SetKeyName(19, "19.osubuntu.gif");
            this.ilstOSs.Images.SetKeyName(20, "20.osgentoo.gif");
            this.ilstOSs.Images.SetKeyName(21, "21.osslack.gif");
            this.ilstOSs.Images.SetKeyName(22, "22.osfreebsd.gif");
            this.ilstOSs.Images.SetKeyName(23, "23.osopenbsd.gif");
            this.ilstOSs.Images.SetKeyName(24, "24.osnetbsd.gif");
            this.ilstOSs.Images.SetKeyName(25, "25.oscentos.gif");
            this.ilstOSs.Images.SetKeyName(26, "26.osfrugalware.gif");
            this.ilstOSs.Images.SetKeyName(27, "27.osknoppix.gif");
            this.ilstOSs.Images.SetKeyName(28, "28.osunix.gif");
            // 
            // ilstCategories16
            // 
            this.ilstCategories16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstCategories16.ImageStream")));
            this.ilstCategories16.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstCategories16.Images.SetKeyName(0, "00.VulnLevel_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(1, "01.GeneralInfo_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(2, "02.Users_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(3, "03.Groups_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(4, "04.TCPPorts_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(5, "05.UDPPorts_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(6, "06.Services_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(7, "07.Shares_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(8, "08.NetAdapters_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(9, "09.Names_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(10, "10.Registry_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(11, "11.Vulnerability_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(12, "15.Hotfix_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(13, "16.PotentialVulns_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(14, "08.NetAdapters_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(15, "23.PassPolicy_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(16, "24.HighVulns_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(17, "23.PassPolicy_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(18, "27.USBDevices_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(19, "28.Apps_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(20, "34.Drives_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(21, "35.Processors_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(22, "36.Motherboard_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(23, "37.Storage_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(24, "38.Display_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(25, "39.Memory_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(26, "40.OtherDevices_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(27, "99.AutoRemediate_16x16-32.png");
            this.ilstCategories16.Images.SetKeyName(28, "98.Error_16x16-32.png");
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.ReportFooter.FormattingRules.Add(this.noRecord);
            this.ReportFooter.HeightF = 2F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // ghDate
            // 
            this.ghDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlDate,
            this.xrpDate});
            this.ghDate.FormattingRules.Add(this.noRecord);
            this.ghDate.HeightF = 36F;
            this.ghDate.Name = "ghDate";
            // 
            // xrlDate
            // 
            this.xrlDate.BorderWidth = 0;
            this.xrlDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR00_SFRHistoryDS1, "DataTable1.cfCategory")});
            this.xrlDate.LocationFloat = new DevExpress.Utils.PointFloat(55F, 11F);
            this.xrlDate.Name = "xrlDate";
            this.xrlDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlDate.SizeF = new System.Drawing.SizeF(595F, 25F);
            this.xrlDate.StyleName = "txtHeading3";
            this.xrlDate.StylePriority.UseBorderColor = false;
            this.xrlDate.StylePriority.UseBorders = false;
            this.xrlDate.StylePriority.UseBorderWidth = false;
            this.xrlDate.StylePriority.UsePadding = false;
            this.xrlDate.StylePriority.UseTextAlignment = false;
            this.xrlDate.Text = "xrlGroupCategory";
            this.xrlDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlDate.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlDate_BeforePrint);
            // 
            // xrpDate
            // 
            this.xrpDate.Image = ((System.Drawing.Image)(resources.GetObject("xrpDate.Image")));
            this.xrpDate.LocationFloat = new DevExpress.Utils.PointFloat(30F, 15F);
            this.xrpDate.Name = "xrpDate";
            this.xrpDate.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpDate.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // IDS_CMP29_UnauthAppsAlerts
            // 
            this.IDS_CMP29_UnauthAppsAlerts.Name = "IDS_CMP29_UnauthAppsAlerts";
            this.IDS_CMP29_UnauthAppsAlerts.Value = "";
            // 
            // IDS_CMP30_SecurityProdAlerts
            // 
            this.IDS_CMP30_SecurityProdAlerts.Name = "IDS_CMP30_SecurityProdAlerts";
            this.IDS_CMP30_SecurityProdAlerts.Value = "";
            // 
            // IDS_CMP43_MalwareProtectionAlerts
            // 
            this.IDS_CMP43_MalwareProtectionAlerts.Name = "IDS_CMP43_MalwareProtectionAlerts";
            this.IDS_CMP43_MalwareProtectionAlerts.Value = "";
            // 
            // IDS_CMP44_FirewallAlerts
            // 
            this.IDS_CMP44_FirewallAlerts.Name = "IDS_CMP44_FirewallAlerts";
            this.IDS_CMP44_FirewallAlerts.Value = "";
            // 
            // IDS_CMP_2_NewComputers
            // 
            this.IDS_CMP_2_NewComputers.Name = "IDS_CMP_2_NewComputers";
            this.IDS_CMP_2_NewComputers.Value = "";
            // 
            // IDS_CMP45_MalwareProtectionSoftware
            // 
            this.IDS_CMP45_MalwareProtectionSoftware.Name = "IDS_CMP45_MalwareProtectionSoftware";
            this.IDS_CMP45_MalwareProtectionSoftware.Value = "";
            // 
            // SR00_SFRHistory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ghCategory,
            this.ghComputer,
            this.gfCategory,
            this.gfComputer,
            this.ReportFooter,
            this.ghDate});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfCategory,
            this.cfCategoryImageIndex,
            this.cfComp,
            this.cfCompEx});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_BCMP_Vulnerabilities,
            this.IDS_Computers,
            this.IDS_HostName,
            this.IDS_IP,
            this.IDS_NA,
            this.IDS_NoData,
            this.IDS_OS,
            this.IDS_SP,
            this.IDS_CMP_1_AutoRemedDetails,
            this.IDS_CMP_10_Errors,
            this.IDS_CMP00_VulnLevel,
            this.IDS_CMP01_GeneralHostInf,
            this.IDS_CMP02_Users,
            this.IDS_CMP03_Groups,
            this.IDS_CMP04_TCPPorts,
            this.IDS_CMP05_UDPPorts,
            this.IDS_CMP06_Services,
            this.IDS_CMP07_Shares,
            this.IDS_CMP08_NetDevices,
            this.IDS_CMP09_Names,
            this.IDS_CMP10_Registry,
            this.IDS_CMP11_Backdoors,
            this.IDS_CMP13_DNSAlerts,
            this.IDS_CMP14_FTPAlerts,
            this.IDS_CMP15_Hotfixes,
            this.IDS_CMP16_InfoAlerts,
            this.IDS_CMP17_MailAlerts,
            this.IDS_CMP18_MiscAlerts,
            this.IDS_CMP19_NETBIOSAlerts,
            this.IDS_CMP20_RegistryAlerts,
            this.IDS_CMP21_RPCAlerts,
            this.IDS_CMP22_RPCServices,
            this.IDS_CMP23_SecurityAudit,
            this.IDS_CMP24_MissingHotfixes,
            this.IDS_CMP25_ServiceAlerts,
            this.IDS_CMP26_PasswordPolicy,
            this.IDS_CMP27_USBDevices,
            this.IDS_CMP28_Apps,
            this.IDS_CMP31_SoftwareAlerts,
            this.IDS_CMP32_WebAlerts,
            this.IDS_CMP33_RootkitAlerts,
            this.IDS_CMP34_Drives,
            this.IDS_CMP35_Processors,
            this.IDS_CMP36_Motherboards,
            this.IDS_CMP37_StorageDevices,
            this.IDS_CMP38_DisplayAdapters,
            this.IDS_CMP39_MemoryDetails,
            this.IDS_CMP40_OtherDevices,
            this.IDS_CMP41_BlackUSBDevices,
            this.IDS_CMP42_BlackNetDevices,
            this.IDS_CMP29_UnauthAppsAlerts,
            this.IDS_CMP30_SecurityProdAlerts,
            this.IDS_CMP43_MalwareProtectionAlerts,
            this.IDS_CMP44_FirewallAlerts,
            this.IDS_CMP_2_NewComputers,
            this.IDS_CMP45_MalwareProtectionSoftware});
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
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRHistoryDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private Reports.DataBinds.SR00_SFRHistoryDS sR00_SFRHistoryDS1;
        private Reports.DataBinds.SR00_SFRHistoryDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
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
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.CalculatedField cfCategory;
        private DevExpress.XtraReports.UI.CalculatedField cfCategoryImageIndex;
        private DevExpress.XtraReports.UI.CalculatedField cfComp;
        private DevExpress.XtraReports.UI.CalculatedField cfCompEx;
        private DevExpress.XtraReports.UI.XRTable tblHistoryDetails;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrlText;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Vulnerabilities;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCategory;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghComputer;
        private DevExpress.XtraReports.UI.GroupFooterBand gfCategory;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.GroupFooterBand gfComputer;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HostName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SP;
        private DevExpress.XtraReports.UI.XRPictureBox xrpOS;
        private DevExpress.XtraReports.UI.XRLabel xrlGroupCategory;
        private DevExpress.XtraReports.UI.XRPictureBox xrpCategory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_1_AutoRemedDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_10_Errors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP00_VulnLevel;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP01_GeneralHostInf;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP02_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP03_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP04_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP05_UDPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP06_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP07_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP08_NetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP09_Names;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP10_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP11_Backdoors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP13_DNSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP14_FTPAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP15_Hotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP16_InfoAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP17_MailAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP18_MiscAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP19_NETBIOSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP20_RegistryAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP21_RPCAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP22_RPCServices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP23_SecurityAudit;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP24_MissingHotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP25_ServiceAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP26_PasswordPolicy;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP27_USBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP28_Apps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP31_SoftwareAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP32_WebAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP33_RootkitAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP34_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP35_Processors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP36_Motherboards;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP37_StorageDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP38_DisplayAdapters;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP39_MemoryDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP40_OtherDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP41_BlackUSBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP42_BlackNetDevices;
        private System.Windows.Forms.ImageList ilstOSs;
        private System.Windows.Forms.ImageList ilstCategories16;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghDate;
        private DevExpress.XtraReports.UI.XRLabel xrlDate;
        private DevExpress.XtraReports.UI.XRPictureBox xrpDate;
        public DevExpress.XtraReports.UI.XRLabel xrlGroupComputer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP29_UnauthAppsAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP30_SecurityProdAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP43_MalwareProtectionAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP44_FirewallAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_2_NewComputers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP45_MalwareProtectionSoftware;
    }
}
