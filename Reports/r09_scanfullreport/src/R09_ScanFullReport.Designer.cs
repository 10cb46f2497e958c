namespace Reports
{
    partial class R09_ScanFullReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R09_ScanFullReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.hide_ScanTargetSecHistory = new DevExpress.XtraReports.UI.FormattingRule();
            this.r09_ScanFullReportDS1 = new Reports.DataBinds.R09_ScanFullReportDS();
            this.hide_GeneralErrors = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_AutoRem = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_VirtMachines = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_RemoteTOD = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_SNMP = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_SecAuditPol = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_PassPol = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Registries = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Sessions = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Processes = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Services = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Shares = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_LoggedOn = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Users = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Groups = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Netbios = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_CompDetails = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Software = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Hardware = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Ports = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_InstSPAndPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_VulnAsses = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_ScanErrors = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlHostName = new DevExpress.XtraReports.UI.XRLabel();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Computers = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_Summary = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_ScanDetails = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_ShowCoverPage = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.noCoverPage = new DevExpress.XtraReports.UI.FormattingRule();
            this.coverPage1 = new Subreports.CoverPage();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.IDS_RI_CompDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Hardware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_InstSPandPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_LoggedOn = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Netbios = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Processes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Remote = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ScanErrors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SecAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Sessions = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SNMP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Summary = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Trusted = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_VirtMachines = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_VulnAssessment = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ScanTargetSecHistory = new DevExpress.XtraReports.Parameters.Parameter();
            this.scanTableAdapter = new Reports.DataBinds.R09_ScanFullReportDSTableAdapters.ScanTableAdapter();
            this.cfDisplayName = new DevExpress.XtraReports.UI.CalculatedField();
            this.hide_ScanHistory = new DevExpress.XtraReports.UI.FormattingRule();
            this.cfIsAutoRemedEnabled = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_RI_GeneralErrors = new DevExpress.XtraReports.Parameters.Parameter();
            this.SR00_SFRNewComputers = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR00_SFRNewComputers1 = new Reports.SFRSubreports.SR00_SFRNewComputers();
            this.SR24_SFRScansErrors = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR24_SFRScansErrors1 = new Reports.SFRSubreports.SR24_SFRScansErrors();
            this.SR00_SFRHistory = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR00_SFRHistory1 = new Reports.SFRSubreports.SR00_SFRHistory();
            this.SR23_SFRAutoRemedListing = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR23_SFRAutoRemedListing1 = new Reports.SFRSubreports.SR23_SFRAutoRemedListing();
            this.SR22_SFRVirtMachines = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR22_SFRVirtMachines1 = new Reports.SFRSubreports.SR22_SFRVirtMachines();
            this.SR21_SFRRemoteTOD = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR21_SFRRemoteTOD1 = new Reports.SFRSubreports.SR21_SFRRemoteTOD();
            this.SR20_SFRSNMP = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR20_SFRSNMP1 = new Reports.SFRSubreports.SR20_SFRSNMP();
            this.SR19_SFRSecAuditPol = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR19_SFRSecAuditPol1 = new Reports.SFRSubreports.SR19_SFRSecAuditPol();
            this.SR18_SFRPassPol = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR18_SFRPassPol1 = new Reports.SFRSubreports.SR18_SFRPassPol();
            this.SR17_SFRRegistries = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR17_SFRRegistries1 = new Reports.SFRSubreports.SR17_SFRRegistries();
            this.SR16_SFRSessions = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR16_SFRSessions1 = new Reports.SFRSubreports.SR16_SFRSessions();
            this.SR15_SFRProcesses = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR15_SFRProcesses1 = new Reports.SFRSubreports.SR15_SFRProcesses();
            this.SR14_SFRServices = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR14_SFRServices1 = new Reports.SFRSubreports.SR14_SFRServices();
            this.SR13_SFRShares = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR13_SFRShares1 = new Reports.SFRSubreports.SR13_SFRShares();
            this.SR12_SFRLoggedOnUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR12_SFRLoggedOnUsers1 = new Reports.SFRSubreports.SR12_SFRLoggedOnUsers();
            this.SR11_SFRUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR11_SFRUsers1 = new Reports.SFRSubreports.SR11_SFRUsers();
            this.SR10_SFRGroups = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR10_SFRGroups1 = new Reports.SFRSubreports.SR10_SFRGroups();
            this.SR09_SFRNetbiosNames = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR09_SFRNetbiosNames1 = new Reports.SFRSubreports.SR09_SFRNetbiosNames();
            this.SR08_SFRCompDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR08_SFRCompDetails1 = new Reports.SFRSubreports.SR08_SFRCompDetails();
            this.SR07_SFRSoftware = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR07_SFRSoftware1 = new Reports.SFRSubreports.SR07_SFRSoftware();
            this.SR06_SFRHardware = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR06_SFRHardware1 = new Reports.SFRSubreports.SR06_SFRHardware();
            this.SR05_SFRPorts = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR05_SFRPorts1 = new Reports.SFRSubreports.SR05_SFRPorts();
            this.SR04_SFRInstalled = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR04_SFRInstalled1 = new Reports.SFRSubreports.SR04_SFRInstalled();
            this.SR03_SFRVulnAss = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR03_SFRVulnAss1 = new Reports.SFRSubreports.SR03_SFRVulnAss();
            this.SR02_SFRAllScanErrors = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR02_SFRAllScanErrors1 = new Reports.SFRSubreports.SR02_SFRAllScanErrors();
            this.SR01_SFRSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR01_SFRSummary1 = new Reports.SFRSubreports.SR01_SFRSummary();
            this.SR00_SFRAutoRemDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR00_SFRAutoRemDetails1 = new Reports.SFRSubreports.SR00_SFRAutoRemDetails();
            this.SR00_SFRScansDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR00_SFRScansDetails1 = new Reports.SFRSubreports.SR00_SFRScansDetails();
            this.xrlHistorySectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_ScanTargetSecHistory = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.r09_ScanFullReportDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRNewComputers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR24_SFRScansErrors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRHistory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR23_SFRAutoRemedListing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR22_SFRVirtMachines1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR21_SFRRemoteTOD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR20_SFRSNMP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19_SFRSecAuditPol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR18_SFRPassPol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR17_SFRRegistries1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR16_SFRSessions1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR15_SFRProcesses1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR14_SFRServices1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR13_SFRShares1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR12_SFRLoggedOnUsers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_SFRUsers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR10_SFRGroups1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_SFRNetbiosNames1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR08_SFRCompDetails1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SFRSoftware1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SFRHardware1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SFRPorts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SFRInstalled1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SFRVulnAss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SFRAllScanErrors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SFRSummary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRAutoRemDetails1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRScansDetails1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlHistorySectionTitle,
            this.SR00_SFRNewComputers,
            this.SR24_SFRScansErrors,
            this.SR00_SFRHistory,
            this.SR23_SFRAutoRemedListing,
            this.SR22_SFRVirtMachines,
            this.SR21_SFRRemoteTOD,
            this.SR20_SFRSNMP,
            this.SR19_SFRSecAuditPol,
            this.SR18_SFRPassPol,
            this.SR17_SFRRegistries,
            this.SR16_SFRSessions,
            this.SR15_SFRProcesses,
            this.SR14_SFRServices,
            this.SR13_SFRShares,
            this.SR12_SFRLoggedOnUsers,
            this.SR11_SFRUsers,
            this.SR10_SFRGroups,
            this.SR09_SFRNetbiosNames,
            this.SR08_SFRCompDetails,
            this.SR07_SFRSoftware,
            this.SR06_SFRHardware,
            this.SR05_SFRPorts,
            this.SR04_SFRInstalled,
            this.SR03_SFRVulnAss,
            this.SR02_SFRAllScanErrors,
            this.xrlHostName,
            this.SR01_SFRSummary,
            this.SR00_SFRAutoRemDetails,
            this.SR00_SFRScansDetails});
            this.Detail.HeightF = 142F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // hide_ScanTargetSecHistory
            // 
            this.hide_ScanTargetSecHistory.Condition = " Not [Parameters.IDS_RI_ScanTargetSecHistory]";
            this.hide_ScanTargetSecHistory.DataSource = this.r09_ScanFullReportDS1;
            this.hide_ScanTargetSecHistory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ScanTargetSecHistory.Name = "hide_ScanTargetSecHistory";
            // 
            // r09_ScanFullReportDS1
            // 
            this.r09_ScanFullReportDS1.DataSetName = "R09_ScanFullReportDS";
            this.r09_ScanFullReportDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // hide_GeneralErrors
            // 
            this.hide_GeneralErrors.Condition = "NOT ([Parameters.IDS_RI_GeneralErrors])";
            this.hide_GeneralErrors.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_GeneralErrors.Name = "hide_GeneralErrors";
            // 
            // hide_AutoRem
            // 
            this.hide_AutoRem.Condition = "(Not [Parameters.IDS_RI_AutoRemedDetails]) OR (Not [cfIsAutoRemedEnabled])";
            this.hide_AutoRem.DataSource = this.r09_ScanFullReportDS1;
            this.hide_AutoRem.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_AutoRem.Name = "hide_AutoRem";
            // 
            // hide_VirtMachines
            // 
            this.hide_VirtMachines.Condition = " Not [Parameters.IDS_RI_VirtMachines]";
            this.hide_VirtMachines.DataSource = this.r09_ScanFullReportDS1;
            this.hide_VirtMachines.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VirtMachines.Name = "hide_VirtMachines";
            // 
            // hide_RemoteTOD
            // 
            this.hide_RemoteTOD.Condition = " Not [Parameters.IDS_RI_Remote]";
            this.hide_RemoteTOD.DataSource = this.r09_ScanFullReportDS1;
            this.hide_RemoteTOD.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_RemoteTOD.Name = "hide_RemoteTOD";
            // 
            // hide_SNMP
            // 
            this.hide_SNMP.Condition = " Not [Parameters.IDS_RI_SNMP]";
            this.hide_SNMP.DataSource = this.r09_ScanFullReportDS1;
            this.hide_SNMP.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SNMP.Name = "hide_SNMP";
            // 
            // hide_SecAuditPol
            // 
            this.hide_SecAuditPol.Condition = " Not [Parameters.IDS_RI_SecAuditPol]";
            this.hide_SecAuditPol.DataSource = this.r09_ScanFullReportDS1;
            this.hide_SecAuditPol.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SecAuditPol.Name = "hide_SecAuditPol";
            // 
            // hide_PassPol
            // 
            this.hide_PassPol.Condition = " Not [Parameters.IDS_RI_PassPol]";
            this.hide_PassPol.DataSource = this.r09_ScanFullReportDS1;
            this.hide_PassPol.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_PassPol.Name = "hide_PassPol";
            // 
            // hide_Registries
            // 
            this.hide_Registries.Condition = "Not [Parameters.IDS_RI_Registry]";
            this.hide_Registries.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Registries.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Registries.Name = "hide_Registries";
            // 
            // hide_Sessions
            // 
            this.hide_Sessions.Condition = " Not [Parameters.IDS_RI_Sessions]";
            this.hide_Sessions.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Sessions.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Sessions.Name = "hide_Sessions";
            // 
            // hide_Processes
            // 
            this.hide_Processes.Condition = " Not [Parameters.IDS_RI_Processes]";
            this.hide_Processes.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Processes.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Processes.Name = "hide_Processes";
            // 
            // hide_Services
            // 
            this.hide_Services.Condition = " Not [Parameters.IDS_RI_Services]";
            this.hide_Services.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Services.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Services.Name = "hide_Services";
            // 
            // hide_Shares
            // 
            this.hide_Shares.Condition = " Not [Parameters.IDS_RI_Shares]";
            this.hide_Shares.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Shares.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Shares.Name = "hide_Shares";
            // 
            // hide_LoggedOn
            // 
            this.hide_LoggedOn.Condition = "Not [Parameters.IDS_RI_LoggedOn]";
            this.hide_LoggedOn.DataSource = this.r09_ScanFullReportDS1;
            this.hide_LoggedOn.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_LoggedOn.Name = "hide_LoggedOn";
            // 
            // hide_Users
            // 
            this.hide_Users.Condition = "Not [Parameters.IDS_RI_Users]";
            this.hide_Users.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Users.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Users.Name = "hide_Users";
            // 
            // hide_Groups
            // 
            this.hide_Groups.Condition = "Not [Parameters.IDS_RI_Groups]";
            this.hide_Groups.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Groups.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Groups.Name = "hide_Groups";
            // 
            // hide_Netbios
            // 
            this.hide_Netbios.Condition = "Not [Parameters.IDS_RI_Netbios]";
            this.hide_Netbios.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Netbios.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Netbios.Name = "hide_Netbios";
            // 
            // hide_CompDetails
            // 
            this.hide_CompDetails.Condition = "Not [Parameters.IDS_RI_CompDetails]";
            this.hide_CompDetails.DataSource = this.r09_ScanFullReportDS1;
            this.hide_CompDetails.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_CompDetails.Name = "hide_CompDetails";
            // 
            // hide_Software
            // 
            this.hide_Software.Condition = "Not [Parameters.IDS_RI_Software]";
            this.hide_Software.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Software.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Software.Name = "hide_Software";
            // 
            // hide_Hardware
            // 
            this.hide_Hardware.Condition = "Not [Parameters.IDS_RI_Hardware]";
            this.hide_Hardware.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Hardware.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Hardware.Name = "hide_Hardware";
            // 
            // hide_Ports
            // 
            this.hide_Ports.Condition = "Not [Parameters.IDS_RI_Ports]";
            this.hide_Ports.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Ports.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Ports.Name = "hide_Ports";
            // 
            // hide_InstSPAndPatches
            // 
            this.hide_InstSPAndPatches.Condition = "Not [Parameters.IDS_RI_InstSPandPatches]";
            this.hide_InstSPAndPatches.DataSource = this.r09_ScanFullReportDS1;
            this.hide_InstSPAndPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_InstSPAndPatches.Name = "hide_InstSPAndPatches";
            // 
            // hide_VulnAsses
            // 
            this.hide_VulnAsses.Condition = " Not [Parameters.IDS_RI_VulnAssessment]";
            this.hide_VulnAsses.DataSource = this.r09_ScanFullReportDS1;
            this.hide_VulnAsses.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VulnAsses.Name = "hide_VulnAsses";
            // 
            // hide_ScanErrors
            // 
            this.hide_ScanErrors.Condition = "Not [Parameters.IDS_RI_ScanErrors]";
            this.hide_ScanErrors.DataSource = this.r09_ScanFullReportDS1;
            this.hide_ScanErrors.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ScanErrors.Name = "hide_ScanErrors";
            // 
            // xrlHostName
            // 
            this.xrlHostName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.r09_ScanFullReportDS1, "Scan.cfDisplayName")});
            this.xrlHostName.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrlHostName.FormattingRules.Add(this.noRecord);
            this.xrlHostName.FormattingRules.Add(this.hide_Computers);
            this.xrlHostName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.45834F);
            this.xrlHostName.Name = "xrlHostName";
            this.xrlHostName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHostName.SizeF = new System.Drawing.SizeF(650F, 17F);
            this.xrlHostName.StyleName = "txtHeading1";
            this.xrlHostName.StylePriority.UseFont = false;
            this.xrlHostName.StylePriority.UseTextAlignment = false;
            this.xrlHostName.Text = "xrlHostName";
            this.xrlHostName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlHostName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlHostName_BeforePrint);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // hide_Computers
            // 
            this.hide_Computers.Condition = resources.GetString("hide_Computers.Condition");
            this.hide_Computers.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Computers.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Computers.Name = "hide_Computers";
            // 
            // hide_Summary
            // 
            this.hide_Summary.Condition = "Not [Parameters.IDS_RI_Summary]";
            this.hide_Summary.DataSource = this.r09_ScanFullReportDS1;
            this.hide_Summary.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Summary.Name = "hide_Summary";
            // 
            // hide_ScanDetails
            // 
            this.hide_ScanDetails.Condition = resources.GetString("hide_ScanDetails.Condition");
            this.hide_ScanDetails.DataSource = this.r09_ScanFullReportDS1;
            this.hide_ScanDetails.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ScanDetails.Name = "hide_ScanDetails";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseTextAlignment = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseTextAlignment = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            this.PAR_ReportName.Value = "";
            // 
            // PAR_ShowCoverPage
            // 
            this.PAR_ShowCoverPage.Name = "PAR_ShowCoverPage";
            this.PAR_ShowCoverPage.Value = "";
            // 
            // TitleRep1
            // 
            this.TitleRep1.BackColor = System.Drawing.Color.Transparent;
            this.TitleRep1.BorderColor = System.Drawing.Color.Black;
            this.TitleRep1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TitleRep1.BorderWidth = 1F;
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.TitleRep1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TitleRep1.StyleUsing.UseBackColor = false;
            this.TitleRep1.StyleUsing.UseBorders = false;
            this.TitleRep1.StyleUsing.UseFont = false;
            this.TitleRep1.StyleUsing.UseForeColor = false;
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.BackColor = System.Drawing.Color.Transparent;
            this.StandardTxt1.BorderColor = System.Drawing.Color.Black;
            this.StandardTxt1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.StandardTxt1.BorderWidth = 1F;
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.StandardTxt1.ForeColor = System.Drawing.Color.Black;
            this.StandardTxt1.Name = "StandardTxt1";
            this.StandardTxt1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.StandardTxt1.StyleUsing.UseBackColor = false;
            this.StandardTxt1.StyleUsing.UseBorders = false;
            this.StandardTxt1.StyleUsing.UseFont = false;
            this.StandardTxt1.StyleUsing.UseForeColor = false;
            // 
            // txtTitle1
            // 
            this.txtTitle1.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle1.BorderColor = System.Drawing.Color.Black;
            this.txtTitle1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtTitle1.BorderWidth = 1F;
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtTitle1.StyleUsing.UseBackColor = false;
            this.txtTitle1.StyleUsing.UseBorders = false;
            this.txtTitle1.StyleUsing.UseFont = false;
            this.txtTitle1.StyleUsing.UseForeColor = false;
            // 
            // txtNormal1
            // 
            this.txtNormal1.BackColor = System.Drawing.Color.Transparent;
            this.txtNormal1.BorderColor = System.Drawing.Color.Black;
            this.txtNormal1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtNormal1.BorderWidth = 1F;
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormal1.ForeColor = System.Drawing.Color.Black;
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormal1.StyleUsing.UseBackColor = false;
            this.txtNormal1.StyleUsing.UseBorders = false;
            this.txtNormal1.StyleUsing.UseFont = false;
            this.txtNormal1.StyleUsing.UseForeColor = false;
            // 
            // txtNoData1
            // 
            this.txtNoData1.BackColor = System.Drawing.Color.Transparent;
            this.txtNoData1.BorderColor = System.Drawing.Color.Black;
            this.txtNoData1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtNoData1.BorderWidth = 1F;
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtNoData1.StyleUsing.UseBackColor = false;
            this.txtNoData1.StyleUsing.UseBorders = false;
            this.txtNoData1.StyleUsing.UseFont = false;
            this.txtNoData1.StyleUsing.UseForeColor = false;
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.BackColor = System.Drawing.Color.Transparent;
            this.txtNormal2.BorderColor = System.Drawing.Color.Black;
            this.txtNormal2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtNormal2.BorderWidth = 1F;
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F);
            this.txtNormal2.ForeColor = System.Drawing.Color.Black;
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormal2.StyleUsing.UseBackColor = false;
            this.txtNormal2.StyleUsing.UseBorders = false;
            this.txtNormal2.StyleUsing.UseFont = false;
            this.txtNormal2.StyleUsing.UseForeColor = false;
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BackColor = System.Drawing.Color.Empty;
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.txtRepItemName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtRepItemName1.StyleUsing.UseBackColor = false;
            this.txtRepItemName1.StyleUsing.UseBorderColor = false;
            this.txtRepItemName1.StyleUsing.UseBorders = false;
            this.txtRepItemName1.StyleUsing.UseBorderWidth = false;
            this.txtRepItemName1.StyleUsing.UseFont = false;
            this.txtRepItemName1.StyleUsing.UseForeColor = false;
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.White;
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.White;
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.StyleUsing.UseBackColor = false;
            this.tblHeader1.StyleUsing.UseBorderColor = false;
            this.tblHeader1.StyleUsing.UseBorders = false;
            this.tblHeader1.StyleUsing.UseBorderWidth = false;
            this.tblHeader1.StyleUsing.UseFont = false;
            this.tblHeader1.StyleUsing.UseForeColor = false;
            this.tblHeader1.StyleUsing.UsePadding = false;
            this.tblHeader1.StyleUsing.UseTextAlignment = false;
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            this.tblFirstColumnItem1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tblFirstColumnItem1.StyleUsing.UseBackColor = false;
            this.tblFirstColumnItem1.StyleUsing.UseBorderColor = false;
            this.tblFirstColumnItem1.StyleUsing.UseBorders = false;
            this.tblFirstColumnItem1.StyleUsing.UseBorderWidth = false;
            this.tblFirstColumnItem1.StyleUsing.UseFont = false;
            this.tblFirstColumnItem1.StyleUsing.UseForeColor = false;
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.StyleUsing.UseBackColor = false;
            this.tblStandardItemEven1.StyleUsing.UseBorderColor = false;
            this.tblStandardItemEven1.StyleUsing.UseBorders = false;
            this.tblStandardItemEven1.StyleUsing.UseFont = false;
            this.tblStandardItemEven1.StyleUsing.UsePadding = false;
            this.tblStandardItemEven1.StyleUsing.UseTextAlignment = false;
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
            this.tblStandardItemOdd1.StyleUsing.UseBackColor = false;
            this.tblStandardItemOdd1.StyleUsing.UseBorderColor = false;
            this.tblStandardItemOdd1.StyleUsing.UseBorders = false;
            this.tblStandardItemOdd1.StyleUsing.UseFont = false;
            this.tblStandardItemOdd1.StyleUsing.UsePadding = false;
            this.tblStandardItemOdd1.StyleUsing.UseTextAlignment = false;
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.White;
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2F;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading1.StyleUsing.UseBackColor = false;
            this.txtHeading1.StyleUsing.UseBorderColor = false;
            this.txtHeading1.StyleUsing.UseBorders = false;
            this.txtHeading1.StyleUsing.UseBorderWidth = false;
            this.txtHeading1.StyleUsing.UseFont = false;
            this.txtHeading1.StyleUsing.UseForeColor = false;
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.White;
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading2.StyleUsing.UseBackColor = false;
            this.txtHeading2.StyleUsing.UseBorderColor = false;
            this.txtHeading2.StyleUsing.UseBorders = false;
            this.txtHeading2.StyleUsing.UseBorderWidth = false;
            this.txtHeading2.StyleUsing.UseFont = false;
            this.txtHeading2.StyleUsing.UseForeColor = false;
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.White;
            this.regOdd1.BorderColor = System.Drawing.Color.White;
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            this.regOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.regOdd1.StyleUsing.UseBackColor = false;
            this.regOdd1.StyleUsing.UseBorderColor = false;
            this.regOdd1.StyleUsing.UseBorders = false;
            this.regOdd1.StyleUsing.UseBorderWidth = false;
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.White;
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1F;
            this.regEven1.Name = "regEven1";
            this.regEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.regEven1.StyleUsing.UseBackColor = false;
            this.regEven1.StyleUsing.UseBorderColor = false;
            this.regEven1.StyleUsing.UseBorders = false;
            this.regEven1.StyleUsing.UseBorderWidth = false;
            // 
            // txtBold1
            // 
            this.txtBold1.BackColor = System.Drawing.Color.Transparent;
            this.txtBold1.BorderColor = System.Drawing.Color.Black;
            this.txtBold1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtBold1.BorderWidth = 1F;
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBold1.ForeColor = System.Drawing.Color.Black;
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold1.StyleUsing.UseBackColor = false;
            this.txtBold1.StyleUsing.UseBorders = false;
            this.txtBold1.StyleUsing.UseFont = false;
            this.txtBold1.StyleUsing.UseForeColor = false;
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2F;
            this.regBordered1.Name = "regBordered1";
            this.regBordered1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.regBordered1.StyleUsing.UseBackColor = false;
            this.regBordered1.StyleUsing.UseBorderColor = false;
            this.regBordered1.StyleUsing.UseBorders = false;
            this.regBordered1.StyleUsing.UseBorderWidth = false;
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.BackColor = System.Drawing.Color.Transparent;
            this.txtPageNo1.BorderColor = System.Drawing.Color.Black;
            this.txtPageNo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtPageNo1.BorderWidth = 1F;
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            this.txtPageNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtPageNo1.StyleUsing.UseBackColor = false;
            this.txtPageNo1.StyleUsing.UseBorders = false;
            this.txtPageNo1.StyleUsing.UseFont = false;
            this.txtPageNo1.StyleUsing.UseForeColor = false;
            // 
            // txtHeading3
            // 
            this.txtHeading3.BackColor = System.Drawing.Color.Transparent;
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1F;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading3.StyleUsing.UseBackColor = false;
            this.txtHeading3.StyleUsing.UseBorderColor = false;
            this.txtHeading3.StyleUsing.UseBorders = false;
            this.txtHeading3.StyleUsing.UseBorderWidth = false;
            this.txtHeading3.StyleUsing.UseFont = false;
            this.txtHeading3.StyleUsing.UseForeColor = false;
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchHeading1.BorderColor = System.Drawing.Color.Black;
            this.txtSearchHeading1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtSearchHeading1.BorderWidth = 1F;
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            this.txtSearchHeading1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtSearchHeading1.StyleUsing.UseBackColor = false;
            this.txtSearchHeading1.StyleUsing.UseBorders = false;
            this.txtSearchHeading1.StyleUsing.UseFont = false;
            this.txtSearchHeading1.StyleUsing.UseForeColor = false;
            // 
            // txtHeading4
            // 
            this.txtHeading4.BackColor = System.Drawing.Color.Transparent;
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading4.StyleUsing.UseBackColor = false;
            this.txtHeading4.StyleUsing.UseBorderColor = false;
            this.txtHeading4.StyleUsing.UseBorders = false;
            this.txtHeading4.StyleUsing.UseBorderWidth = false;
            this.txtHeading4.StyleUsing.UseFont = false;
            this.txtHeading4.StyleUsing.UseForeColor = false;
            // 
            // txtHeading5
            // 
            this.txtHeading5.BackColor = System.Drawing.Color.Transparent;
            this.txtHeading5.BorderColor = System.Drawing.Color.Black;
            this.txtHeading5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtHeading5.BorderWidth = 1F;
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading5.StyleUsing.UseBackColor = false;
            this.txtHeading5.StyleUsing.UseBorders = false;
            this.txtHeading5.StyleUsing.UseFont = false;
            this.txtHeading5.StyleUsing.UseForeColor = false;
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBoldEven1.StyleUsing.UseBackColor = false;
            this.txtBoldEven1.StyleUsing.UseBorders = false;
            this.txtBoldEven1.StyleUsing.UseFont = false;
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBoldOdd1.StyleUsing.UseBackColor = false;
            this.txtBoldOdd1.StyleUsing.UseBorders = false;
            this.txtBoldOdd1.StyleUsing.UseFont = false;
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalEven1.StyleUsing.UseBackColor = false;
            this.txtNormalEven1.StyleUsing.UseBorders = false;
            this.txtNormalEven1.StyleUsing.UseFont = false;
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalOdd1.StyleUsing.UseBackColor = false;
            this.txtNormalOdd1.StyleUsing.UseBorders = false;
            this.txtNormalOdd1.StyleUsing.UseFont = false;
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchNormal1.BorderColor = System.Drawing.Color.Black;
            this.txtSearchNormal1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtSearchNormal1.BorderWidth = 1F;
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSearchNormal1.ForeColor = System.Drawing.Color.Black;
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtSearchNormal1.StyleUsing.UseBackColor = false;
            this.txtSearchNormal1.StyleUsing.UseBorders = false;
            this.txtSearchNormal1.StyleUsing.UseFont = false;
            this.txtSearchNormal1.StyleUsing.UseForeColor = false;
            // 
            // txtBold2
            // 
            this.txtBold2.BackColor = System.Drawing.Color.Transparent;
            this.txtBold2.BorderColor = System.Drawing.Color.Black;
            this.txtBold2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtBold2.BorderWidth = 1F;
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBold2.ForeColor = System.Drawing.Color.Black;
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold2.StyleUsing.UseBackColor = false;
            this.txtBold2.StyleUsing.UseBorders = false;
            this.txtBold2.StyleUsing.UseFont = false;
            this.txtBold2.StyleUsing.UseForeColor = false;
            // 
            // txtBold3
            // 
            this.txtBold3.BackColor = System.Drawing.Color.Transparent;
            this.txtBold3.BorderColor = System.Drawing.Color.Black;
            this.txtBold3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtBold3.BorderWidth = 1F;
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtBold3.ForeColor = System.Drawing.Color.Black;
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold3.StyleUsing.UseBackColor = false;
            this.txtBold3.StyleUsing.UseBorders = false;
            this.txtBold3.StyleUsing.UseFont = false;
            this.txtBold3.StyleUsing.UseForeColor = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.FormattingRules.Add(this.noCoverPage);
            this.ReportHeader.HeightF = 81F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CoverPage
            // 
            this.CoverPage.FormattingRules.Add(this.noCoverPage);
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // noCoverPage
            // 
            this.noCoverPage.Condition = " Not [Parameters.PAR_ShowCoverPage]";
            this.noCoverPage.DataSource = this.r09_ScanFullReportDS1;
            this.noCoverPage.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noCoverPage.Name = "noCoverPage";
            // 
            // xrpHeader
            // 
            this.xrpHeader.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.xrpHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrpHeader.BorderWidth = 0F;
            this.xrpHeader.Image = ((System.Drawing.Image)(resources.GetObject("xrpHeader.Image")));
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpHeader.Name = "xrpHeader";
            this.xrpHeader.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrpHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrpHeader.StylePriority.UseBorderColor = false;
            this.xrpHeader.StylePriority.UseBorders = false;
            this.xrpHeader.StylePriority.UseBorderWidth = false;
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportName,
            this.xrpHeader});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpiPage,
            this.xrpFooter});
            this.PageFooter.HeightF = 100F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "page: {0} of {1}";
            this.xrpiPage.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0.9999911F);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrpiPage.StyleName = "txtPageNo1";
            // 
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(160F, 1F);
            this.xrpFooter.Name = "xrpFooter";
            this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 99F);
            this.xrpFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // IDS_RI_CompDetails
            // 
            this.IDS_RI_CompDetails.Name = "IDS_RI_CompDetails";
            this.IDS_RI_CompDetails.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_CompDetails.Value = false;
            // 
            // IDS_RI_Groups
            // 
            this.IDS_RI_Groups.Name = "IDS_RI_Groups";
            this.IDS_RI_Groups.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Groups.Value = false;
            // 
            // IDS_RI_Hardware
            // 
            this.IDS_RI_Hardware.Name = "IDS_RI_Hardware";
            this.IDS_RI_Hardware.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Hardware.Value = false;
            // 
            // IDS_RI_InstSPandPatches
            // 
            this.IDS_RI_InstSPandPatches.Name = "IDS_RI_InstSPandPatches";
            this.IDS_RI_InstSPandPatches.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_InstSPandPatches.Value = false;
            // 
            // IDS_RI_LoggedOn
            // 
            this.IDS_RI_LoggedOn.Name = "IDS_RI_LoggedOn";
            this.IDS_RI_LoggedOn.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_LoggedOn.Value = false;
            // 
            // IDS_RI_Netbios
            // 
            this.IDS_RI_Netbios.Name = "IDS_RI_Netbios";
            this.IDS_RI_Netbios.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Netbios.Value = false;
            // 
            // IDS_RI_PassPol
            // 
            this.IDS_RI_PassPol.Name = "IDS_RI_PassPol";
            this.IDS_RI_PassPol.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_PassPol.Value = false;
            // 
            // IDS_RI_Ports
            // 
            this.IDS_RI_Ports.Name = "IDS_RI_Ports";
            this.IDS_RI_Ports.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Ports.Value = false;
            // 
            // IDS_RI_Processes
            // 
            this.IDS_RI_Processes.Name = "IDS_RI_Processes";
            this.IDS_RI_Processes.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Processes.Value = false;
            // 
            // IDS_RI_Registry
            // 
            this.IDS_RI_Registry.Name = "IDS_RI_Registry";
            this.IDS_RI_Registry.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Registry.Value = false;
            // 
            // IDS_RI_Remote
            // 
            this.IDS_RI_Remote.Name = "IDS_RI_Remote";
            this.IDS_RI_Remote.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Remote.Value = false;
            // 
            // IDS_RI_ScanErrors
            // 
            this.IDS_RI_ScanErrors.Name = "IDS_RI_ScanErrors";
            this.IDS_RI_ScanErrors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ScanErrors.Value = false;
            // 
            // IDS_RI_SecAuditPol
            // 
            this.IDS_RI_SecAuditPol.Name = "IDS_RI_SecAuditPol";
            this.IDS_RI_SecAuditPol.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SecAuditPol.Value = false;
            // 
            // IDS_RI_Services
            // 
            this.IDS_RI_Services.Name = "IDS_RI_Services";
            this.IDS_RI_Services.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Services.Value = false;
            // 
            // IDS_RI_Sessions
            // 
            this.IDS_RI_Sessions.Name = "IDS_RI_Sessions";
            this.IDS_RI_Sessions.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Sessions.Value = false;
            // 
            // IDS_RI_Shares
            // 
            this.IDS_RI_Shares.Name = "IDS_RI_Shares";
            this.IDS_RI_Shares.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Shares.Value = false;
            // 
            // IDS_RI_SNMP
            // 
            this.IDS_RI_SNMP.Name = "IDS_RI_SNMP";
            this.IDS_RI_SNMP.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SNMP.Value = false;
            // 
            // IDS_RI_Software
            // 
            this.IDS_RI_Software.Name = "IDS_RI_Software";
            this.IDS_RI_Software.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Software.Value = false;
            // 
            // IDS_RI_Summary
            // 
            this.IDS_RI_Summary.Name = "IDS_RI_Summary";
            this.IDS_RI_Summary.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Summary.Value = false;
            // 
            // IDS_RI_Trusted
            // 
            this.IDS_RI_Trusted.Name = "IDS_RI_Trusted";
            this.IDS_RI_Trusted.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Trusted.Value = false;
            // 
            // IDS_RI_Users
            // 
            this.IDS_RI_Users.Name = "IDS_RI_Users";
            this.IDS_RI_Users.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Users.Value = false;
            // 
            // IDS_RI_VirtMachines
            // 
            this.IDS_RI_VirtMachines.Name = "IDS_RI_VirtMachines";
            this.IDS_RI_VirtMachines.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_VirtMachines.Value = false;
            // 
            // IDS_RI_VulnAssessment
            // 
            this.IDS_RI_VulnAssessment.Name = "IDS_RI_VulnAssessment";
            this.IDS_RI_VulnAssessment.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_VulnAssessment.Value = false;
            // 
            // IDS_RI_AutoRemedDetails
            // 
            this.IDS_RI_AutoRemedDetails.Name = "IDS_RI_AutoRemedDetails";
            this.IDS_RI_AutoRemedDetails.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_AutoRemedDetails.Value = false;
            // 
            // IDS_RI_ScanTargetSecHistory
            // 
            this.IDS_RI_ScanTargetSecHistory.Name = "IDS_RI_ScanTargetSecHistory";
            this.IDS_RI_ScanTargetSecHistory.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ScanTargetSecHistory.Value = false;
            // 
            // scanTableAdapter
            // 
            this.scanTableAdapter.ClearBeforeFill = true;
            // 
            // cfDisplayName
            // 
            this.cfDisplayName.DataMember = "Scan";
            this.cfDisplayName.DataSource = this.r09_ScanFullReportDS1;
            this.cfDisplayName.Expression = "Iif(IsNullOrEmpty([HostName]),[IP]  ,[HostName] )";
            this.cfDisplayName.Name = "cfDisplayName";
            // 
            // hide_ScanHistory
            // 
            this.hide_ScanHistory.Condition = " Not [Parameters.IDS_RI_ScanTargetSecHistory]";
            this.hide_ScanHistory.DataSource = this.r09_ScanFullReportDS1;
            this.hide_ScanHistory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ScanHistory.Name = "hide_ScanHistory";
            // 
            // cfIsAutoRemedEnabled
            // 
            this.cfIsAutoRemedEnabled.DataMember = "Scan";
            this.cfIsAutoRemedEnabled.DataSource = this.r09_ScanFullReportDS1;
            this.cfIsAutoRemedEnabled.Expression = resources.GetString("cfIsAutoRemedEnabled.Expression");
            this.cfIsAutoRemedEnabled.Name = "cfIsAutoRemedEnabled";
            // 
            // IDS_RI_GeneralErrors
            // 
            this.IDS_RI_GeneralErrors.Name = "IDS_RI_GeneralErrors";
            this.IDS_RI_GeneralErrors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_GeneralErrors.Value = false;
            // 
            // SR00_SFRNewComputers
            // 
            this.SR00_SFRNewComputers.CanShrink = true;
            this.SR00_SFRNewComputers.FormattingRules.Add(this.hide_ScanTargetSecHistory);
            this.SR00_SFRNewComputers.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39F);
            this.SR00_SFRNewComputers.Name = "SR00_SFRNewComputers";
            this.SR00_SFRNewComputers.ReportSource = this.sR00_SFRNewComputers1;
            this.SR00_SFRNewComputers.SizeF = new System.Drawing.SizeF(647.92F, 0.5F);
            // 
            // SR24_SFRScansErrors
            // 
            this.SR24_SFRScansErrors.FormattingRules.Add(this.hide_GeneralErrors);
            this.SR24_SFRScansErrors.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3F);
            this.SR24_SFRScansErrors.Name = "SR24_SFRScansErrors";
            this.SR24_SFRScansErrors.ReportSource = this.sR24_SFRScansErrors1;
            this.SR24_SFRScansErrors.SizeF = new System.Drawing.SizeF(650F, 0.5F);
            // 
            // SR00_SFRHistory
            // 
            this.SR00_SFRHistory.FormattingRules.Add(this.hide_ScanTargetSecHistory);
            this.SR00_SFRHistory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.SR00_SFRHistory.Name = "SR00_SFRHistory";
            this.SR00_SFRHistory.ReportSource = this.sR00_SFRHistory1;
            this.SR00_SFRHistory.SizeF = new System.Drawing.SizeF(650F, 0.5F);
            // 
            // SR23_SFRAutoRemedListing
            // 
            this.SR23_SFRAutoRemedListing.FormattingRules.Add(this.hide_AutoRem);
            this.SR23_SFRAutoRemedListing.LocationFloat = new DevExpress.Utils.PointFloat(10F, 71F);
            this.SR23_SFRAutoRemedListing.Name = "SR23_SFRAutoRemedListing";
            this.SR23_SFRAutoRemedListing.ReportSource = this.sR23_SFRAutoRemedListing1;
            this.SR23_SFRAutoRemedListing.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR22_SFRVirtMachines
            // 
            this.SR22_SFRVirtMachines.FormattingRules.Add(this.hide_VirtMachines);
            this.SR22_SFRVirtMachines.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 82.00013F);
            this.SR22_SFRVirtMachines.Name = "SR22_SFRVirtMachines";
            this.SR22_SFRVirtMachines.ReportSource = this.sR22_SFRVirtMachines1;
            this.SR22_SFRVirtMachines.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR21_SFRRemoteTOD
            // 
            this.SR21_SFRRemoteTOD.FormattingRules.Add(this.hide_RemoteTOD);
            this.SR21_SFRRemoteTOD.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 81.50011F);
            this.SR21_SFRRemoteTOD.Name = "SR21_SFRRemoteTOD";
            this.SR21_SFRRemoteTOD.ReportSource = this.sR21_SFRRemoteTOD1;
            this.SR21_SFRRemoteTOD.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR20_SFRSNMP
            // 
            this.SR20_SFRSNMP.FormattingRules.Add(this.hide_SNMP);
            this.SR20_SFRSNMP.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 81.0001F);
            this.SR20_SFRSNMP.Name = "SR20_SFRSNMP";
            this.SR20_SFRSNMP.ReportSource = this.sR20_SFRSNMP1;
            this.SR20_SFRSNMP.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR19_SFRSecAuditPol
            // 
            this.SR19_SFRSecAuditPol.FormattingRules.Add(this.hide_SecAuditPol);
            this.SR19_SFRSecAuditPol.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 80.50009F);
            this.SR19_SFRSecAuditPol.Name = "SR19_SFRSecAuditPol";
            this.SR19_SFRSecAuditPol.ReportSource = this.sR19_SFRSecAuditPol1;
            this.SR19_SFRSecAuditPol.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR18_SFRPassPol
            // 
            this.SR18_SFRPassPol.FormattingRules.Add(this.hide_PassPol);
            this.SR18_SFRPassPol.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 80.00008F);
            this.SR18_SFRPassPol.Name = "SR18_SFRPassPol";
            this.SR18_SFRPassPol.ReportSource = this.sR18_SFRPassPol1;
            this.SR18_SFRPassPol.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR17_SFRRegistries
            // 
            this.SR17_SFRRegistries.FormattingRules.Add(this.hide_Registries);
            this.SR17_SFRRegistries.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 79.50007F);
            this.SR17_SFRRegistries.Name = "SR17_SFRRegistries";
            this.SR17_SFRRegistries.ReportSource = this.sR17_SFRRegistries1;
            this.SR17_SFRRegistries.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR16_SFRSessions
            // 
            this.SR16_SFRSessions.FormattingRules.Add(this.hide_Sessions);
            this.SR16_SFRSessions.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 79.00006F);
            this.SR16_SFRSessions.Name = "SR16_SFRSessions";
            this.SR16_SFRSessions.ReportSource = this.sR16_SFRSessions1;
            this.SR16_SFRSessions.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR15_SFRProcesses
            // 
            this.SR15_SFRProcesses.FormattingRules.Add(this.hide_Processes);
            this.SR15_SFRProcesses.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 78.50005F);
            this.SR15_SFRProcesses.Name = "SR15_SFRProcesses";
            this.SR15_SFRProcesses.ReportSource = this.sR15_SFRProcesses1;
            this.SR15_SFRProcesses.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR14_SFRServices
            // 
            this.SR14_SFRServices.FormattingRules.Add(this.hide_Services);
            this.SR14_SFRServices.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 78.00003F);
            this.SR14_SFRServices.Name = "SR14_SFRServices";
            this.SR14_SFRServices.ReportSource = this.sR14_SFRServices1;
            this.SR14_SFRServices.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR13_SFRShares
            // 
            this.SR13_SFRShares.FormattingRules.Add(this.hide_Shares);
            this.SR13_SFRShares.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 77.50002F);
            this.SR13_SFRShares.Name = "SR13_SFRShares";
            this.SR13_SFRShares.ReportSource = this.sR13_SFRShares1;
            this.SR13_SFRShares.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR12_SFRLoggedOnUsers
            // 
            this.SR12_SFRLoggedOnUsers.FormattingRules.Add(this.hide_LoggedOn);
            this.SR12_SFRLoggedOnUsers.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 77.00002F);
            this.SR12_SFRLoggedOnUsers.Name = "SR12_SFRLoggedOnUsers";
            this.SR12_SFRLoggedOnUsers.ReportSource = this.sR12_SFRLoggedOnUsers1;
            this.SR12_SFRLoggedOnUsers.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR11_SFRUsers
            // 
            this.SR11_SFRUsers.FormattingRules.Add(this.hide_Users);
            this.SR11_SFRUsers.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 76.5F);
            this.SR11_SFRUsers.Name = "SR11_SFRUsers";
            this.SR11_SFRUsers.ReportSource = this.sR11_SFRUsers1;
            this.SR11_SFRUsers.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR10_SFRGroups
            // 
            this.SR10_SFRGroups.FormattingRules.Add(this.hide_Groups);
            this.SR10_SFRGroups.LocationFloat = new DevExpress.Utils.PointFloat(10F, 76F);
            this.SR10_SFRGroups.Name = "SR10_SFRGroups";
            this.SR10_SFRGroups.ReportSource = this.sR10_SFRGroups1;
            this.SR10_SFRGroups.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR09_SFRNetbiosNames
            // 
            this.SR09_SFRNetbiosNames.FormattingRules.Add(this.hide_Netbios);
            this.SR09_SFRNetbiosNames.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 75.50004F);
            this.SR09_SFRNetbiosNames.Name = "SR09_SFRNetbiosNames";
            this.SR09_SFRNetbiosNames.ReportSource = this.sR09_SFRNetbiosNames1;
            this.SR09_SFRNetbiosNames.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR08_SFRCompDetails
            // 
            this.SR08_SFRCompDetails.FormattingRules.Add(this.hide_CompDetails);
            this.SR08_SFRCompDetails.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 75.00003F);
            this.SR08_SFRCompDetails.Name = "SR08_SFRCompDetails";
            this.SR08_SFRCompDetails.ReportSource = this.sR08_SFRCompDetails1;
            this.SR08_SFRCompDetails.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR07_SFRSoftware
            // 
            this.SR07_SFRSoftware.FormattingRules.Add(this.hide_Software);
            this.SR07_SFRSoftware.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 74.50002F);
            this.SR07_SFRSoftware.Name = "SR07_SFRSoftware";
            this.SR07_SFRSoftware.ReportSource = this.sR07_SFRSoftware1;
            this.SR07_SFRSoftware.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR06_SFRHardware
            // 
            this.SR06_SFRHardware.FormattingRules.Add(this.hide_Hardware);
            this.SR06_SFRHardware.LocationFloat = new DevExpress.Utils.PointFloat(10F, 74F);
            this.SR06_SFRHardware.Name = "SR06_SFRHardware";
            this.SR06_SFRHardware.ReportSource = this.sR06_SFRHardware1;
            this.SR06_SFRHardware.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR05_SFRPorts
            // 
            this.SR05_SFRPorts.FormattingRules.Add(this.hide_Ports);
            this.SR05_SFRPorts.LocationFloat = new DevExpress.Utils.PointFloat(10F, 73.5F);
            this.SR05_SFRPorts.Name = "SR05_SFRPorts";
            this.SR05_SFRPorts.ReportSource = this.sR05_SFRPorts1;
            this.SR05_SFRPorts.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR04_SFRInstalled
            // 
            this.SR04_SFRInstalled.FormattingRules.Add(this.hide_InstSPAndPatches);
            this.SR04_SFRInstalled.LocationFloat = new DevExpress.Utils.PointFloat(10F, 73F);
            this.SR04_SFRInstalled.Name = "SR04_SFRInstalled";
            this.SR04_SFRInstalled.ReportSource = this.sR04_SFRInstalled1;
            this.SR04_SFRInstalled.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR03_SFRVulnAss
            // 
            this.SR03_SFRVulnAss.FormattingRules.Add(this.hide_VulnAsses);
            this.SR03_SFRVulnAss.LocationFloat = new DevExpress.Utils.PointFloat(10F, 72.5F);
            this.SR03_SFRVulnAss.Name = "SR03_SFRVulnAss";
            this.SR03_SFRVulnAss.ReportSource = this.sR03_SFRVulnAss1;
            this.SR03_SFRVulnAss.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR02_SFRAllScanErrors
            // 
            this.SR02_SFRAllScanErrors.FormattingRules.Add(this.hide_ScanErrors);
            this.SR02_SFRAllScanErrors.LocationFloat = new DevExpress.Utils.PointFloat(10F, 72F);
            this.SR02_SFRAllScanErrors.Name = "SR02_SFRAllScanErrors";
            this.SR02_SFRAllScanErrors.ReportSource = this.sR02_SFRAllScanErrors1;
            this.SR02_SFRAllScanErrors.SizeF = new System.Drawing.SizeF(640F, 0.5F);
            // 
            // SR01_SFRSummary
            // 
            this.SR01_SFRSummary.FormattingRules.Add(this.hide_Summary);
            this.SR01_SFRSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6F);
            this.SR01_SFRSummary.Name = "SR01_SFRSummary";
            this.SR01_SFRSummary.ReportSource = this.sR01_SFRSummary1;
            this.SR01_SFRSummary.SizeF = new System.Drawing.SizeF(650F, 0.5F);
            // 
            // SR00_SFRAutoRemDetails
            // 
            this.SR00_SFRAutoRemDetails.FormattingRules.Add(this.hide_AutoRem);
            this.SR00_SFRAutoRemDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.5F);
            this.SR00_SFRAutoRemDetails.Name = "SR00_SFRAutoRemDetails";
            this.SR00_SFRAutoRemDetails.ReportSource = this.sR00_SFRAutoRemDetails1;
            this.SR00_SFRAutoRemDetails.SizeF = new System.Drawing.SizeF(650F, 0.5F);
            // 
            // SR00_SFRScansDetails
            // 
            this.SR00_SFRScansDetails.FormattingRules.Add(this.hide_ScanDetails);
            this.SR00_SFRScansDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR00_SFRScansDetails.Name = "SR00_SFRScansDetails";
            this.SR00_SFRScansDetails.ReportSource = this.sR00_SFRScansDetails1;
            this.SR00_SFRScansDetails.SizeF = new System.Drawing.SizeF(650F, 0.5F);
            // 
            // xrlHistorySectionTitle
            // 
            this.xrlHistorySectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_ScanTargetSecHistory, "Text", "")});
            this.xrlHistorySectionTitle.FormattingRules.Add(this.hide_ScanTargetSecHistory);
            this.xrlHistorySectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xrlHistorySectionTitle.Name = "xrlHistorySectionTitle";
            this.xrlHistorySectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHistorySectionTitle.SizeF = new System.Drawing.SizeF(650F, 23F);
            this.xrlHistorySectionTitle.StyleName = "txtHeading1";
            this.xrlHistorySectionTitle.Text = "xrlHistorySectionTitle";
            this.xrlHistorySectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlHistorySectionTitle_BeforePrint);
            // 
            // IDS_ScanTargetSecHistory
            // 
            this.IDS_ScanTargetSecHistory.Name = "IDS_ScanTargetSecHistory";
            this.IDS_ScanTargetSecHistory.Value = "";
            // 
            // R09_ScanFullReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfDisplayName,
            this.cfIsAutoRemedEnabled});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noCoverPage,
            this.hide_ScanDetails,
            this.hide_AutoRem,
            this.hide_Summary,
            this.hide_CompDetails,
            this.hide_Groups,
            this.hide_Hardware,
            this.hide_InstSPAndPatches,
            this.hide_LoggedOn,
            this.hide_Computers,
            this.hide_ScanErrors,
            this.hide_VulnAsses,
            this.hide_Ports,
            this.hide_Software,
            this.hide_Netbios,
            this.hide_Users,
            this.hide_Shares,
            this.hide_Services,
            this.hide_Processes,
            this.hide_Sessions,
            this.hide_Registries,
            this.hide_PassPol,
            this.hide_SecAuditPol,
            this.hide_SNMP,
            this.hide_RemoteTOD,
            this.hide_VirtMachines,
            this.hide_ScanHistory,
            this.hide_ScanTargetSecHistory,
            this.hide_GeneralErrors,
            this.noRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PAR_FooterLogo,
            this.PAR_HeaderLogo,
            this.PAR_ReportName,
            this.PAR_ShowCoverPage,
            this.IDS_RI_CompDetails,
            this.IDS_RI_Groups,
            this.IDS_RI_Hardware,
            this.IDS_RI_InstSPandPatches,
            this.IDS_RI_LoggedOn,
            this.IDS_RI_Netbios,
            this.IDS_RI_PassPol,
            this.IDS_RI_Ports,
            this.IDS_RI_Processes,
            this.IDS_RI_Registry,
            this.IDS_RI_Remote,
            this.IDS_RI_ScanErrors,
            this.IDS_RI_SecAuditPol,
            this.IDS_RI_Services,
            this.IDS_RI_Sessions,
            this.IDS_RI_Shares,
            this.IDS_RI_SNMP,
            this.IDS_RI_Software,
            this.IDS_RI_Summary,
            this.IDS_RI_Trusted,
            this.IDS_RI_Users,
            this.IDS_RI_VirtMachines,
            this.IDS_RI_VulnAssessment,
            this.IDS_RI_AutoRemedDetails,
            this.IDS_RI_ScanTargetSecHistory,
            this.IDS_RI_GeneralErrors,
            this.IDS_ScanTargetSecHistory});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R09_ScanFullReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.r09_ScanFullReportDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRNewComputers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR24_SFRScansErrors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRHistory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR23_SFRAutoRemedListing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR22_SFRVirtMachines1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR21_SFRRemoteTOD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR20_SFRSNMP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19_SFRSecAuditPol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR18_SFRPassPol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR17_SFRRegistries1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR16_SFRSessions1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR15_SFRProcesses1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR14_SFRServices1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR13_SFRShares1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR12_SFRLoggedOnUsers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_SFRUsers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR10_SFRGroups1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_SFRNetbiosNames1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR08_SFRCompDetails1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SFRSoftware1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SFRHardware1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SFRPorts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SFRInstalled1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SFRVulnAss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SFRAllScanErrors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SFRSummary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRAutoRemDetails1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR00_SFRScansDetails1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ShowCoverPage;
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
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private Subreports.CoverPage coverPage1;
        private DevExpress.XtraReports.UI.FormattingRule noCoverPage;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_CompDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Hardware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_InstSPandPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_LoggedOn;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Netbios;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Processes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Remote;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ScanErrors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SecAuditPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Sessions;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SNMP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Software;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Summary;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Trusted;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_VirtMachines;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_VulnAssessment;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_AutoRemedDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ScanTargetSecHistory;
        private DevExpress.XtraReports.UI.XRSubreport SR00_SFRScansDetails;
        private SFRSubreports.SR00_SFRScansDetails sR00_SFRScansDetails1;
        private DevExpress.XtraReports.UI.FormattingRule hide_ScanDetails;
        private DevExpress.XtraReports.UI.XRSubreport SR00_SFRAutoRemDetails;
        private SFRSubreports.SR00_SFRAutoRemDetails sR00_SFRAutoRemDetails1;
        private DevExpress.XtraReports.UI.FormattingRule hide_AutoRem;
        private DevExpress.XtraReports.UI.XRSubreport SR01_SFRSummary;
        private SFRSubreports.SR01_SFRSummary sR01_SFRSummary1;
        private DevExpress.XtraReports.UI.FormattingRule hide_Summary;
        private DataBinds.R09_ScanFullReportDS r09_ScanFullReportDS1;
        private DataBinds.R09_ScanFullReportDSTableAdapters.ScanTableAdapter scanTableAdapter;
        private DevExpress.XtraReports.UI.CalculatedField cfDisplayName;
        private DevExpress.XtraReports.UI.XRLabel xrlHostName;
        private DevExpress.XtraReports.UI.FormattingRule hide_CompDetails;
        private DevExpress.XtraReports.UI.FormattingRule hide_Groups;
        private DevExpress.XtraReports.UI.FormattingRule hide_Hardware;
        private DevExpress.XtraReports.UI.FormattingRule hide_InstSPAndPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_LoggedOn;
        private DevExpress.XtraReports.UI.FormattingRule hide_Computers;
        private DevExpress.XtraReports.UI.XRSubreport SR02_SFRAllScanErrors;
        private DevExpress.XtraReports.UI.FormattingRule hide_ScanErrors;
        private SFRSubreports.SR02_SFRAllScanErrors sR02_SFRAllScanErrors1;
        private DevExpress.XtraReports.UI.XRSubreport SR03_SFRVulnAss;
        private DevExpress.XtraReports.UI.FormattingRule hide_VulnAsses;
        private SFRSubreports.SR03_SFRVulnAss sR03_SFRVulnAss1;
        private DevExpress.XtraReports.UI.XRSubreport SR04_SFRInstalled;
        private SFRSubreports.SR04_SFRInstalled sR04_SFRInstalled1;
        private DevExpress.XtraReports.UI.XRSubreport SR05_SFRPorts;
        private SFRSubreports.SR05_SFRPorts sR05_SFRPorts1;
        private DevExpress.XtraReports.UI.FormattingRule hide_Ports;
        private DevExpress.XtraReports.UI.XRSubreport SR06_SFRHardware;
        private SFRSubreports.SR06_SFRHardware sR06_SFRHardware1;
        private DevExpress.XtraReports.UI.XRSubreport SR07_SFRSoftware;
        private SFRSubreports.SR07_SFRSoftware sR07_SFRSoftware1;
        private DevExpress.XtraReports.UI.FormattingRule hide_Software;
        private DevExpress.XtraReports.UI.XRSubreport SR08_SFRCompDetails;
        private SFRSubreports.SR08_SFRCompDetails sR08_SFRCompDetails1;
        private DevExpress.XtraReports.UI.XRSubreport SR09_SFRNetbiosNames;
        private DevExpress.XtraReports.UI.FormattingRule hide_Netbios;
        private SFRSubreports.SR09_SFRNetbiosNames sR09_SFRNetbiosNames1;
        private DevExpress.XtraReports.UI.XRSubreport SR10_SFRGroups;
        private SFRSubreports.SR10_SFRGroups sR10_SFRGroups1;
        private DevExpress.XtraReports.UI.XRSubreport SR11_SFRUsers;
        private SFRSubreports.SR11_SFRUsers sR11_SFRUsers1;
        private DevExpress.XtraReports.UI.FormattingRule hide_Users;
        private DevExpress.XtraReports.UI.XRSubreport SR12_SFRLoggedOnUsers;
        private SFRSubreports.SR12_SFRLoggedOnUsers sR12_SFRLoggedOnUsers1;
        private DevExpress.XtraReports.UI.XRSubreport SR13_SFRShares;
        private DevExpress.XtraReports.UI.FormattingRule hide_Shares;
        private SFRSubreports.SR13_SFRShares sR13_SFRShares1;
        private DevExpress.XtraReports.UI.XRSubreport SR14_SFRServices;
        private DevExpress.XtraReports.UI.FormattingRule hide_Services;
        private SFRSubreports.SR14_SFRServices sR14_SFRServices1;
        private DevExpress.XtraReports.UI.XRSubreport SR15_SFRProcesses;
        private DevExpress.XtraReports.UI.FormattingRule hide_Processes;
        private SFRSubreports.SR15_SFRProcesses sR15_SFRProcesses1;
        private DevExpress.XtraReports.UI.XRSubreport SR16_SFRSessions;
        private DevExpress.XtraReports.UI.FormattingRule hide_Sessions;
        private SFRSubreports.SR16_SFRSessions sR16_SFRSessions1;
        private DevExpress.XtraReports.UI.XRSubreport SR17_SFRRegistries;
        private DevExpress.XtraReports.UI.FormattingRule hide_Registries;
        private SFRSubreports.SR17_SFRRegistries sR17_SFRRegistries1;
        private DevExpress.XtraReports.UI.XRSubreport SR18_SFRPassPol;
        private SFRSubreports.SR18_SFRPassPol sR18_SFRPassPol1;
        private DevExpress.XtraReports.UI.FormattingRule hide_PassPol;
        private DevExpress.XtraReports.UI.XRSubreport SR19_SFRSecAuditPol;
        private DevExpress.XtraReports.UI.FormattingRule hide_SecAuditPol;
        private SFRSubreports.SR19_SFRSecAuditPol sR19_SFRSecAuditPol1;
        private DevExpress.XtraReports.UI.XRSubreport SR20_SFRSNMP;
        private DevExpress.XtraReports.UI.FormattingRule hide_SNMP;
        private SFRSubreports.SR20_SFRSNMP sR20_SFRSNMP1;
        private DevExpress.XtraReports.UI.XRSubreport SR21_SFRRemoteTOD;
        private DevExpress.XtraReports.UI.FormattingRule hide_RemoteTOD;
        private SFRSubreports.SR21_SFRRemoteTOD sR21_SFRRemoteTOD1;
        private DevExpress.XtraReports.UI.XRSubreport SR22_SFRVirtMachines;
        private DevExpress.XtraReports.UI.FormattingRule hide_VirtMachines;
        private SFRSubreports.SR22_SFRVirtMachines sR22_SFRVirtMachines1;
        private DevExpress.XtraReports.UI.XRSubreport SR23_SFRAutoRemedListing;
        private SFRSubreports.SR23_SFRAutoRemedListing sR23_SFRAutoRemedListing1;
        private DevExpress.XtraReports.UI.FormattingRule hide_ScanHistory;
        private DevExpress.XtraReports.UI.XRSubreport SR00_SFRHistory;
        private DevExpress.XtraReports.UI.FormattingRule hide_ScanTargetSecHistory;
        private SFRSubreports.SR00_SFRHistory sR00_SFRHistory1;
        private DevExpress.XtraReports.UI.CalculatedField cfIsAutoRemedEnabled;
		private DevExpress.XtraReports.Parameters.Parameter IDS_RI_GeneralErrors;
		private DevExpress.XtraReports.UI.FormattingRule hide_GeneralErrors;
        private DevExpress.XtraReports.UI.XRSubreport SR24_SFRScansErrors;
        private SFRSubreports.SR24_SFRScansErrors sR24_SFRScansErrors1;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
		private SFRSubreports.SR00_SFRNewComputers sR00_SFRNewComputers1;
		public DevExpress.XtraReports.UI.XRSubreport SR00_SFRNewComputers;
        public DevExpress.XtraReports.UI.XRLabel xrlHistorySectionTitle;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ScanTargetSecHistory;
    }
}
