namespace Reports
{
    partial class R04_SoftwareAudit
    {
        /// <summary>
        /// Designer container for the report's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources held by the report.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R04_SoftwareAudit));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlUnauthApp = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_UnauthApps = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_UnathSection = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR01_SATopSysUnauthApps = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_TopCompsWithUnauthApps = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR01_SATopSysUnauthApps1 = new Reports.SASubreports.SR01_SATopSysUnauthApps();
            this.SR02_SATopUnauthApps = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_TopUnauthApps = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR02_SATopUnauthApps1 = new Reports.SASubreports.SR02_SATopUnauthApps();
            this.xrlAV = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_AntivirusStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_AVStatus = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR03_SAAVInstallStatus = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR03_SAAVInstallStatus1 = new Reports.SASubreports.SR03_SAAVInstallStatus();
            this.SR06_SAASInstallStatus = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_ASStatus = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR06_SAASInstallStatus1 = new Reports.SASubreports.SR06_SAASInstallStatus();
            this.xrlAS = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_AntispywareStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.SR09_SAAppsInventory = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_AppsInventory = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR09_SAAppsInventory1 = new Reports.SASubreports.SR09_SAAppsInventory();
            this.xrPageBreak2 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrPageBreak3 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrlAVThreatLog = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_AVThreatLog = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlASThreatLog = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_ASThreatLog = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.SR04_SAAVThreatLog = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR04_SAAVThreatLog1 = new Reports.SASubreports.SR04_SAAVThreatLog();
            this.SR07_SAASThreatLog = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR07_SAASThreatLog1 = new Reports.SASubreports.SR07_SAASThreatLog();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.coverPage1 = new Subreports.CoverPage();
            this.IDS_RI_AppInventory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_TopUnauthApps = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_AVStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ASStatus = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_TopCompsWithMostUnauthApps = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SATopSysUnauthApps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SATopUnauthApps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SAAVInstallStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SAASInstallStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_SAAppsInventory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SAAVThreatLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SAASThreatLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlUnauthApp,
            this.SR01_SATopSysUnauthApps,
            this.SR02_SATopUnauthApps,
            this.xrlAV,
            this.SR03_SAAVInstallStatus,
            this.SR06_SAASInstallStatus,
            this.xrlAS,
            this.SR09_SAAppsInventory,
            this.xrPageBreak2,
            this.xrPageBreak3,
            this.xrlAVThreatLog,
            this.xrlASThreatLog,
            this.xrPageBreak1,
            this.SR04_SAAVThreatLog,
            this.SR07_SAASThreatLog});
            this.Detail.HeightF = 984.4999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlUnauthApp
            // 
            this.xrlUnauthApp.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UnauthApps, "Text", "")});
            this.xrlUnauthApp.FormattingRules.Add(this.hide_UnathSection);
            this.xrlUnauthApp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlUnauthApp.Name = "xrlUnauthApp";
            this.xrlUnauthApp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlUnauthApp.SizeF = new System.Drawing.SizeF(650F, 17F);
            this.xrlUnauthApp.StyleName = "txtHeading1";
            this.xrlUnauthApp.StylePriority.UseTextAlignment = false;
            this.xrlUnauthApp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlUnauthApp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlUnauthApp_BeforePrint);
            // 
            // IDS_UnauthApps
            // 
            this.IDS_UnauthApps.Name = "IDS_UnauthApps";
            this.IDS_UnauthApps.Value = "";
            // 
            // hide_UnathSection
            // 
            this.hide_UnathSection.Condition = "( Not ([Parameters.IDS_RI_TopUnauthApps])) AND (Not ([Parameters.IDS_RI_TopCompsWi" +
                "thMostUnauthApps]))";
            // 
            // 
            // 
            this.hide_UnathSection.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_UnathSection.Name = "hide_UnathSection";
            // 
            // SR01_SATopSysUnauthApps
            // 
            this.SR01_SATopSysUnauthApps.FormattingRules.Add(this.hide_TopCompsWithUnauthApps);
            this.SR01_SATopSysUnauthApps.LocationFloat = new DevExpress.Utils.PointFloat(8F, 33F);
            this.SR01_SATopSysUnauthApps.Name = "SR01_SATopSysUnauthApps";
            this.SR01_SATopSysUnauthApps.ReportSource = this.sR01_SATopSysUnauthApps1;
            this.SR01_SATopSysUnauthApps.SizeF = new System.Drawing.SizeF(640F, 108F);
            // 
            // hide_TopCompsWithUnauthApps
            // 
            this.hide_TopCompsWithUnauthApps.Condition = " Not ([Parameters.IDS_RI_TopCompsWithMostUnauthApps])";
            // 
            // 
            // 
            this.hide_TopCompsWithUnauthApps.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_TopCompsWithUnauthApps.Name = "hide_TopCompsWithUnauthApps";
            // 
            // SR02_SATopUnauthApps
            // 
            this.SR02_SATopUnauthApps.FormattingRules.Add(this.hide_TopUnauthApps);
            this.SR02_SATopUnauthApps.LocationFloat = new DevExpress.Utils.PointFloat(8F, 158F);
            this.SR02_SATopUnauthApps.Name = "SR02_SATopUnauthApps";
            this.SR02_SATopUnauthApps.ReportSource = this.sR02_SATopUnauthApps1;
            this.SR02_SATopUnauthApps.SizeF = new System.Drawing.SizeF(640F, 108F);
            // 
            // hide_TopUnauthApps
            // 
            this.hide_TopUnauthApps.Condition = " Not ([Parameters.IDS_RI_TopUnauthApps])";
            // 
            // 
            // 
            this.hide_TopUnauthApps.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_TopUnauthApps.Name = "hide_TopUnauthApps";
            // 
            // xrlAV
            // 
            this.xrlAV.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_AntivirusStatus, "Text", "")});
            this.xrlAV.FormattingRules.Add(this.hide_AVStatus);
            this.xrlAV.LocationFloat = new DevExpress.Utils.PointFloat(0F, 292F);
            this.xrlAV.Name = "xrlAV";
            this.xrlAV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAV.SizeF = new System.Drawing.SizeF(650F, 17F);
            this.xrlAV.StyleName = "txtHeading1";
            this.xrlAV.StylePriority.UseTextAlignment = false;
            this.xrlAV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlAV.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlAV_BeforePrint);
            // 
            // IDS_AntivirusStatus
            // 
            this.IDS_AntivirusStatus.Name = "IDS_AntivirusStatus";
            this.IDS_AntivirusStatus.Value = "";
            // 
            // hide_AVStatus
            // 
            this.hide_AVStatus.Condition = " Not ([Parameters.IDS_RI_AVStatus])";
            // 
            // 
            // 
            this.hide_AVStatus.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_AVStatus.Name = "hide_AVStatus";
            // 
            // SR03_SAAVInstallStatus
            // 
            this.SR03_SAAVInstallStatus.FormattingRules.Add(this.hide_AVStatus);
            this.SR03_SAAVInstallStatus.LocationFloat = new DevExpress.Utils.PointFloat(8F, 317F);
            this.SR03_SAAVInstallStatus.Name = "SR03_SAAVInstallStatus";
            this.SR03_SAAVInstallStatus.ReportSource = this.sR03_SAAVInstallStatus1;
            this.SR03_SAAVInstallStatus.SizeF = new System.Drawing.SizeF(640F, 108F);
            // 
            // SR06_SAASInstallStatus
            // 
            this.SR06_SAASInstallStatus.FormattingRules.Add(this.hide_ASStatus);
            this.SR06_SAASInstallStatus.LocationFloat = new DevExpress.Utils.PointFloat(8F, 617F);
            this.SR06_SAASInstallStatus.Name = "SR06_SAASInstallStatus";
            this.SR06_SAASInstallStatus.ReportSource = this.sR06_SAASInstallStatus1;
            this.SR06_SAASInstallStatus.SizeF = new System.Drawing.SizeF(640F, 108F);
            // 
            // hide_ASStatus
            // 
            this.hide_ASStatus.Condition = " Not ([Parameters.IDS_RI_ASStatus])";
            // 
            // 
            // 
            this.hide_ASStatus.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ASStatus.Name = "hide_ASStatus";
            // 
            // xrlAS
            // 
            this.xrlAS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_AntispywareStatus, "Text", "")});
            this.xrlAS.FormattingRules.Add(this.hide_ASStatus);
            this.xrlAS.LocationFloat = new DevExpress.Utils.PointFloat(0F, 583F);
            this.xrlAS.Name = "xrlAS";
            this.xrlAS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAS.SizeF = new System.Drawing.SizeF(650F, 17F);
            this.xrlAS.StyleName = "txtHeading1";
            this.xrlAS.StylePriority.UseTextAlignment = false;
            this.xrlAS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlAS.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlAS_BeforePrint);
            // 
            // IDS_AntispywareStatus
            // 
            this.IDS_AntispywareStatus.Name = "IDS_AntispywareStatus";
            this.IDS_AntispywareStatus.Value = "";
            // 
            // SR09_SAAppsInventory
            // 
            this.SR09_SAAppsInventory.FormattingRules.Add(this.hide_AppsInventory);
            this.SR09_SAAppsInventory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 876.4999F);
            this.SR09_SAAppsInventory.Name = "SR09_SAAppsInventory";
            this.SR09_SAAppsInventory.ReportSource = this.sR09_SAAppsInventory1;
            this.SR09_SAAppsInventory.SizeF = new System.Drawing.SizeF(650F, 108F);
            // 
            // hide_AppsInventory
            // 
            this.hide_AppsInventory.Condition = "Not ([Parameters.IDS_RI_AppInventory])";
            // 
            // 
            // 
            this.hide_AppsInventory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_AppsInventory.Name = "hide_AppsInventory";
            // 
            // xrPageBreak2
            // 
            this.xrPageBreak2.FormattingRules.Add(this.hide_ASStatus);
            this.xrPageBreak2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 858F);
            this.xrPageBreak2.Name = "xrPageBreak2";
            // 
            // xrPageBreak3
            // 
            this.xrPageBreak3.FormattingRules.Add(this.hide_UnathSection);
            this.xrPageBreak3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 283F);
            this.xrPageBreak3.Name = "xrPageBreak3";
            // 
            // xrlAVThreatLog
            // 
            this.xrlAVThreatLog.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_AVThreatLog, "Text", "")});
            this.xrlAVThreatLog.FormattingRules.Add(this.hide_AVStatus);
            this.xrlAVThreatLog.LocationFloat = new DevExpress.Utils.PointFloat(10F, 433F);
            this.xrlAVThreatLog.Name = "xrlAVThreatLog";
            this.xrlAVThreatLog.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAVThreatLog.SizeF = new System.Drawing.SizeF(640F, 17F);
            this.xrlAVThreatLog.StyleName = "txtHeading2";
            this.xrlAVThreatLog.StylePriority.UseTextAlignment = false;
            this.xrlAVThreatLog.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlAVThreatLog.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlAVThreatLog_BeforePrint);
            // 
            // IDS_AVThreatLog
            // 
            this.IDS_AVThreatLog.Name = "IDS_AVThreatLog";
            this.IDS_AVThreatLog.Value = "";
            // 
            // xrlASThreatLog
            // 
            this.xrlASThreatLog.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_ASThreatLog, "Text", "")});
            this.xrlASThreatLog.FormattingRules.Add(this.hide_ASStatus);
            this.xrlASThreatLog.LocationFloat = new DevExpress.Utils.PointFloat(10F, 733F);
            this.xrlASThreatLog.Name = "xrlASThreatLog";
            this.xrlASThreatLog.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlASThreatLog.SizeF = new System.Drawing.SizeF(640F, 17F);
            this.xrlASThreatLog.StyleName = "txtHeading2";
            this.xrlASThreatLog.StylePriority.UseTextAlignment = false;
            this.xrlASThreatLog.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlASThreatLog.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlASThreatLog_BeforePrint);
            // 
            // IDS_ASThreatLog
            // 
            this.IDS_ASThreatLog.Name = "IDS_ASThreatLog";
            this.IDS_ASThreatLog.Value = "";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.FormattingRules.Add(this.hide_AVStatus);
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 575F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // SR04_SAAVThreatLog
            // 
            this.SR04_SAAVThreatLog.FormattingRules.Add(this.hide_AVStatus);
            this.SR04_SAAVThreatLog.LocationFloat = new DevExpress.Utils.PointFloat(20F, 458F);
            this.SR04_SAAVThreatLog.Name = "SR04_SAAVThreatLog";
            this.SR04_SAAVThreatLog.ReportSource = this.sR04_SAAVThreatLog1;
            this.SR04_SAAVThreatLog.SizeF = new System.Drawing.SizeF(630F, 108F);
            // 
            // SR07_SAASThreatLog
            // 
            this.SR07_SAASThreatLog.FormattingRules.Add(this.hide_ASStatus);
            this.SR07_SAASThreatLog.LocationFloat = new DevExpress.Utils.PointFloat(20F, 758F);
            this.SR07_SAASThreatLog.Name = "SR07_SAASThreatLog";
            this.SR07_SAASThreatLog.ReportSource = this.sR07_SAASThreatLog1;
            this.SR07_SAASThreatLog.SizeF = new System.Drawing.SizeF(630F, 92F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportName,
            this.xrpHeader});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(162.8333F, 1.000023F);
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CoverPage
            // 
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // IDS_RI_AppInventory
            // 
            this.IDS_RI_AppInventory.Name = "IDS_RI_AppInventory";
            this.IDS_RI_AppInventory.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_AppInventory.Value = false;
            // 
            // IDS_PageOfFormat
            // 
            this.IDS_PageOfFormat.Name = "IDS_PageOfFormat";
            this.IDS_PageOfFormat.Value = "";
            // 
            // IDS_RI_TopUnauthApps
            // 
            this.IDS_RI_TopUnauthApps.Name = "IDS_RI_TopUnauthApps";
            this.IDS_RI_TopUnauthApps.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_TopUnauthApps.Value = false;
            // 
            // IDS_RI_AVStatus
            // 
            this.IDS_RI_AVStatus.Name = "IDS_RI_AVStatus";
            this.IDS_RI_AVStatus.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_AVStatus.Value = false;
            // 
            // IDS_RI_ASStatus
            // 
            this.IDS_RI_ASStatus.Name = "IDS_RI_ASStatus";
            this.IDS_RI_ASStatus.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ASStatus.Value = false;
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
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.txtBoldEven1.BackColor = System.Drawing.Color.White;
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
            this.txtNormalEven1.BackColor = System.Drawing.Color.White;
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
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrpiPage});
            this.PageFooter.HeightF = 100F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PageFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BottomMargin_BeforePrint);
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
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            this.PAR_FooterLogo.Value = "";
            // 
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            this.PAR_HeaderLogo.Value = "";
            // 
            // IDS_RI_TopCompsWithMostUnauthApps
            // 
            this.IDS_RI_TopCompsWithMostUnauthApps.Name = "IDS_RI_TopCompsWithMostUnauthApps";
            this.IDS_RI_TopCompsWithMostUnauthApps.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_TopCompsWithMostUnauthApps.Value = false;
            // 
            // R04_SoftwareAudit
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_TopUnauthApps,
            this.hide_AVStatus,
            this.hide_ASStatus,
            this.hide_AppsInventory,
            this.hide_TopCompsWithUnauthApps,
            this.hide_UnathSection});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PAR_ReportName,
            this.IDS_PageOfFormat,
            this.IDS_UnauthApps,
            this.IDS_AntispywareStatus,
            this.IDS_AntivirusStatus,
            this.IDS_RI_TopUnauthApps,
            this.IDS_RI_AVStatus,
            this.IDS_RI_ASStatus,
            this.IDS_RI_AppInventory,
            this.IDS_AVThreatLog,
            this.IDS_ASThreatLog,
            this.PAR_FooterLogo,
            this.PAR_HeaderLogo,
            this.IDS_RI_TopCompsWithMostUnauthApps});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R04_SoftwareAudit_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SATopSysUnauthApps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SATopUnauthApps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SAAVInstallStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SAASInstallStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_SAAppsInventory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SAAVThreatLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SAASThreatLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UnauthApps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AntispywareStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AntivirusStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_TopUnauthApps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_AVStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ASStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_AppInventory;
        private DevExpress.XtraReports.UI.FormattingRule hide_TopUnauthApps;
        private DevExpress.XtraReports.UI.FormattingRule hide_AVStatus;
        private DevExpress.XtraReports.UI.FormattingRule hide_ASStatus;
        private DevExpress.XtraReports.UI.FormattingRule hide_AppsInventory;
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
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private Subreports.CoverPage coverPage1;
        private DevExpress.XtraReports.UI.XRLabel xrlUnauthApp;
        private DevExpress.XtraReports.UI.XRSubreport SR01_SATopSysUnauthApps;
        private Reports.SASubreports.SR01_SATopSysUnauthApps sR01_SATopSysUnauthApps1;
        private DevExpress.XtraReports.UI.XRSubreport SR02_SATopUnauthApps;
        private Reports.SASubreports.SR02_SATopUnauthApps sR02_SATopUnauthApps1;
        private DevExpress.XtraReports.UI.XRLabel xrlAV;
        private DevExpress.XtraReports.UI.XRSubreport SR03_SAAVInstallStatus;
        private Reports.SASubreports.SR03_SAAVInstallStatus sR03_SAAVInstallStatus1;
        private DevExpress.XtraReports.UI.XRSubreport SR06_SAASInstallStatus;
        private Reports.SASubreports.SR06_SAASInstallStatus sR06_SAASInstallStatus1;
        private DevExpress.XtraReports.UI.XRLabel xrlAS;
        private DevExpress.XtraReports.UI.XRSubreport SR09_SAAppsInventory;
        private Reports.SASubreports.SR09_SAAppsInventory sR09_SAAppsInventory1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak2;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak3;
        private DevExpress.XtraReports.UI.XRLabel xrlAVThreatLog;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AVThreatLog;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ASThreatLog;
        private DevExpress.XtraReports.UI.XRLabel xrlASThreatLog;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.XRSubreport SR04_SAAVThreatLog;
        private Reports.SASubreports.SR04_SAAVThreatLog sR04_SAAVThreatLog1;
        private DevExpress.XtraReports.UI.XRSubreport SR07_SAASThreatLog;
        private Reports.SASubreports.SR07_SAASThreatLog sR07_SAASThreatLog1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_TopCompsWithMostUnauthApps;
        private DevExpress.XtraReports.UI.FormattingRule hide_UnathSection;
        private DevExpress.XtraReports.UI.FormattingRule hide_TopCompsWithUnauthApps;
    }
}
