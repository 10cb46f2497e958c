namespace Reports.BCSubreports {
    partial class SR01_BSComparison {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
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
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCategory;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghBaseComputer;
        private DataBinds.SR01_BSComparisonDS sR01_BSComparisonDS1;
        private DevExpress.XtraReports.UI.XRPictureBox xrpComp;
        private DevExpress.XtraReports.UI.XRLabel xrlCompName;
        private DataBinds.SR01_BSComparisonDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrlTarget;
        private DevExpress.XtraReports.UI.XRLabel xrlType;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSubCategory;
        private DevExpress.XtraReports.UI.XRLabel xrlSubType;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlText;
        private DevExpress.XtraReports.UI.GroupFooterBand gfSubCategory;
        private DevExpress.XtraReports.UI.GroupFooterBand gfBaseComputer;
        private DevExpress.XtraReports.UI.GroupFooterBand gfCategory;
        private DevExpress.XtraReports.UI.GroupFooterBand gfTargetComputer;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.CalculatedField cfBaseComp;
        private DevExpress.XtraReports.UI.CalculatedField cfTargetComp;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTargetComputer;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitle;
        private DevExpress.XtraReports.UI.XRPictureBox xrpSubType;
        private System.Windows.Forms.ImageList ilstTypes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_1_AutoRemedDetails;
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
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Vulnerabilities;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_MissSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_MissingUpdates;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_InstSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_InstalledUpdates;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_UDPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_CompInfo;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_SecurityAuditPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_HardwareDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Software;
        private DevExpress.XtraReports.UI.CalculatedField cfType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_2_NewComputers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP43_MalwareProtectionAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP44_FirewallAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP29_UnauthAppsAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP30_SecurityProdAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_10_Errors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP45_MalwareProtectionSoftware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_MajorUpdates;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR01_BSComparison));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlText = new DevExpress.XtraReports.UI.XRLabel();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR01_BSComparisonDS1 = new Reports.DataBinds.SR01_BSComparisonDS();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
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
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.ghCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlType = new DevExpress.XtraReports.UI.XRLabel();
            this.ghBaseComputer = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpComp = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlTarget = new DevExpress.XtraReports.UI.XRLabel();
            this.ghSubCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpSubType = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlSubType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.gfSubCategory = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.gfBaseComputer = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.gfCategory = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.gfTargetComputer = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.cfBaseComp = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfTargetComp = new DevExpress.XtraReports.UI.CalculatedField();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR01_BSComparisonDSTableAdapters.DataTable1TableAdapter();
            this.ghTargetComputer = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ilstTypes = new System.Windows.Forms.ImageList(this.components);
            this.IDS_CMP_1_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.IDS_BCMP_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_MissSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_MissingUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_InstSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_InstalledUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_CompInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_SecurityAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_HardwareDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfType = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_CMP_2_NewComputers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP43_MalwareProtectionAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP44_FirewallAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP29_UnauthAppsAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP30_SecurityProdAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP_10_Errors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP45_MalwareProtectionSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_MajorUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_BSComparisonDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlText});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Text", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlText
            // 
            this.xrlText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.Text")});
            this.xrlText.EvenStyleName = "txtNormalEven1";
            this.xrlText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlText.Name = "xrlText";
            this.xrlText.OddStyleName = "txtNormalOdd1";
            this.xrlText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlText.SizeF = new System.Drawing.SizeF(749.9999F, 20.00001F);
            this.xrlText.StyleName = "txtNormalEven1";
            this.xrlText.Text = "xrlTitle";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR01_BSComparisonDS1
            // 
            this.sR01_BSComparisonDS1.DataSetName = "SR01_BSComparisonDS";
            this.sR01_BSComparisonDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtTitle1
            // 
            this.txtTitle1.BackColor = System.Drawing.Color.Empty;
            this.txtTitle1.BorderColor = System.Drawing.Color.White;
            this.txtTitle1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormal1.ForeColor = System.Drawing.Color.Black;
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNoData1.ForeColor = System.Drawing.Color.Red;
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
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
            this.txtRepItemName1.BackColor = System.Drawing.Color.Empty;
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.txtRepItemName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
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
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.ForeColor = System.Drawing.Color.Black;
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemOdd1.ForeColor = System.Drawing.Color.Black;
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
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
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
            this.txtBold1.BackColor = System.Drawing.Color.Empty;
            this.txtBold1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBold1.ForeColor = System.Drawing.Color.Black;
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2F;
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
            this.txtHeading3.BackColor = System.Drawing.Color.Empty;
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1F;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.BackColor = System.Drawing.Color.Empty;
            this.txtSearchHeading1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BackColor = System.Drawing.Color.Empty;
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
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
            this.txtSearchNormal1.ForeColor = System.Drawing.Color.Black;
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBold2.ForeColor = System.Drawing.Color.Black;
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtBold3.ForeColor = System.Drawing.Color.Black;
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.ValueInfo = "N/A";
            this.IDS_NA.Visible = false;
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.ValueInfo = "No data found";
            this.IDS_NoData.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.ReportHeader.FormattingRules.Add(this.atLeastOneRecord);
            this.ReportHeader.HeightF = 100F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750F, 40.70834F);
            this.xrLabel1.StyleName = "txtNoData1";
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "[Parameters.IDS_NoData]";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // ghCategory
            // 
            this.ghCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlType});
            this.ghCategory.FormattingRules.Add(this.noRecord);
            this.ghCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghCategory.HeightF = 35F;
            this.ghCategory.Level = 2;
            this.ghCategory.Name = "ghCategory";
            this.ghCategory.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ghCategory.RepeatEveryPage = true;
            // 
            // xrlType
            // 
            this.xrlType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfType")});
            this.xrlType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlType.Name = "xrlType";
            this.xrlType.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlType.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrlType.StyleName = "txtHeading3";
            this.xrlType.StylePriority.UsePadding = false;
            this.xrlType.Text = "[cfType]";
            this.xrlType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlType_BeforePrint);
            // 
            // ghBaseComputer
            // 
            this.ghBaseComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpComp,
            this.xrlCompName});
            this.ghBaseComputer.FormattingRules.Add(this.noRecord);
            this.ghBaseComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfBaseComp", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghBaseComputer.HeightF = 59F;
            this.ghBaseComputer.Level = 4;
            this.ghBaseComputer.Name = "ghBaseComputer";
            this.ghBaseComputer.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrpComp
            // 
            this.xrpComp.Image = ((System.Drawing.Image)(resources.GetObject("xrpComp.Image")));
            this.xrpComp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpComp.Name = "xrpComp";
            this.xrpComp.SizeF = new System.Drawing.SizeF(50F, 50F);
            this.xrpComp.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlCompName
            // 
            this.xrlCompName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfBaseComp")});
            this.xrlCompName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrlCompName.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.xrlCompName.Multiline = true;
            this.xrlCompName.Name = "xrlCompName";
            this.xrlCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 100F);
            this.xrlCompName.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.SuppressAndShrink;
            this.xrlCompName.SizeF = new System.Drawing.SizeF(700F, 50F);
            this.xrlCompName.StyleName = "txtHeading1";
            this.xrlCompName.StylePriority.UsePadding = false;
            this.xrlCompName.StylePriority.UseTextAlignment = false;
            this.xrlCompName.Text = "[cfBaseComp]";
            this.xrlCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlCompName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghBaseComputer_BeforePrint);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.999996F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(28F, 28F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrlTarget
            // 
            this.xrlTarget.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.cfTargetComp")});
            this.xrlTarget.LocationFloat = new DevExpress.Utils.PointFloat(28.00001F, 0F);
            this.xrlTarget.Name = "xrlTarget";
            this.xrlTarget.Padding = new DevExpress.XtraPrinting.PaddingInfo(35, 0, 0, 0, 100F);
            this.xrlTarget.SizeF = new System.Drawing.SizeF(722F, 32F);
            this.xrlTarget.StyleName = "txtHeading2";
            this.xrlTarget.StylePriority.UsePadding = false;
            this.xrlTarget.StylePriority.UseTextAlignment = false;
            this.xrlTarget.Text = "[DataTable1.cfTargetComp]";
            this.xrlTarget.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlTarget.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghTargetComputer_BeforePrint);
            // 
            // ghSubCategory
            // 
            this.ghSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpSubType,
            this.xrlSubType});
            this.ghSubCategory.FormattingRules.Add(this.noRecord);
            this.ghSubCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CompareType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghSubCategory.HeightF = 35F;
            this.ghSubCategory.Level = 1;
            this.ghSubCategory.Name = "ghSubCategory";
            this.ghSubCategory.RepeatEveryPage = true;
            // 
            // xrpSubType
            // 
            this.xrpSubType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpSubType.Name = "xrpSubType";
            this.xrpSubType.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrpSubType.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlSubType
            // 
            this.xrlSubType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrlSubType.LocationFloat = new DevExpress.Utils.PointFloat(18F, 0F);
            this.xrlSubType.Name = "xrlSubType";
            this.xrlSubType.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 2, 0, 0, 100F);
            this.xrlSubType.SizeF = new System.Drawing.SizeF(731.9999F, 25F);
            this.xrlSubType.StyleName = "txtHeading4";
            this.xrlSubType.StylePriority.UseFont = false;
            this.xrlSubType.StylePriority.UsePadding = false;
            this.xrlSubType.Text = "[CompareType]";
            this.xrlSubType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSubType_BeforePrint);
            // 
            // xrlTitle
            // 
            this.xrlTitle.CanShrink = true;
            this.xrlTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.Title")});
            this.xrlTitle.EvenStyleName = "txtBoldEven1";
            this.xrlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlTitle.Name = "xrlTitle";
            this.xrlTitle.OddStyleName = "txtBoldOdd1";
            this.xrlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 10, 0, 100F);
            this.xrlTitle.SizeF = new System.Drawing.SizeF(750F, 25.99999F);
            this.xrlTitle.StyleName = "txtBold1";
            this.xrlTitle.StylePriority.UsePadding = false;
            this.xrlTitle.Text = "xrlTitle";
            // 
            // gfSubCategory
            // 
            this.gfSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfSubCategory.FormattingRules.Add(this.noRecord);
            this.gfSubCategory.HeightF = 30F;
            this.gfSubCategory.Level = 1;
            this.gfSubCategory.Name = "gfSubCategory";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(300F, 30F);
            // 
            // gfBaseComputer
            // 
            this.gfBaseComputer.HeightF = 0F;
            this.gfBaseComputer.Level = 4;
            this.gfBaseComputer.Name = "gfBaseComputer";
            // 
            // gfCategory
            // 
            this.gfCategory.HeightF = 0F;
            this.gfCategory.Level = 2;
            this.gfCategory.Name = "gfCategory";
            // 
            // gfTargetComputer
            // 
            this.gfTargetComputer.HeightF = 0F;
            this.gfTargetComputer.Level = 3;
            this.gfTargetComputer.Name = "gfTargetComputer";
            // 
            // cfBaseComp
            // 
            this.cfBaseComp.DataMember = "DataTable1";
            this.cfBaseComp.Expression = "Concat(Concat(Concat([BaseHost],\'(\'),[BaseIP]),\')\')";
            this.cfBaseComp.Name = "cfBaseComp";
            // 
            // cfTargetComp
            // 
            this.cfTargetComp.DataMember = "DataTable1";
            this.cfTargetComp.Expression = "Concat(Concat(Concat([TargetHost],\'(\'),[TargetIP]),\')\')";
            this.cfTargetComp.Name = "cfTargetComp";
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // ghTargetComputer
            // 
            this.ghTargetComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrlTarget});
            this.ghTargetComputer.FormattingRules.Add(this.noRecord);
            this.ghTargetComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TargetHost", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("TargetIP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghTargetComputer.HeightF = 50F;
            this.ghTargetComputer.Level = 3;
            this.ghTargetComputer.Name = "ghTargetComputer";
            // 
            // ghTitle
            // 
            this.ghTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlTitle});
            this.ghTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Title", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghTitle.HeightF = 26F;
            this.ghTitle.Name = "ghTitle";
            // 
            // ilstTypes
            // 
            this.ilstTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstTypes.ImageStream")));
            this.ilstTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstTypes.Images.SetKeyName(0, "00.vuln0small.jpg");
            this.ilstTypes.Images.SetKeyName(1, "01.geninfo.gif");
            this.ilstTypes.Images.SetKeyName(2, "02.users_rep.gif");
            this.ilstTypes.Images.SetKeyName(3, "03.group_rep.gif");
            this.ilstTypes.Images.SetKeyName(4, "04.ports_rep.gif");
            this.ilstTypes.Images.SetKeyName(5, "05.udpports_rep.gif");
            this.ilstTypes.Images.SetKeyName(6, "06.serv_rep.gif");
            this.ilstTypes.Images.SetKeyName(7, "07.share_rep.gif");
            this.ilstTypes.Images.SetKeyName(8, "08.tran_rep.gif");
            this.ilstTypes.Images.SetKeyName(9, "09.names_rep.gif");
            this.ilstTypes.Images.SetKeyName(10, "10.reg_rep.gif");
            this.ilstTypes.Images.SetKeyName(11, "11.vulnerabilities.gif");
            this.ilstTypes.Images.SetKeyName(12, "15.hotfix_rep.gif");
            this.ilstTypes.Images.SetKeyName(13, "16.potentialvulnerabilities.gif");
            this.ilstTypes.Images.SetKeyName(14, "22.netcard.gif");
            this.ilstTypes.Images.SetKeyName(15, "23.policy_rep.gif");
            this.ilstTypes.Images.SetKeyName(16, "24.highcategory.gif");
            this.ilstTypes.Images.SetKeyName(17, "26.policy_rep.gif");
            this.ilstTypes.Images.SetKeyName(18, "27.usbdevices.gif");
            this.ilstTypes.Images.SetKeyName(19, "28.apps_rep.gif");
            this.ilstTypes.Images.SetKeyName(20, "34.drive_rep.gif");
            this.ilstTypes.Images.SetKeyName(21, "35.processors.gif");
            this.ilstTypes.Images.SetKeyName(22, "36.motherboard.gif");
            this.ilstTypes.Images.SetKeyName(23, "37.storagedevices.gif");
            this.ilstTypes.Images.SetKeyName(24, "38.displayadapters.gif");
            this.ilstTypes.Images.SetKeyName(25, "39.memory.gif");
            this.ilstTypes.Images.SetKeyName(26, "40.otherhardwaredevices.gif");
            this.ilstTypes.Images.SetKeyName(27, "99.automaticremediation.gif");
            this.ilstTypes.Images.SetKeyName(28, "98.Error_16x16-32.png");
            // 
            // IDS_CMP_1_AutoRemedDetails
            // 
            this.IDS_CMP_1_AutoRemedDetails.Name = "IDS_CMP_1_AutoRemedDetails";
            this.IDS_CMP_1_AutoRemedDetails.ValueInfo = "Automatic Remediation Details";
            this.IDS_CMP_1_AutoRemedDetails.Visible = false;
            // 
            // IDS_CMP00_VulnLevel
            // 
            this.IDS_CMP00_VulnLevel.Name = "IDS_CMP00_VulnLevel";
            this.IDS_CMP00_VulnLevel.ValueInfo = "Vulnerability level";
            this.IDS_CMP00_VulnLevel.Visible = false;
            // 
            // IDS_CMP01_GeneralHostInf
            // 
            this.IDS_CMP01_GeneralHostInf.Name = "IDS_CMP01_GeneralHostInf";
            this.IDS_CMP01_GeneralHostInf.ValueInfo = "General Host Info";
            this.IDS_CMP01_GeneralHostInf.Visible = false;
            // 
            // IDS_CMP02_Users
            // 
            this.IDS_CMP02_Users.Name = "IDS_CMP02_Users";
            this.IDS_CMP02_Users.ValueInfo = "Users";
            this.IDS_CMP02_Users.Visible = false;
            // 
            // IDS_CMP03_Groups
            // 
            this.IDS_CMP03_Groups.Name = "IDS_CMP03_Groups";
            this.IDS_CMP03_Groups.ValueInfo = "Groups";
            this.IDS_CMP03_Groups.Visible = false;
            // 
            // IDS_CMP04_TCPPorts
            // 
            this.IDS_CMP04_TCPPorts.Name = "IDS_CMP04_TCPPorts";
            this.IDS_CMP04_TCPPorts.ValueInfo = "TCP Ports";
            this.IDS_CMP04_TCPPorts.Visible = false;
            // 
            // IDS_CMP05_UDPPorts
            // 
            this.IDS_CMP05_UDPPorts.Name = "IDS_CMP05_UDPPorts";
            this.IDS_CMP05_UDPPorts.ValueInfo = "UDP Ports";
            this.IDS_CMP05_UDPPorts.Visible = false;
            // 
            // IDS_CMP06_Services
            // 
            this.IDS_CMP06_Services.Name = "IDS_CMP06_Services";
            this.IDS_CMP06_Services.ValueInfo = "Services";
            this.IDS_CMP06_Services.Visible = false;
            // 
            // IDS_CMP07_Shares
            // 
            this.IDS_CMP07_Shares.Name = "IDS_CMP07_Shares";
            this.IDS_CMP07_Shares.ValueInfo = "Shares";
            this.IDS_CMP07_Shares.Visible = false;
            // 
            // IDS_CMP08_NetDevices
            // 
            this.IDS_CMP08_NetDevices.Name = "IDS_CMP08_NetDevices";
            this.IDS_CMP08_NetDevices.ValueInfo = "Network Devices";
            this.IDS_CMP08_NetDevices.Visible = false;
            // 
            // IDS_CMP09_Names
            // 
            this.IDS_CMP09_Names.Name = "IDS_CMP09_Names";
            this.IDS_CMP09_Names.ValueInfo = "Network Names";
            this.IDS_CMP09_Names.Visible = false;
            // 
            // IDS_CMP10_Registry
            // 
            this.IDS_CMP10_Registry.Name = "IDS_CMP10_Registry";
            this.IDS_CMP10_Registry.ValueInfo = "Registry";
            this.IDS_CMP10_Registry.Visible = false;
            // 
            // IDS_CMP11_Backdoors
            // 
            this.IDS_CMP11_Backdoors.Name = "IDS_CMP11_Backdoors";
            this.IDS_CMP11_Backdoors.ValueInfo = "Backdoors";
            this.IDS_CMP11_Backdoors.Visible = false;
            // 
            // IDS_CMP13_DNSAlerts
            // 
            this.IDS_CMP13_DNSAlerts.Name = "IDS_CMP13_DNSAlerts";
            this.IDS_CMP13_DNSAlerts.ValueInfo = "DNS Alerts";
            this.IDS_CMP13_DNSAlerts.Visible = false;
            // 
            // IDS_CMP14_FTPAlerts
            // 
            this.IDS_CMP14_FTPAlerts.Name = "IDS_CMP14_FTPAlerts";
            this.IDS_CMP14_FTPAlerts.ValueInfo = "FTP Alerts";
            this.IDS_CMP14_FTPAlerts.Visible = false;
            // 
            // IDS_CMP15_Hotfixes
            // 
            this.IDS_CMP15_Hotfixes.Name = "IDS_CMP15_Hotfixes";
            this.IDS_CMP15_Hotfixes.ValueInfo = "Hotfixes";
            this.IDS_CMP15_Hotfixes.Visible = false;
            // 
            // IDS_CMP16_InfoAlerts
            // 
            this.IDS_CMP16_InfoAlerts.Name = "IDS_CMP16_InfoAlerts";
            this.IDS_CMP16_InfoAlerts.ValueInfo = "Info Alerts";
            this.IDS_CMP16_InfoAlerts.Visible = false;
            // 
            // IDS_CMP17_MailAlerts
            // 
            this.IDS_CMP17_MailAlerts.Name = "IDS_CMP17_MailAlerts";
            this.IDS_CMP17_MailAlerts.ValueInfo = "Mail Alerts";
            this.IDS_CMP17_MailAlerts.Visible = false;
            // 
            // IDS_CMP18_MiscAlerts
            // 
            this.IDS_CMP18_MiscAlerts.Name = "IDS_CMP18_MiscAlerts";
            this.IDS_CMP18_MiscAlerts.ValueInfo = "Misc. Alerts";
            this.IDS_CMP18_MiscAlerts.Visible = false;
            // 
            // IDS_CMP19_NETBIOSAlerts
            // 
            this.IDS_CMP19_NETBIOSAlerts.Name = "IDS_CMP19_NETBIOSAlerts";
            this.IDS_CMP19_NETBIOSAlerts.ValueInfo = "NETBIOS Alerts";
            this.IDS_CMP19_NETBIOSAlerts.Visible = false;
            // 
            // IDS_CMP20_RegistryAlerts
            // 
            this.IDS_CMP20_RegistryAlerts.Name = "IDS_CMP20_RegistryAlerts";
            this.IDS_CMP20_RegistryAlerts.ValueInfo = "Registry Alerts";
            this.IDS_CMP20_RegistryAlerts.Visible = false;
            // 
            // IDS_CMP21_RPCAlerts
            // 
            this.IDS_CMP21_RPCAlerts.Name = "IDS_CMP21_RPCAlerts";
            this.IDS_CMP21_RPCAlerts.ValueInfo = "RPC Alerts";
            this.IDS_CMP21_RPCAlerts.Visible = false;
            // 
            // IDS_CMP22_RPCServices
            // 
            this.IDS_CMP22_RPCServices.Name = "IDS_CMP22_RPCServices";
            this.IDS_CMP22_RPCServices.ValueInfo = "RPC Services";
            this.IDS_CMP22_RPCServices.Visible = false;
            // 
            // IDS_CMP23_SecurityAudit
            // 
            this.IDS_CMP23_SecurityAudit.Name = "IDS_CMP23_SecurityAudit";
            this.IDS_CMP23_SecurityAudit.ValueInfo = "Security Audit Policy";
            this.IDS_CMP23_SecurityAudit.Visible = false;
            // 
            // IDS_CMP24_MissingHotfixes
            // 
            this.IDS_CMP24_MissingHotfixes.Name = "IDS_CMP24_MissingHotfixes";
            this.IDS_CMP24_MissingHotfixes.ValueInfo = "Missing Hotfixes";
            this.IDS_CMP24_MissingHotfixes.Visible = false;
            // 
            // IDS_CMP25_ServiceAlerts
            // 
            this.IDS_CMP25_ServiceAlerts.Name = "IDS_CMP25_ServiceAlerts";
            this.IDS_CMP25_ServiceAlerts.ValueInfo = "Service Alerts";
            this.IDS_CMP25_ServiceAlerts.Visible = false;
            // 
            // IDS_CMP26_PasswordPolicy
            // 
            this.IDS_CMP26_PasswordPolicy.Name = "IDS_CMP26_PasswordPolicy";
            this.IDS_CMP26_PasswordPolicy.ValueInfo = "Password Policy";
            this.IDS_CMP26_PasswordPolicy.Visible = false;
            // 
            // IDS_CMP27_USBDevices
            // 
            this.IDS_CMP27_USBDevices.Name = "IDS_CMP27_USBDevices";
            this.IDS_CMP27_USBDevices.ValueInfo = "USB Devices";
            this.IDS_CMP27_USBDevices.Visible = false;
            // 
            // IDS_CMP28_Apps
            // 
            this.IDS_CMP28_Apps.Name = "IDS_CMP28_Apps";
            this.IDS_CMP28_Apps.ValueInfo = "Applications";
            this.IDS_CMP28_Apps.Visible = false;
            // 
            // IDS_CMP31_SoftwareAlerts
            // 
            this.IDS_CMP31_SoftwareAlerts.Name = "IDS_CMP31_SoftwareAlerts";
            this.IDS_CMP31_SoftwareAlerts.ValueInfo = "Software Alerts";
            this.IDS_CMP31_SoftwareAlerts.Visible = false;
            // 
            // IDS_CMP32_WebAlerts
            // 
            this.IDS_CMP32_WebAlerts.Name = "IDS_CMP32_WebAlerts";
            this.IDS_CMP32_WebAlerts.ValueInfo = "Web Alerts";
            this.IDS_CMP32_WebAlerts.Visible = false;
            // 
            // IDS_CMP33_RootkitAlerts
            // 
            this.IDS_CMP33_RootkitAlerts.Name = "IDS_CMP33_RootkitAlerts";
            this.IDS_CMP33_RootkitAlerts.ValueInfo = "Rootkit Alerts";
            this.IDS_CMP33_RootkitAlerts.Visible = false;
            // 
            // IDS_CMP34_Drives
            // 
            this.IDS_CMP34_Drives.Name = "IDS_CMP34_Drives";
            this.IDS_CMP34_Drives.ValueInfo = "Drives";
            this.IDS_CMP34_Drives.Visible = false;
            // 
            // IDS_CMP35_Processors
            // 
            this.IDS_CMP35_Processors.Name = "IDS_CMP35_Processors";
            this.IDS_CMP35_Processors.ValueInfo = "Processors";
            this.IDS_CMP35_Processors.Visible = false;
            // 
            // IDS_CMP36_Motherboards
            // 
            this.IDS_CMP36_Motherboards.Name = "IDS_CMP36_Motherboards";
            this.IDS_CMP36_Motherboards.ValueInfo = "Motherboards";
            this.IDS_CMP36_Motherboards.Visible = false;
            // 
            // IDS_CMP37_StorageDevices
            // 
            this.IDS_CMP37_StorageDevices.Name = "IDS_CMP37_StorageDevices";
            this.IDS_CMP37_StorageDevices.ValueInfo = "Storage Devices";
            this.IDS_CMP37_StorageDevices.Visible = false;
            // 
            // IDS_CMP38_DisplayAdapters
            // 
            this.IDS_CMP38_DisplayAdapters.Name = "IDS_CMP38_DisplayAdapters";
            this.IDS_CMP38_DisplayAdapters.ValueInfo = "Display Adapters";
            this.IDS_CMP38_DisplayAdapters.Visible = false;
            // 
            // IDS_CMP39_MemoryDetails
            // 
            this.IDS_CMP39_MemoryDetails.Name = "IDS_CMP39_MemoryDetails";
            this.IDS_CMP39_MemoryDetails.ValueInfo = "Memory Details";
            this.IDS_CMP39_MemoryDetails.Visible = false;
            // 
            // IDS_CMP40_OtherDevices
            // 
            this.IDS_CMP40_OtherDevices.Name = "IDS_CMP40_OtherDevices";
            this.IDS_CMP40_OtherDevices.ValueInfo = "Other Devices";
            this.IDS_CMP40_OtherDevices.Visible = false;
            // 
            // IDS_CMP41_BlackUSBDevices
            // 
            this.IDS_CMP41_BlackUSBDevices.Name = "IDS_CMP41_BlackUSBDevices";
            this.IDS_CMP41_BlackUSBDevices.ValueInfo = "Blacklisted USB Devices";
            this.IDS_CMP41_BlackUSBDevices.Visible = false;
            // 
            // IDS_CMP42_BlackNetDevices
            // 
            this.IDS_CMP42_BlackNetDevices.Name = "IDS_CMP42_BlackNetDevices";
            this.IDS_CMP42_BlackNetDevices.ValueInfo = "Blacklisted Network Devices";
            this.IDS_CMP42_BlackNetDevices.Visible = false;
            // 
            // IDS_BCMP_Vulnerabilities
            // 
            this.IDS_BCMP_Vulnerabilities.Name = "IDS_BCMP_Vulnerabilities";
            this.IDS_BCMP_Vulnerabilities.ValueInfo = "Vulnerabilities";
            this.IDS_BCMP_Vulnerabilities.Visible = false;
            // 
            // IDS_BCMP_MissSP
            // 
            this.IDS_BCMP_MissSP.Name = "IDS_BCMP_MissSP";
            this.IDS_BCMP_MissSP.ValueInfo = "Missing Service Pack";
            this.IDS_BCMP_MissSP.Visible = false;
            // 
            // IDS_BCMP_MissingUpdates
            // 
            this.IDS_BCMP_MissingUpdates.Name = "IDS_BCMP_MissingUpdates";
            this.IDS_BCMP_MissingUpdates.ValueInfo = "Missing Updates";
            this.IDS_BCMP_MissingUpdates.Visible = false;
            // 
            // IDS_BCMP_InstSP
            // 
            this.IDS_BCMP_InstSP.Name = "IDS_BCMP_InstSP";
            this.IDS_BCMP_InstSP.ValueInfo = "Installed Service Pack";
            this.IDS_BCMP_InstSP.Visible = false;
            // 
            // IDS_BCMP_InstalledUpdates
            // 
            this.IDS_BCMP_InstalledUpdates.Name = "IDS_BCMP_InstalledUpdates";
            this.IDS_BCMP_InstalledUpdates.ValueInfo = "Installed Updates";
            this.IDS_BCMP_InstalledUpdates.Visible = false;
            // 
            // IDS_BCMP_TCPPorts
            // 
            this.IDS_BCMP_TCPPorts.Name = "IDS_BCMP_TCPPorts";
            this.IDS_BCMP_TCPPorts.ValueInfo = "TCP Ports";
            this.IDS_BCMP_TCPPorts.Visible = false;
            // 
            // IDS_BCMP_UDPPorts
            // 
            this.IDS_BCMP_UDPPorts.Name = "IDS_BCMP_UDPPorts";
            this.IDS_BCMP_UDPPorts.ValueInfo = "UDP Ports";
            this.IDS_BCMP_UDPPorts.Visible = false;
            // 
            // IDS_BCMP_CompInfo
            // 
            this.IDS_BCMP_CompInfo.Name = "IDS_BCMP_CompInfo";
            this.IDS_BCMP_CompInfo.ValueInfo = "Computer Info";
            this.IDS_BCMP_CompInfo.Visible = false;
            // 
            // IDS_BCMP_Shares
            // 
            this.IDS_BCMP_Shares.Name = "IDS_BCMP_Shares";
            this.IDS_BCMP_Shares.ValueInfo = "Shares";
            this.IDS_BCMP_Shares.Visible = false;
            // 
            // IDS_BCMP_Users
            // 
            this.IDS_BCMP_Users.Name = "IDS_BCMP_Users";
            this.IDS_BCMP_Users.ValueInfo = "Users";
            this.IDS_BCMP_Users.Visible = false;
            // 
            // IDS_BCMP_Groups
            // 
            this.IDS_BCMP_Groups.Name = "IDS_BCMP_Groups";
            this.IDS_BCMP_Groups.ValueInfo = "Groups";
            this.IDS_BCMP_Groups.Visible = false;
            // 
            // IDS_BCMP_Drives
            // 
            this.IDS_BCMP_Drives.Name = "IDS_BCMP_Drives";
            this.IDS_BCMP_Drives.ValueInfo = "Drives";
            this.IDS_BCMP_Drives.Visible = false;
            // 
            // IDS_BCMP_Registry
            // 
            this.IDS_BCMP_Registry.Name = "IDS_BCMP_Registry";
            this.IDS_BCMP_Registry.ValueInfo = "Registry";
            this.IDS_BCMP_Registry.Visible = false;
            // 
            // IDS_BCMP_Services
            // 
            this.IDS_BCMP_Services.Name = "IDS_BCMP_Services";
            this.IDS_BCMP_Services.ValueInfo = "Services";
            this.IDS_BCMP_Services.Visible = false;
            // 
            // IDS_BCMP_PassPol
            // 
            this.IDS_BCMP_PassPol.Name = "IDS_BCMP_PassPol";
            this.IDS_BCMP_PassPol.ValueInfo = "Password Policy";
            this.IDS_BCMP_PassPol.Visible = false;
            // 
            // IDS_BCMP_SecurityAuditPol
            // 
            this.IDS_BCMP_SecurityAuditPol.Name = "IDS_BCMP_SecurityAuditPol";
            this.IDS_BCMP_SecurityAuditPol.ValueInfo = "Security Audit Policy";
            this.IDS_BCMP_SecurityAuditPol.Visible = false;
            // 
            // IDS_BCMP_HardwareDevices
            // 
            this.IDS_BCMP_HardwareDevices.Name = "IDS_BCMP_HardwareDevices";
            this.IDS_BCMP_HardwareDevices.ValueInfo = "Hardware Devices";
            this.IDS_BCMP_HardwareDevices.Visible = false;
            // 
            // IDS_BCMP_Software
            // 
            this.IDS_BCMP_Software.Name = "IDS_BCMP_Software";
            this.IDS_BCMP_Software.ValueInfo = "Software";
            this.IDS_BCMP_Software.Visible = false;
            // 
            // cfType
            // 
            this.cfType.DataMember = "DataTable1";
            this.cfType.Expression = resources.GetString("cfType.Expression");
            this.cfType.Name = "cfType";
            // 
            // IDS_CMP_2_NewComputers
            // 
            this.IDS_CMP_2_NewComputers.Name = "IDS_CMP_2_NewComputers";
            this.IDS_CMP_2_NewComputers.ValueInfo = "New Computers";
            this.IDS_CMP_2_NewComputers.Visible = false;
            // 
            // IDS_CMP43_MalwareProtectionAlerts
            // 
            this.IDS_CMP43_MalwareProtectionAlerts.Name = "IDS_CMP43_MalwareProtectionAlerts";
            this.IDS_CMP43_MalwareProtectionAlerts.ValueInfo = "Malware Protection Alerts";
            this.IDS_CMP43_MalwareProtectionAlerts.Visible = false;
            // 
            // IDS_CMP44_FirewallAlerts
            // 
            this.IDS_CMP44_FirewallAlerts.Name = "IDS_CMP44_FirewallAlerts";
            this.IDS_CMP44_FirewallAlerts.ValueInfo = "Firewall Alerts";
            this.IDS_CMP44_FirewallAlerts.Visible = false;
            // 
            // IDS_CMP29_UnauthAppsAlerts
            // 
            this.IDS_CMP29_UnauthAppsAlerts.Name = "IDS_CMP29_UnauthAppsAlerts";
            this.IDS_CMP29_UnauthAppsAlerts.ValueInfo = "Unauthorized Applications Alerts";
            this.IDS_CMP29_UnauthAppsAlerts.Visible = false;
            // 
            // IDS_CMP30_SecurityProdAlerts
            // 
            this.IDS_CMP30_SecurityProdAlerts.Name = "IDS_CMP30_SecurityProdAlerts";
            this.IDS_CMP30_SecurityProdAlerts.ValueInfo = "Security Product Alerts";
            this.IDS_CMP30_SecurityProdAlerts.Visible = false;
            // 
            // IDS_CMP_10_Errors
            // 
            this.IDS_CMP_10_Errors.Name = "IDS_CMP_10_Errors";
            this.IDS_CMP_10_Errors.ValueInfo = "Errors";
            this.IDS_CMP_10_Errors.Visible = false;
            // 
            // IDS_CMP45_MalwareProtectionSoftware
            // 
            this.IDS_CMP45_MalwareProtectionSoftware.Name = "IDS_CMP45_MalwareProtectionSoftware";
            this.IDS_CMP45_MalwareProtectionSoftware.ValueInfo = "Malware Protection Software";
            this.IDS_CMP45_MalwareProtectionSoftware.Visible = false;
            // 
            // IDS_BCMP_MajorUpdates
            // 
            this.IDS_BCMP_MajorUpdates.Name = "IDS_BCMP_MajorUpdates";
            this.IDS_BCMP_MajorUpdates.ValueInfo = "Major Version Upgrades";
            this.IDS_BCMP_MajorUpdates.Visible = false;
            // 
            // SR01_BSComparison
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ghCategory,
            this.ghBaseComputer,
            this.ghSubCategory,
            this.gfSubCategory,
            this.gfBaseComputer,
            this.gfCategory,
            this.gfTargetComputer,
            this.ghTargetComputer,
            this.ghTitle});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfBaseComp,
            this.cfTargetComp,
            this.cfType});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 100);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_NA,
            this.IDS_NoData,
            this.IDS_CMP_1_AutoRemedDetails,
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
            this.IDS_BCMP_Vulnerabilities,
            this.IDS_BCMP_MissSP,
            this.IDS_BCMP_MissingUpdates,
            this.IDS_BCMP_InstSP,
            this.IDS_BCMP_InstalledUpdates,
            this.IDS_BCMP_TCPPorts,
            this.IDS_BCMP_UDPPorts,
            this.IDS_BCMP_CompInfo,
            this.IDS_BCMP_Shares,
            this.IDS_BCMP_Users,
            this.IDS_BCMP_Groups,
            this.IDS_BCMP_Drives,
            this.IDS_BCMP_Registry,
            this.IDS_BCMP_Services,
            this.IDS_BCMP_PassPol,
            this.IDS_BCMP_SecurityAuditPol,
            this.IDS_BCMP_HardwareDevices,
            this.IDS_BCMP_Software,
            this.IDS_CMP_2_NewComputers,
            this.IDS_CMP43_MalwareProtectionAlerts,
            this.IDS_CMP44_FirewallAlerts,
            this.IDS_CMP29_UnauthAppsAlerts,
            this.IDS_CMP30_SecurityProdAlerts,
            this.IDS_CMP_10_Errors,
            this.IDS_CMP45_MalwareProtectionSoftware,
            this.IDS_BCMP_MajorUpdates});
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
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.sR01_BSComparisonDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
