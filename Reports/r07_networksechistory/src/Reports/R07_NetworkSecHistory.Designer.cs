namespace Reports
{
    partial class R07_NetworkSecHistory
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R07_NetworkSecHistory));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.hideHistory = new DevExpress.XtraReports.UI.FormattingRule();
            this.hideNewComputers = new DevExpress.XtraReports.UI.FormattingRule();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.noCoverPage = new DevExpress.XtraReports.UI.FormattingRule();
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
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.notAsReport = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_RI_VulnLevel = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_GeneralHostInf = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Netbios = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Backdoors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DNSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_FTPAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Hotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_InfoAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MailAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MiscAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_NETBIOSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_RegistryAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_RPCAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_RPCServices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SecurityAudit = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MissingHotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ServiceAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Apps = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SoftwareAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_WebAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_RootkitAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Processors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Motherboards = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_StorageDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DisplayAdapters = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MemoryDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_OtherDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_BlackUSBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_BlackNetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Errors = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_ShowCoverPage = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_ShowAsReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_NewComputers = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.IDS_RI_UnauthAppsAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SecurityProdAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MalwareProtectionAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_FirewallAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.SR01_NSHHistory = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR01_NSHHistory1 = new Reports.NSHSubreports.SR01_NSHHistory();
            this.SR02_NSHNewComps = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR02_NSHNewComps1 = new Reports.NSHSubreports.SR02_NSHNewComps();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.coverPage1 = new Subreports.CoverPage();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_NSHHistory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_NSHNewComps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1,
            this.SR01_NSHHistory,
            this.SR02_NSHNewComps});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 83F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.125F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // hideHistory
            // 
            this.hideHistory.Condition = resources.GetString("hideHistory.Condition");
            this.hideHistory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hideHistory.Name = "hideHistory";
            // 
            // hideNewComputers
            // 
            this.hideNewComputers.Condition = "Not [Parameters.IDS_RI_NewComputers]";
            this.hideNewComputers.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hideNewComputers.Name = "hideNewComputers";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(650F, 22.99998F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.StylePriority.UseTextAlignment = false;
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrlReportName
            // 
            this.xrlReportName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PAR_ReportName, "Text", "")});
            this.xrlReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlReportName.Name = "xrlReportName";
            this.xrlReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportName.SizeF = new System.Drawing.SizeF(525F, 25F);
            this.xrlReportName.StyleName = "txtTitle1";
            this.xrlReportName.StylePriority.UseBorders = false;
            this.xrlReportName.Text = "xrlReportName";
            // 
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            this.PAR_ReportName.Value = "";
            // 
            // xrpHeader
            // 
            this.xrpHeader.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.xrpHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrpHeader.BorderWidth = 0;
            this.xrpHeader.Image = ((System.Drawing.Image)(resources.GetObject("xrpHeader.Image")));
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpHeader.Name = "xrpHeader";
            this.xrpHeader.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrpHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrpHeader.StylePriority.UseBorderColor = false;
            this.xrpHeader.StylePriority.UseBorders = false;
            this.xrpHeader.StylePriority.UseBorderWidth = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.KeepTogether = false;
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(160F, 1F);
            this.xrpFooter.Name = "xrpFooter";
            this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 99F);
            this.xrpFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "page: {0} of {1}";
            this.xrpiPage.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrpiPage.StyleName = "txtPageNo1";
            // 
            // IDS_PageOfFormat
            // 
            this.IDS_PageOfFormat.Name = "IDS_PageOfFormat";
            this.IDS_PageOfFormat.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.FormattingRules.Add(this.noCoverPage);
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // noCoverPage
            // 
            this.noCoverPage.Condition = " Not [Parameters.PAR_ShowCoverPage]";
            this.noCoverPage.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noCoverPage.Name = "noCoverPage";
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
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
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
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            this.PAR_HeaderLogo.Value = "";
            // 
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            this.PAR_FooterLogo.Value = "";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportName,
            this.xrpHeader});
            this.PageHeader.FormattingRules.Add(this.notAsReport);
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // notAsReport
            // 
            this.notAsReport.Condition = " Not [Parameters.PAR_ShowAsReport]";
            this.notAsReport.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.notAsReport.Name = "notAsReport";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrpiPage});
            this.PageFooter.FormattingRules.Add(this.notAsReport);
            this.PageFooter.HeightF = 100F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // IDS_RI_VulnLevel
            // 
            this.IDS_RI_VulnLevel.Name = "IDS_RI_VulnLevel";
            this.IDS_RI_VulnLevel.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_VulnLevel.Value = false;
            // 
            // IDS_RI_GeneralHostInf
            // 
            this.IDS_RI_GeneralHostInf.Name = "IDS_RI_GeneralHostInf";
            this.IDS_RI_GeneralHostInf.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_GeneralHostInf.Value = false;
            // 
            // IDS_RI_Users
            // 
            this.IDS_RI_Users.Name = "IDS_RI_Users";
            this.IDS_RI_Users.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Users.Value = false;
            // 
            // IDS_RI_Groups
            // 
            this.IDS_RI_Groups.Name = "IDS_RI_Groups";
            this.IDS_RI_Groups.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Groups.Value = false;
            // 
            // IDS_RI_Ports
            // 
            this.IDS_RI_Ports.Name = "IDS_RI_Ports";
            this.IDS_RI_Ports.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Ports.Value = false;
            // 
            // IDS_RI_Services
            // 
            this.IDS_RI_Services.Name = "IDS_RI_Services";
            this.IDS_RI_Services.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Services.Value = false;
            // 
            // IDS_RI_Shares
            // 
            this.IDS_RI_Shares.Name = "IDS_RI_Shares";
            this.IDS_RI_Shares.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Shares.Value = false;
            // 
            // IDS_RI_NetDevices
            // 
            this.IDS_RI_NetDevices.Name = "IDS_RI_NetDevices";
            this.IDS_RI_NetDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_NetDevices.Value = false;
            // 
            // IDS_RI_Netbios
            // 
            this.IDS_RI_Netbios.Name = "IDS_RI_Netbios";
            this.IDS_RI_Netbios.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Netbios.Value = false;
            // 
            // IDS_RI_Registry
            // 
            this.IDS_RI_Registry.Name = "IDS_RI_Registry";
            this.IDS_RI_Registry.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Registry.Value = false;
            // 
            // IDS_RI_Backdoors
            // 
            this.IDS_RI_Backdoors.Name = "IDS_RI_Backdoors";
            this.IDS_RI_Backdoors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Backdoors.Value = false;
            // 
            // IDS_RI_DNSAlerts
            // 
            this.IDS_RI_DNSAlerts.Name = "IDS_RI_DNSAlerts";
            this.IDS_RI_DNSAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_DNSAlerts.Value = false;
            // 
            // IDS_RI_FTPAlerts
            // 
            this.IDS_RI_FTPAlerts.Name = "IDS_RI_FTPAlerts";
            this.IDS_RI_FTPAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_FTPAlerts.Value = false;
            // 
            // IDS_RI_Hotfixes
            // 
            this.IDS_RI_Hotfixes.Name = "IDS_RI_Hotfixes";
            this.IDS_RI_Hotfixes.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Hotfixes.Value = false;
            // 
            // IDS_RI_InfoAlerts
            // 
            this.IDS_RI_InfoAlerts.Name = "IDS_RI_InfoAlerts";
            this.IDS_RI_InfoAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_InfoAlerts.Value = false;
            // 
            // IDS_RI_MailAlerts
            // 
            this.IDS_RI_MailAlerts.Name = "IDS_RI_MailAlerts";
            this.IDS_RI_MailAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MailAlerts.Value = false;
            // 
            // IDS_RI_MiscAlerts
            // 
            this.IDS_RI_MiscAlerts.Name = "IDS_RI_MiscAlerts";
            this.IDS_RI_MiscAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MiscAlerts.Value = false;
            // 
            // IDS_RI_NETBIOSAlerts
            // 
            this.IDS_RI_NETBIOSAlerts.Name = "IDS_RI_NETBIOSAlerts";
            this.IDS_RI_NETBIOSAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_NETBIOSAlerts.Value = false;
            // 
            // IDS_RI_RegistryAlerts
            // 
            this.IDS_RI_RegistryAlerts.Name = "IDS_RI_RegistryAlerts";
            this.IDS_RI_RegistryAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RegistryAlerts.Value = false;
            // 
            // IDS_RI_RPCAlerts
            // 
            this.IDS_RI_RPCAlerts.Name = "IDS_RI_RPCAlerts";
            this.IDS_RI_RPCAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RPCAlerts.Value = false;
            // 
            // IDS_RI_RPCServices
            // 
            this.IDS_RI_RPCServices.Name = "IDS_RI_RPCServices";
            this.IDS_RI_RPCServices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RPCServices.Value = false;
            // 
            // IDS_RI_SecurityAudit
            // 
            this.IDS_RI_SecurityAudit.Name = "IDS_RI_SecurityAudit";
            this.IDS_RI_SecurityAudit.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SecurityAudit.Value = false;
            // 
            // IDS_RI_MissingHotfixes
            // 
            this.IDS_RI_MissingHotfixes.Name = "IDS_RI_MissingHotfixes";
            this.IDS_RI_MissingHotfixes.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MissingHotfixes.Value = false;
            // 
            // IDS_RI_ServiceAlerts
            // 
            this.IDS_RI_ServiceAlerts.Name = "IDS_RI_ServiceAlerts";
            this.IDS_RI_ServiceAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ServiceAlerts.Value = false;
            // 
            // IDS_RI_PassPol
            // 
            this.IDS_RI_PassPol.Name = "IDS_RI_PassPol";
            this.IDS_RI_PassPol.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_PassPol.Value = false;
            // 
            // IDS_RI_USBDevices
            // 
            this.IDS_RI_USBDevices.Name = "IDS_RI_USBDevices";
            this.IDS_RI_USBDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_USBDevices.Value = false;
            // 
            // IDS_RI_Apps
            // 
            this.IDS_RI_Apps.Name = "IDS_RI_Apps";
            this.IDS_RI_Apps.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Apps.Value = false;
            // 
            // IDS_RI_SoftwareAlerts
            // 
            this.IDS_RI_SoftwareAlerts.Name = "IDS_RI_SoftwareAlerts";
            this.IDS_RI_SoftwareAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SoftwareAlerts.Value = false;
            // 
            // IDS_RI_WebAlerts
            // 
            this.IDS_RI_WebAlerts.Name = "IDS_RI_WebAlerts";
            this.IDS_RI_WebAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_WebAlerts.Value = false;
            // 
            // IDS_RI_RootkitAlerts
            // 
            this.IDS_RI_RootkitAlerts.Name = "IDS_RI_RootkitAlerts";
            this.IDS_RI_RootkitAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RootkitAlerts.Value = false;
            // 
            // IDS_RI_Drives
            // 
            this.IDS_RI_Drives.Name = "IDS_RI_Drives";
            this.IDS_RI_Drives.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Drives.Value = false;
            // 
            // IDS_RI_Processors
            // 
            this.IDS_RI_Processors.Name = "IDS_RI_Processors";
            this.IDS_RI_Processors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Processors.Value = false;
            // 
            // IDS_RI_Motherboards
            // 
            this.IDS_RI_Motherboards.Name = "IDS_RI_Motherboards";
            this.IDS_RI_Motherboards.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Motherboards.Value = false;
            // 
            // IDS_RI_StorageDevices
            // 
            this.IDS_RI_StorageDevices.Name = "IDS_RI_StorageDevices";
            this.IDS_RI_StorageDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_StorageDevices.Value = false;
            // 
            // IDS_RI_DisplayAdapters
            // 
            this.IDS_RI_DisplayAdapters.Name = "IDS_RI_DisplayAdapters";
            this.IDS_RI_DisplayAdapters.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_DisplayAdapters.Value = false;
            // 
            // IDS_RI_MemoryDetails
            // 
            this.IDS_RI_MemoryDetails.Name = "IDS_RI_MemoryDetails";
            this.IDS_RI_MemoryDetails.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MemoryDetails.Value = false;
            // 
            // IDS_RI_OtherDevices
            // 
            this.IDS_RI_OtherDevices.Name = "IDS_RI_OtherDevices";
            this.IDS_RI_OtherDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_OtherDevices.Value = false;
            // 
            // IDS_RI_BlackUSBDevices
            // 
            this.IDS_RI_BlackUSBDevices.Name = "IDS_RI_BlackUSBDevices";
            this.IDS_RI_BlackUSBDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_BlackUSBDevices.Value = false;
            // 
            // IDS_RI_BlackNetDevices
            // 
            this.IDS_RI_BlackNetDevices.Name = "IDS_RI_BlackNetDevices";
            this.IDS_RI_BlackNetDevices.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_BlackNetDevices.Value = false;
            // 
            // IDS_RI_AutoRemedDetails
            // 
            this.IDS_RI_AutoRemedDetails.Name = "IDS_RI_AutoRemedDetails";
            this.IDS_RI_AutoRemedDetails.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_AutoRemedDetails.Value = false;
            // 
            // IDS_RI_Errors
            // 
            this.IDS_RI_Errors.Name = "IDS_RI_Errors";
            this.IDS_RI_Errors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Errors.Value = false;
            // 
            // PAR_ShowCoverPage
            // 
            this.PAR_ShowCoverPage.Name = "PAR_ShowCoverPage";
            this.PAR_ShowCoverPage.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PAR_ShowCoverPage.Value = false;
            // 
            // PAR_ShowAsReport
            // 
            this.PAR_ShowAsReport.Name = "PAR_ShowAsReport";
            this.PAR_ShowAsReport.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PAR_ShowAsReport.Value = false;
            // 
            // IDS_RI_NewComputers
            // 
            this.IDS_RI_NewComputers.Name = "IDS_RI_NewComputers";
            this.IDS_RI_NewComputers.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_NewComputers.Value = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData});
            this.ReportFooter.HeightF = 26F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // IDS_RI_UnauthAppsAlerts
            // 
            this.IDS_RI_UnauthAppsAlerts.Name = "IDS_RI_UnauthAppsAlerts";
            this.IDS_RI_UnauthAppsAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_UnauthAppsAlerts.Value = false;
            // 
            // IDS_RI_SecurityProdAlerts
            // 
            this.IDS_RI_SecurityProdAlerts.Name = "IDS_RI_SecurityProdAlerts";
            this.IDS_RI_SecurityProdAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SecurityProdAlerts.Value = false;
            // 
            // IDS_RI_MalwareProtectionAlerts
            // 
            this.IDS_RI_MalwareProtectionAlerts.Name = "IDS_RI_MalwareProtectionAlerts";
            this.IDS_RI_MalwareProtectionAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MalwareProtectionAlerts.Value = false;
            // 
            // IDS_RI_FirewallAlerts
            // 
            this.IDS_RI_FirewallAlerts.Name = "IDS_RI_FirewallAlerts";
            this.IDS_RI_FirewallAlerts.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_FirewallAlerts.Value = false;
            // 
            // SR01_NSHHistory
            // 
            this.SR01_NSHHistory.FormattingRules.Add(this.hideHistory);
            this.SR01_NSHHistory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.08333F);
            this.SR01_NSHHistory.Name = "SR01_NSHHistory";
            this.SR01_NSHHistory.ReportSource = this.sR01_NSHHistory1;
            this.SR01_NSHHistory.SizeF = new System.Drawing.SizeF(650F, 28.12501F);
            this.SR01_NSHHistory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR01_NSHHistory_BeforePrint);
            // 
            // SR02_NSHNewComps
            // 
            this.SR02_NSHNewComps.FormattingRules.Add(this.hideNewComputers);
            this.SR02_NSHNewComps.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR02_NSHNewComps.Name = "SR02_NSHNewComps";
            this.SR02_NSHNewComps.ReportSource = this.sR02_NSHNewComps1;
            this.SR02_NSHNewComps.SizeF = new System.Drawing.SizeF(650F, 28.20834F);
            // 
            // CoverPage
            // 
            this.CoverPage.FormattingRules.Add(this.noCoverPage);
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // R07_NetworkSecHistory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.noCoverPage,
            this.notAsReport,
            this.hideNewComputers,
            this.hideHistory});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_PageOfFormat,
            this.PAR_ReportName,
            this.PAR_HeaderLogo,
            this.PAR_FooterLogo,
            this.IDS_RI_VulnLevel,
            this.IDS_RI_GeneralHostInf,
            this.IDS_RI_Users,
            this.IDS_RI_Groups,
            this.IDS_RI_Ports,
            this.IDS_RI_Services,
            this.IDS_RI_Shares,
            this.IDS_RI_NetDevices,
            this.IDS_RI_Netbios,
            this.IDS_RI_Registry,
            this.IDS_RI_Backdoors,
            this.IDS_RI_DNSAlerts,
            this.IDS_RI_FTPAlerts,
            this.IDS_RI_Hotfixes,
            this.IDS_RI_InfoAlerts,
            this.IDS_RI_MailAlerts,
            this.IDS_RI_MiscAlerts,
            this.IDS_RI_NETBIOSAlerts,
            this.IDS_RI_RegistryAlerts,
            this.IDS_RI_RPCAlerts,
            this.IDS_RI_RPCServices,
            this.IDS_RI_SecurityAudit,
            this.IDS_RI_MissingHotfixes,
            this.IDS_RI_ServiceAlerts,
            this.IDS_RI_PassPol,
            this.IDS_RI_USBDevices,
            this.IDS_RI_Apps,
            this.IDS_RI_SoftwareAlerts,
            this.IDS_RI_WebAlerts,
            this.IDS_RI_RootkitAlerts,
            this.IDS_RI_Drives,
            this.IDS_RI_Processors,
            this.IDS_RI_Motherboards,
            this.IDS_RI_StorageDevices,
            this.IDS_RI_DisplayAdapters,
            this.IDS_RI_MemoryDetails,
            this.IDS_RI_OtherDevices,
            this.IDS_RI_BlackUSBDevices,
            this.IDS_RI_BlackNetDevices,
            this.IDS_RI_AutoRemedDetails,
            this.IDS_RI_Errors,
            this.PAR_ShowCoverPage,
            this.PAR_ShowAsReport,
            this.IDS_RI_NewComputers,
            this.IDS_NoData,
            this.IDS_RI_UnauthAppsAlerts,
            this.IDS_RI_SecurityProdAlerts,
            this.IDS_RI_MalwareProtectionAlerts,
            this.IDS_RI_FirewallAlerts});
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
            this.txtNormalOdd1});
            this.Version = "9.3";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R07_NetworkSecHistory_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_NSHHistory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_NSHNewComps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRSubreport SR01_NSHHistory;
        private NSHSubreports.SR01_NSHHistory sR01_NSHHistory1;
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
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private Subreports.CoverPage coverPage1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_VulnLevel;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_GeneralHostInf;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_NetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Netbios;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Backdoors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DNSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_FTPAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Hotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_InfoAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MailAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MiscAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_NETBIOSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RegistryAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RPCAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RPCServices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SecurityAudit;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MissingHotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ServiceAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_USBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Apps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SoftwareAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_WebAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RootkitAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Processors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Motherboards;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_StorageDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DisplayAdapters;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MemoryDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_OtherDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_BlackUSBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_BlackNetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_AutoRemedDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Errors;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ShowCoverPage;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ShowAsReport;
        private DevExpress.XtraReports.UI.FormattingRule noCoverPage;
        private DevExpress.XtraReports.UI.FormattingRule notAsReport;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_NewComputers;
        private DevExpress.XtraReports.UI.XRSubreport SR02_NSHNewComps;
        private DevExpress.XtraReports.UI.FormattingRule hideNewComputers;
        private NSHSubreports.SR02_NSHNewComps sR02_NSHNewComps1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        public DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.FormattingRule hideHistory;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_UnauthAppsAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SecurityProdAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MalwareProtectionAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_FirewallAlerts;
    

    }
}
