#pragma warning disable 1591
namespace Reports
{
    partial class R03_FullReport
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
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R03_FullReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SR22_FRVirtMachines = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_VirtMachines = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR22_FRVirtMachines1 = new Reports.FRSubreports.SR22_FRVirtMachines();
            this.SR03_FRVulnAss = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_VulnAss = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03_FRVulnAss1 = new Reports.FRSubreports.SR03_FRVulnAss();
            this.SR04_FRInstalled = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_InstalledSPs = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR04_FRInstalled1 = new Reports.FRSubreports.SR04_FRInstalled();
            this.SR02_FRAllScanErrors = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_ScanErrors = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR02_FRAllScanErrors1 = new Reports.FRSubreports.SR02_FRAllScanErrors();
            this.SR06_FRHardware = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Hardware = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR06_FRHardware1 = new Reports.FRSubreports.SR06_FRHardware();
            this.SR07_FRSoftware = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Software = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR07_FRSoftware1 = new Reports.FRSubreports.SR07_FRSoftware();
            this.SR08_FRCompDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_CompDetails = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR08_FRCompDetails1 = new Reports.FRSubreports.SR08_FRCompDetails();
            this.SR09_FRNetbiosNames = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_NetbiosNames = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR09_FRNetbiosNames1 = new Reports.FRSubreports.SR09_FRNetbiosNames();
            this.SR11_FRUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Users = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR11_FRUsers1 = new Reports.FRSubreports.SR11_FRUsers();
            this.SR10_FRGroups = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Groups = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR10_FRGroups1 = new Reports.FRSubreports.SR10_FRGroups();
            this.SR12_FRLoggedOnUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_LoggedOn = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR12_FRLoggedOnUsers1 = new Reports.FRSubreports.SR12_FRLoggedOnUsers();
            this.SR13_FRShares = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Shares = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR13_FRShares1 = new Reports.FRSubreports.SR13_FRShares();
            this.SR14_FRServices = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Services = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR14_FRServices1 = new Reports.FRSubreports.SR14_FRServices();
            this.SR15_FRProcesses = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Processes = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR15_FRProcesses1 = new Reports.FRSubreports.SR15_FRProcesses();
            this.SR16_FRSessions = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Sessions = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR16_FRSessions1 = new Reports.FRSubreports.SR16_FRSessions();
            this.SR17_FRRegistries = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Registries = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR17_FRRegistries1 = new Reports.FRSubreports.SR17_FRRegistries();
            this.SR18_FRPassPol = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_PassPol = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR18_FRPassPol1 = new Reports.FRSubreports.SR18_FRPassPol();
            this.SR20_FRSNMP = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_SNMP = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR20_FRSNMP1 = new Reports.FRSubreports.SR20_FRSNMP();
            this.SR21_FRRemoteTOD = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_RemoteTOD = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR21_FRRemoteTOD1 = new Reports.FRSubreports.SR21_FRRemoteTOD();
            this.SR19_FRSecAuditPol = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_SecAuditPol = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR19_FRSecAuditPol1 = new Reports.FRSubreports.SR19_FRSecAuditPol();
            this.SR05_FRPorts = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Ports = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR05_FRPorts1 = new Reports.FRSubreports.SR05_FRPorts();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_DefaultGrouping = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.coverPage1 = new Subreports.CoverPage();
            this.SR01_FRSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Summary = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR01_FRSummary1 = new Reports.FRSubreports.SR01_FRSummary();
            this.hide_CustomGrouping = new DevExpress.XtraReports.UI.FormattingRule();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlHostName = new DevExpress.XtraReports.UI.XRLabel();
            this.r03FRDS3 = new Reports.DataBinds.R03FRDS();
            this.hide_AditionalRI = new DevExpress.XtraReports.UI.FormattingRule();
            this.computerTableAdapter1 = new Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter();
            this.CFDispName = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_RI_Summary = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ScanErrors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_VulnAssessment = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_InstSPandPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Hardware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_SysInfo = new DevExpress.XtraReports.UI.FormattingRule();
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
            this.cfIsTrojan = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_CompDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Netbios = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_LoggedOn = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Trusted = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Processes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Sessions = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SecAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_SNMP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Remote = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_VirtMachines = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR22_FRVirtMachines1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_FRVulnAss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_FRInstalled1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_FRAllScanErrors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_FRHardware1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_FRSoftware1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR08_FRCompDetails1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_FRNetbiosNames1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_FRUsers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR10_FRGroups1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR12_FRLoggedOnUsers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR13_FRShares1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR14_FRServices1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR15_FRProcesses1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR16_FRSessions1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR17_FRRegistries1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR18_FRPassPol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR20_FRSNMP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR21_FRRemoteTOD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19_FRSecAuditPol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_FRPorts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_FRSummary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r03FRDS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SR22_FRVirtMachines,
            this.SR03_FRVulnAss,
            this.SR04_FRInstalled,
            this.SR02_FRAllScanErrors,
            this.SR06_FRHardware,
            this.SR07_FRSoftware,
            this.SR08_FRCompDetails,
            this.SR09_FRNetbiosNames,
            this.SR11_FRUsers,
            this.SR10_FRGroups,
            this.SR12_FRLoggedOnUsers,
            this.SR13_FRShares,
            this.SR14_FRServices,
            this.SR15_FRProcesses,
            this.SR16_FRSessions,
            this.SR17_FRRegistries,
            this.SR18_FRPassPol,
            this.SR20_FRSNMP,
            this.SR21_FRRemoteTOD,
            this.SR19_FRSecAuditPol,
            this.SR05_FRPorts});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 10F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PrintOnEmptyDataSource = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // SR22_FRVirtMachines
            // 
            this.SR22_FRVirtMachines.FormattingRules.Add(this.hide_VirtMachines);
            this.SR22_FRVirtMachines.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2.2F);
            this.SR22_FRVirtMachines.Name = "SR22_FRVirtMachines";
            this.SR22_FRVirtMachines.ReportSource = this.sR22_FRVirtMachines1;
            this.SR22_FRVirtMachines.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_VirtMachines
            // 
            this.hide_VirtMachines.Condition = "Not ([Parameters.IDS_RI_VirtMachines])";
            this.hide_VirtMachines.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VirtMachines.Name = "hide_VirtMachines";
            // 
            // SR03_FRVulnAss
            // 
            this.SR03_FRVulnAss.CanShrink = true;
            this.SR03_FRVulnAss.FormattingRules.Add(this.hide_VulnAss);
            this.SR03_FRVulnAss.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.1F);
            this.SR03_FRVulnAss.Name = "SR03_FRVulnAss";
            this.SR03_FRVulnAss.ReportSource = this.sR03_FRVulnAss1;
            this.SR03_FRVulnAss.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_VulnAss
            // 
            this.hide_VulnAss.Condition = "Not ([Parameters.IDS_RI_VulnAssessment])";
            this.hide_VulnAss.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VulnAss.Name = "hide_VulnAss";
            // 
            // SR04_FRInstalled
            // 
            this.SR04_FRInstalled.CanShrink = true;
            this.SR04_FRInstalled.FormattingRules.Add(this.hide_InstalledSPs);
            this.SR04_FRInstalled.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.2F);
            this.SR04_FRInstalled.Name = "SR04_FRInstalled";
            this.SR04_FRInstalled.ReportSource = this.sR04_FRInstalled1;
            this.SR04_FRInstalled.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_InstalledSPs
            // 
            this.hide_InstalledSPs.Condition = "Not ([Parameters.IDS_RI_InstSPandPatches])";
            this.hide_InstalledSPs.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_InstalledSPs.Name = "hide_InstalledSPs";
            // 
            // SR02_FRAllScanErrors
            // 
            this.SR02_FRAllScanErrors.CanShrink = true;
            this.SR02_FRAllScanErrors.FormattingRules.Add(this.hide_ScanErrors);
            this.SR02_FRAllScanErrors.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.SR02_FRAllScanErrors.Name = "SR02_FRAllScanErrors";
            this.SR02_FRAllScanErrors.ReportSource = this.sR02_FRAllScanErrors1;
            this.SR02_FRAllScanErrors.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_ScanErrors
            // 
            this.hide_ScanErrors.Condition = "Not ([Parameters.IDS_RI_ScanErrors])";
            this.hide_ScanErrors.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_ScanErrors.Name = "hide_ScanErrors";
            // 
            // SR06_FRHardware
            // 
            this.SR06_FRHardware.CanShrink = true;
            this.SR06_FRHardware.FormattingRules.Add(this.hide_Hardware);
            this.SR06_FRHardware.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.4F);
            this.SR06_FRHardware.Name = "SR06_FRHardware";
            this.SR06_FRHardware.ReportSource = this.sR06_FRHardware1;
            this.SR06_FRHardware.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Hardware
            // 
            this.hide_Hardware.Condition = "Not ([Parameters.IDS_RI_Hardware])";
            this.hide_Hardware.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Hardware.Name = "hide_Hardware";
            // 
            // SR07_FRSoftware
            // 
            this.SR07_FRSoftware.CanShrink = true;
            this.SR07_FRSoftware.FormattingRules.Add(this.hide_Software);
            this.SR07_FRSoftware.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
            this.SR07_FRSoftware.Name = "SR07_FRSoftware";
            this.SR07_FRSoftware.ReportSource = this.sR07_FRSoftware1;
            this.SR07_FRSoftware.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Software
            // 
            this.hide_Software.Condition = "Not ([Parameters.IDS_RI_Software])";
            this.hide_Software.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Software.Name = "hide_Software";
            // 
            // SR08_FRCompDetails
            // 
            this.SR08_FRCompDetails.FormattingRules.Add(this.hide_CompDetails);
            this.SR08_FRCompDetails.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.6F);
            this.SR08_FRCompDetails.Name = "SR08_FRCompDetails";
            this.SR08_FRCompDetails.ReportSource = this.sR08_FRCompDetails1;
            this.SR08_FRCompDetails.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_CompDetails
            // 
            this.hide_CompDetails.Condition = "Not ([Parameters.IDS_RI_CompDetails])";
            this.hide_CompDetails.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_CompDetails.Name = "hide_CompDetails";
            // 
            // SR09_FRNetbiosNames
            // 
            this.SR09_FRNetbiosNames.FormattingRules.Add(this.hide_NetbiosNames);
            this.SR09_FRNetbiosNames.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.7F);
            this.SR09_FRNetbiosNames.Name = "SR09_FRNetbiosNames";
            this.SR09_FRNetbiosNames.ReportSource = this.sR09_FRNetbiosNames1;
            this.SR09_FRNetbiosNames.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_NetbiosNames
            // 
            this.hide_NetbiosNames.Condition = "Not ([Parameters.IDS_RI_Netbios])";
            this.hide_NetbiosNames.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_NetbiosNames.Name = "hide_NetbiosNames";
            // 
            // SR11_FRUsers
            // 
            this.SR11_FRUsers.FormattingRules.Add(this.hide_Users);
            this.SR11_FRUsers.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9000001F);
            this.SR11_FRUsers.Name = "SR11_FRUsers";
            this.SR11_FRUsers.ReportSource = this.sR11_FRUsers1;
            this.SR11_FRUsers.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Users
            // 
            this.hide_Users.Condition = "Not ([Parameters.IDS_RI_Users])";
            this.hide_Users.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Users.Name = "hide_Users";
            // 
            // SR10_FRGroups
            // 
            this.SR10_FRGroups.FormattingRules.Add(this.hide_Groups);
            this.SR10_FRGroups.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.8000001F);
            this.SR10_FRGroups.Name = "SR10_FRGroups";
            this.SR10_FRGroups.ReportSource = this.sR10_FRGroups1;
            this.SR10_FRGroups.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Groups
            // 
            this.hide_Groups.Condition = "Not ([Parameters.IDS_RI_Groups])";
            this.hide_Groups.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Groups.Name = "hide_Groups";
            // 
            // SR12_FRLoggedOnUsers
            // 
            this.SR12_FRLoggedOnUsers.FormattingRules.Add(this.hide_LoggedOn);
            this.SR12_FRLoggedOnUsers.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1F);
            this.SR12_FRLoggedOnUsers.Name = "SR12_FRLoggedOnUsers";
            this.SR12_FRLoggedOnUsers.ReportSource = this.sR12_FRLoggedOnUsers1;
            this.SR12_FRLoggedOnUsers.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_LoggedOn
            // 
            this.hide_LoggedOn.Condition = "Not ([Parameters.IDS_RI_LoggedOn])";
            this.hide_LoggedOn.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_LoggedOn.Name = "hide_LoggedOn";
            // 
            // SR13_FRShares
            // 
            this.SR13_FRShares.FormattingRules.Add(this.hide_Shares);
            this.SR13_FRShares.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.1F);
            this.SR13_FRShares.Name = "SR13_FRShares";
            this.SR13_FRShares.ReportSource = this.sR13_FRShares1;
            this.SR13_FRShares.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Shares
            // 
            this.hide_Shares.Condition = "Not ([Parameters.IDS_RI_Shares])";
            this.hide_Shares.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Shares.Name = "hide_Shares";
            // 
            // SR14_FRServices
            // 
            this.SR14_FRServices.FormattingRules.Add(this.hide_Services);
            this.SR14_FRServices.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.2F);
            this.SR14_FRServices.Name = "SR14_FRServices";
            this.SR14_FRServices.ReportSource = this.sR14_FRServices1;
            this.SR14_FRServices.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Services
            // 
            this.hide_Services.Condition = "Not ([Parameters.IDS_RI_Services])";
            this.hide_Services.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Services.Name = "hide_Services";
            // 
            // SR15_FRProcesses
            // 
            this.SR15_FRProcesses.FormattingRules.Add(this.hide_Processes);
            this.SR15_FRProcesses.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.3F);
            this.SR15_FRProcesses.Name = "SR15_FRProcesses";
            this.SR15_FRProcesses.ReportSource = this.sR15_FRProcesses1;
            this.SR15_FRProcesses.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Processes
            // 
            this.hide_Processes.Condition = "Not ([Parameters.IDS_RI_Processes])";
            this.hide_Processes.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Processes.Name = "hide_Processes";
            // 
            // SR16_FRSessions
            // 
            this.SR16_FRSessions.FormattingRules.Add(this.hide_Sessions);
            this.SR16_FRSessions.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.4F);
            this.SR16_FRSessions.Name = "SR16_FRSessions";
            this.SR16_FRSessions.ReportSource = this.sR16_FRSessions1;
            this.SR16_FRSessions.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Sessions
            // 
            this.hide_Sessions.Condition = "Not ([Parameters.IDS_RI_Sessions])";
            this.hide_Sessions.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Sessions.Name = "hide_Sessions";
            // 
            // SR17_FRRegistries
            // 
            this.SR17_FRRegistries.FormattingRules.Add(this.hide_Registries);
            this.SR17_FRRegistries.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.5F);
            this.SR17_FRRegistries.Name = "SR17_FRRegistries";
            this.SR17_FRRegistries.ReportSource = this.sR17_FRRegistries1;
            this.SR17_FRRegistries.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Registries
            // 
            this.hide_Registries.Condition = "Not ([Parameters.IDS_RI_Registry])";
            this.hide_Registries.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Registries.Name = "hide_Registries";
            // 
            // SR18_FRPassPol
            // 
            this.SR18_FRPassPol.FormattingRules.Add(this.hide_PassPol);
            this.SR18_FRPassPol.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.6F);
            this.SR18_FRPassPol.Name = "SR18_FRPassPol";
            this.SR18_FRPassPol.ReportSource = this.sR18_FRPassPol1;
            this.SR18_FRPassPol.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_PassPol
            // 
            this.hide_PassPol.Condition = "Not ([Parameters.IDS_RI_PassPol])";
            this.hide_PassPol.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_PassPol.Name = "hide_PassPol";
            // 
            // SR20_FRSNMP
            // 
            this.SR20_FRSNMP.FormattingRules.Add(this.hide_SNMP);
            this.SR20_FRSNMP.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.8F);
            this.SR20_FRSNMP.Name = "SR20_FRSNMP";
            this.SR20_FRSNMP.ReportSource = this.sR20_FRSNMP1;
            this.SR20_FRSNMP.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_SNMP
            // 
            this.hide_SNMP.Condition = "Not ([Parameters.IDS_RI_SNMP])";
            this.hide_SNMP.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SNMP.Name = "hide_SNMP";
            // 
            // SR21_FRRemoteTOD
            // 
            this.SR21_FRRemoteTOD.FormattingRules.Add(this.hide_RemoteTOD);
            this.SR21_FRRemoteTOD.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.9F);
            this.SR21_FRRemoteTOD.Name = "SR21_FRRemoteTOD";
            this.SR21_FRRemoteTOD.ReportSource = this.sR21_FRRemoteTOD1;
            this.SR21_FRRemoteTOD.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_RemoteTOD
            // 
            this.hide_RemoteTOD.Condition = "Not ([Parameters.IDS_RI_Remote])";
            this.hide_RemoteTOD.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_RemoteTOD.Name = "hide_RemoteTOD";
            // 
            // SR19_FRSecAuditPol
            // 
            this.SR19_FRSecAuditPol.FormattingRules.Add(this.hide_SecAuditPol);
            this.SR19_FRSecAuditPol.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.7F);
            this.SR19_FRSecAuditPol.Name = "SR19_FRSecAuditPol";
            this.SR19_FRSecAuditPol.ReportSource = this.sR19_FRSecAuditPol1;
            this.SR19_FRSecAuditPol.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_SecAuditPol
            // 
            this.hide_SecAuditPol.Condition = "Not ([Parameters.IDS_RI_SecAuditPol])";
            this.hide_SecAuditPol.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SecAuditPol.Name = "hide_SecAuditPol";
            // 
            // SR05_FRPorts
            // 
            this.SR05_FRPorts.CanShrink = true;
            this.SR05_FRPorts.FormattingRules.Add(this.hide_Ports);
            this.SR05_FRPorts.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0.3F);
            this.SR05_FRPorts.Name = "SR05_FRPorts";
            this.SR05_FRPorts.ReportSource = this.sR05_FRPorts1;
            this.SR05_FRPorts.SizeF = new System.Drawing.SizeF(640F, 0F);
            // 
            // hide_Ports
            // 
            this.hide_Ports.Condition = "Not ([Parameters.IDS_RI_Ports])";
            this.hide_Ports.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Ports.Name = "hide_Ports";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // hide_DefaultGrouping
            // 
            this.hide_DefaultGrouping.Condition = " Not IsNullOrEmpty([Parameters.PARGS_GroupingField1])";
            this.hide_DefaultGrouping.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DefaultGrouping.Name = "hide_DefaultGrouping";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrlReportName
            // 
            this.xrlReportName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PAR_ReportName, "Text", "")});
            this.xrlReportName.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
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
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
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
            this.BottomMargin.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BottomMargin_BeforePrint);
            // 
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(168.0417F, 0F);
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
            this.CoverPage,
            this.SR01_FRSummary});
            this.ReportHeader.HeightF = 203F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CoverPage
            // 
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // SR01_FRSummary
            // 
            this.SR01_FRSummary.CanShrink = true;
            this.SR01_FRSummary.FormattingRules.Add(this.hide_Summary);
            this.SR01_FRSummary.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 96.75001F);
            this.SR01_FRSummary.Name = "SR01_FRSummary";
            this.SR01_FRSummary.ReportSource = this.sR01_FRSummary1;
            this.SR01_FRSummary.SizeF = new System.Drawing.SizeF(650F, 100F);
            // 
            // hide_Summary
            // 
            this.hide_Summary.Condition = "Not ([Parameters.IDS_RI_Summary])";
            this.hide_Summary.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Summary.Name = "hide_Summary";
            // 
            // hide_CustomGrouping
            // 
            this.hide_CustomGrouping.Condition = "IsNullOrEmpty([Parameters.PARGS_GroupingField1])";
            this.hide_CustomGrouping.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_CustomGrouping.Name = "hide_CustomGrouping";
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlHostName});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.FormattingRules.Add(this.hide_DefaultGrouping);
            this.ghGrouping1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ComputerID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghGrouping1.HeightF = 23F;
            this.ghGrouping1.Name = "ghGrouping1";
            this.ghGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghGrouping1_BeforePrint);
            // 
            // xrlHostName
            // 
            this.xrlHostName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.r03FRDS3, "Computer.CFDispName")});
            this.xrlHostName.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrlHostName.FormattingRules.Add(this.hide_AditionalRI);
            this.xrlHostName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            // r03FRDS3
            // 
            this.r03FRDS3.DataSetName = "R03FRDS";
            this.r03FRDS3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // hide_AditionalRI
            // 
            this.hide_AditionalRI.Condition = resources.GetString("hide_AditionalRI.Condition");
            this.hide_AditionalRI.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_AditionalRI.Name = "hide_AditionalRI";
            // 
            // computerTableAdapter1
            // 
            this.computerTableAdapter1.ClearBeforeFill = true;
            // 
            // CFDispName
            // 
            this.CFDispName.DataMember = "Computer";
            this.CFDispName.DataSource = this.r03FRDS3;
            this.CFDispName.Expression = "Iif(IsNullOrEmpty([Name]),[IP]  ,[Name] )";
            this.CFDispName.Name = "CFDispName";
            // 
            // IDS_RI_Summary
            // 
            this.IDS_RI_Summary.Name = "IDS_RI_Summary";
            this.IDS_RI_Summary.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Summary.Value = false;
            // 
            // IDS_RI_ScanErrors
            // 
            this.IDS_RI_ScanErrors.Name = "IDS_RI_ScanErrors";
            this.IDS_RI_ScanErrors.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ScanErrors.Value = false;
            // 
            // IDS_RI_VulnAssessment
            // 
            this.IDS_RI_VulnAssessment.Name = "IDS_RI_VulnAssessment";
            this.IDS_RI_VulnAssessment.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_VulnAssessment.Value = false;
            // 
            // IDS_RI_InstSPandPatches
            // 
            this.IDS_RI_InstSPandPatches.Name = "IDS_RI_InstSPandPatches";
            this.IDS_RI_InstSPandPatches.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_InstSPandPatches.Value = false;
            // 
            // IDS_RI_Ports
            // 
            this.IDS_RI_Ports.Name = "IDS_RI_Ports";
            this.IDS_RI_Ports.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Ports.Value = false;
            // 
            // IDS_RI_Hardware
            // 
            this.IDS_RI_Hardware.Name = "IDS_RI_Hardware";
            this.IDS_RI_Hardware.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Hardware.Value = false;
            // 
            // IDS_RI_Software
            // 
            this.IDS_RI_Software.Name = "IDS_RI_Software";
            this.IDS_RI_Software.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Software.Value = false;
            // 
            // hide_SysInfo
            // 
            this.hide_SysInfo.Condition = "Not ([Parameters.IDS_RI_SystemInfo])";
            this.hide_SysInfo.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SysInfo.Name = "hide_SysInfo";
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
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // cfIsTrojan
            // 
            this.cfIsTrojan.DataMember = "Computer";
            this.cfIsTrojan.DataSource = this.r03FRDS3;
            this.cfIsTrojan.Name = "cfIsTrojan";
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
            // IDS_RI_CompDetails
            // 
            this.IDS_RI_CompDetails.Name = "IDS_RI_CompDetails";
            this.IDS_RI_CompDetails.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_CompDetails.Value = false;
            // 
            // IDS_RI_Netbios
            // 
            this.IDS_RI_Netbios.Name = "IDS_RI_Netbios";
            this.IDS_RI_Netbios.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Netbios.Value = false;
            // 
            // IDS_RI_Users
            // 
            this.IDS_RI_Users.Name = "IDS_RI_Users";
            this.IDS_RI_Users.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Users.Value = false;
            // 
            // IDS_RI_LoggedOn
            // 
            this.IDS_RI_LoggedOn.Name = "IDS_RI_LoggedOn";
            this.IDS_RI_LoggedOn.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_LoggedOn.Value = false;
            // 
            // IDS_RI_Groups
            // 
            this.IDS_RI_Groups.Name = "IDS_RI_Groups";
            this.IDS_RI_Groups.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Groups.Value = false;
            // 
            // IDS_RI_Trusted
            // 
            this.IDS_RI_Trusted.Name = "IDS_RI_Trusted";
            this.IDS_RI_Trusted.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Trusted.Value = false;
            // 
            // IDS_RI_Shares
            // 
            this.IDS_RI_Shares.Name = "IDS_RI_Shares";
            this.IDS_RI_Shares.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Shares.Value = false;
            // 
            // IDS_RI_Services
            // 
            this.IDS_RI_Services.Name = "IDS_RI_Services";
            this.IDS_RI_Services.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Services.Value = false;
            // 
            // IDS_RI_Processes
            // 
            this.IDS_RI_Processes.Name = "IDS_RI_Processes";
            this.IDS_RI_Processes.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Processes.Value = false;
            // 
            // IDS_RI_Sessions
            // 
            this.IDS_RI_Sessions.Name = "IDS_RI_Sessions";
            this.IDS_RI_Sessions.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Sessions.Value = false;
            // 
            // IDS_RI_Registry
            // 
            this.IDS_RI_Registry.Name = "IDS_RI_Registry";
            this.IDS_RI_Registry.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Registry.Value = false;
            // 
            // IDS_RI_PassPol
            // 
            this.IDS_RI_PassPol.Name = "IDS_RI_PassPol";
            this.IDS_RI_PassPol.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_PassPol.Value = false;
            // 
            // IDS_RI_SecAuditPol
            // 
            this.IDS_RI_SecAuditPol.Name = "IDS_RI_SecAuditPol";
            this.IDS_RI_SecAuditPol.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SecAuditPol.Value = false;
            // 
            // IDS_RI_SNMP
            // 
            this.IDS_RI_SNMP.Name = "IDS_RI_SNMP";
            this.IDS_RI_SNMP.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_SNMP.Value = false;
            // 
            // IDS_RI_Remote
            // 
            this.IDS_RI_Remote.Name = "IDS_RI_Remote";
            this.IDS_RI_Remote.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_Remote.Value = false;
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
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrpiPage});
            this.PageFooter.HeightF = 100F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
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
            // IDS_RI_VirtMachines
            // 
            this.IDS_RI_VirtMachines.Name = "IDS_RI_VirtMachines";
            this.IDS_RI_VirtMachines.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_VirtMachines.Value = false;
            // 
            // R03_FullReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ghGrouping1,
            this.PageHeader,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.CFDispName,
            this.cfIsTrojan});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_Hardware,
            this.hide_InstalledSPs,
            this.hide_Ports,
            this.hide_ScanErrors,
            this.hide_Software,
            this.hide_Summary,
            this.hide_SysInfo,
            this.hide_VulnAss,
            this.hide_CompDetails,
            this.hide_NetbiosNames,
            this.hide_Users,
            this.hide_Groups,
            this.hide_LoggedOn,
            this.hide_Shares,
            this.hide_Services,
            this.hide_Processes,
            this.hide_Sessions,
            this.hide_Registries,
            this.hide_PassPol,
            this.hide_SNMP,
            this.hide_RemoteTOD,
            this.hide_SecAuditPol,
            this.noRecord,
            this.hide_CustomGrouping,
            this.hide_DefaultGrouping,
            this.hide_AditionalRI,
            this.hide_VirtMachines});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 40, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_PageOfFormat,
            this.PAR_ReportName,
            this.IDS_RI_Summary,
            this.IDS_RI_ScanErrors,
            this.IDS_RI_VulnAssessment,
            this.IDS_RI_InstSPandPatches,
            this.IDS_RI_Ports,
            this.IDS_RI_Hardware,
            this.IDS_RI_Software,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_RI_CompDetails,
            this.IDS_RI_Netbios,
            this.IDS_RI_Users,
            this.IDS_RI_LoggedOn,
            this.IDS_RI_Groups,
            this.IDS_RI_Trusted,
            this.IDS_RI_Shares,
            this.IDS_RI_Services,
            this.IDS_RI_Processes,
            this.IDS_RI_Sessions,
            this.IDS_RI_Registry,
            this.IDS_RI_PassPol,
            this.IDS_RI_SecAuditPol,
            this.IDS_RI_SNMP,
            this.IDS_RI_Remote,
            this.PAR_HeaderLogo,
            this.PAR_FooterLogo,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField1Direction,
            this.IDS_RI_VirtMachines});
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
            this.AfterPrint += new System.EventHandler(this.R03_FullReport_AfterPrint);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R03_FullReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR22_FRVirtMachines1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_FRVulnAss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_FRInstalled1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_FRAllScanErrors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_FRHardware1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_FRSoftware1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR08_FRCompDetails1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR09_FRNetbiosNames1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_FRUsers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR10_FRGroups1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR12_FRLoggedOnUsers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR13_FRShares1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR14_FRServices1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR15_FRProcesses1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR16_FRSessions1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR17_FRRegistries1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR18_FRPassPol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR20_FRSNMP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR21_FRRemoteTOD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19_FRSecAuditPol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_FRPorts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_FRSummary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r03FRDS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRSubreport SR01_FRSummary;
        private FRSubreports.SR01_FRSummary sR01_FRSummary1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        private DevExpress.XtraReports.UI.XRLabel xrlHostName;
        private DevExpress.XtraReports.UI.XRSubreport SR02_FRAllScanErrors;
        private FRSubreports.SR02_FRAllScanErrors sR02_FRAllScanErrors1;
        private DevExpress.XtraReports.UI.XRSubreport SR03_FRVulnAss;
        private FRSubreports.SR03_FRVulnAss sR03_FRVulnAss1;
        private DevExpress.XtraReports.UI.XRSubreport SR04_FRInstalled;
        private FRSubreports.SR04_FRInstalled sR04_FRInstalled1;
        private DevExpress.XtraReports.UI.XRSubreport SR05_FRPorts;
        private FRSubreports.SR05_FRPorts sR05_FRPorts1;
        private Reports.DataBinds.R03FRDS r03FRDS3;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter1;
        private DevExpress.XtraReports.UI.CalculatedField CFDispName;
        private DevExpress.XtraReports.UI.XRSubreport SR06_FRHardware;
        private FRSubreports.SR06_FRHardware sR06_FRHardware1;
        private DevExpress.XtraReports.UI.XRSubreport SR07_FRSoftware;
        private FRSubreports.SR07_FRSoftware sR07_FRSoftware1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Summary;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ScanErrors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_VulnAssessment;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_InstSPandPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Hardware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Software;
        private DevExpress.XtraReports.UI.FormattingRule hide_Hardware;
        private DevExpress.XtraReports.UI.FormattingRule hide_InstalledSPs;
        private DevExpress.XtraReports.UI.FormattingRule hide_Ports;
        private DevExpress.XtraReports.UI.FormattingRule hide_ScanErrors;
        private DevExpress.XtraReports.UI.FormattingRule hide_Software;
        private DevExpress.XtraReports.UI.FormattingRule hide_Summary;
        private DevExpress.XtraReports.UI.FormattingRule hide_SysInfo;
        private DevExpress.XtraReports.UI.FormattingRule hide_VulnAss;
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
        private DevExpress.XtraReports.UI.CalculatedField cfIsTrojan;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_CompDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Netbios;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_LoggedOn;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Trusted;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Processes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Sessions;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SecAuditPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_SNMP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_Remote;
        private DevExpress.XtraReports.UI.XRSubreport SR08_FRCompDetails;
        private FRSubreports.SR08_FRCompDetails sR08_FRCompDetails1;
        private DevExpress.XtraReports.UI.XRSubreport SR09_FRNetbiosNames;
        private FRSubreports.SR09_FRNetbiosNames sR09_FRNetbiosNames1;
        private DevExpress.XtraReports.UI.FormattingRule hide_CompDetails;
        private DevExpress.XtraReports.UI.FormattingRule hide_NetbiosNames;
        private DevExpress.XtraReports.UI.XRSubreport SR11_FRUsers;
        private DevExpress.XtraReports.UI.FormattingRule hide_Users;
        private FRSubreports.SR11_FRUsers sR11_FRUsers1;
        private DevExpress.XtraReports.UI.XRSubreport SR10_FRGroups;
        private FRSubreports.SR10_FRGroups sR10_FRGroups1;
        private DevExpress.XtraReports.UI.FormattingRule hide_Groups;
        private DevExpress.XtraReports.UI.XRSubreport SR12_FRLoggedOnUsers;
        private DevExpress.XtraReports.UI.FormattingRule hide_LoggedOn;
        private FRSubreports.SR12_FRLoggedOnUsers sR12_FRLoggedOnUsers1;
        private DevExpress.XtraReports.UI.XRSubreport SR13_FRShares;
        private DevExpress.XtraReports.UI.FormattingRule hide_Shares;
        private FRSubreports.SR13_FRShares sR13_FRShares1;
        private DevExpress.XtraReports.UI.XRSubreport SR14_FRServices;
        private DevExpress.XtraReports.UI.FormattingRule hide_Services;
        private FRSubreports.SR14_FRServices sR14_FRServices1;
        private DevExpress.XtraReports.UI.XRSubreport SR15_FRProcesses;
        private DevExpress.XtraReports.UI.FormattingRule hide_Processes;
        private FRSubreports.SR15_FRProcesses sR15_FRProcesses1;
        private DevExpress.XtraReports.UI.XRSubreport SR16_FRSessions;
        private DevExpress.XtraReports.UI.FormattingRule hide_Sessions;
        private FRSubreports.SR16_FRSessions sR16_FRSessions1;
        private DevExpress.XtraReports.UI.XRSubreport SR17_FRRegistries;
        private DevExpress.XtraReports.UI.FormattingRule hide_Registries;
        private FRSubreports.SR17_FRRegistries sR17_FRRegistries1;
        private DevExpress.XtraReports.UI.XRSubreport SR18_FRPassPol;
        private DevExpress.XtraReports.UI.FormattingRule hide_PassPol;
        private FRSubreports.SR18_FRPassPol sR18_FRPassPol1;
        private DevExpress.XtraReports.UI.XRSubreport SR20_FRSNMP;
        private DevExpress.XtraReports.UI.FormattingRule hide_SNMP;
        private FRSubreports.SR20_FRSNMP sR20_FRSNMP1;
        private DevExpress.XtraReports.UI.XRSubreport SR21_FRRemoteTOD;
        private DevExpress.XtraReports.UI.FormattingRule hide_RemoteTOD;
        private FRSubreports.SR21_FRRemoteTOD sR21_FRRemoteTOD1;
        private DevExpress.XtraReports.UI.XRSubreport SR19_FRSecAuditPol;
        private DevExpress.XtraReports.UI.FormattingRule hide_SecAuditPol;
        private FRSubreports.SR19_FRSecAuditPol sR19_FRSecAuditPol1;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private Subreports.CoverPage coverPage1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.UI.FormattingRule hide_CustomGrouping;
        private DevExpress.XtraReports.UI.FormattingRule hide_DefaultGrouping;
        private DevExpress.XtraReports.UI.FormattingRule hide_AditionalRI;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_VirtMachines;
        private DevExpress.XtraReports.UI.FormattingRule hide_VirtMachines;
        private DevExpress.XtraReports.UI.XRSubreport SR22_FRVirtMachines;
        private FRSubreports.SR22_FRVirtMachines sR22_FRVirtMachines1;
    }
}
#pragma warning restore 1591
