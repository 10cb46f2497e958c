namespace Reports.NSHSubreports
{
    partial class SR01_NSHHistory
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR01_NSHHistory));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblHistoryDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlText = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR01NSHHistoryDS1 = new Reports.DataBinds.SR01NSHHistoryDS();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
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
            this.IDS_CMP_1_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlGrouping1 = new DevExpress.XtraReports.UI.XRLabel();
            this.gfGrouping2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrlGrouping2 = new DevExpress.XtraReports.UI.XRLabel();
            this.gfSorting1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrlSorting = new DevExpress.XtraReports.UI.XRLabel();
            this.gfGrouping1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HostName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpSorting = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ghGrouping2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpGrouping2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ghGrouping1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpGrouping1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.ilstOSs = new System.Windows.Forms.ImageList(this.components);
            this.IDS_OS = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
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
            this.IDS_BCMP_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.COM_TypesEnum = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghSorting1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ilstOtherImages = new System.Windows.Forms.ImageList(this.components);
            this.ilstCategories16 = new System.Windows.Forms.ImageList(this.components);
            this.IDS_CMP_10_Errors = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCategoryImageIndex = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCompEx = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfComp = new DevExpress.XtraReports.UI.CalculatedField();
            this.sR01NSHHistoryDS2 = new Reports.DataBinds.SR01NSHHistoryDS();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR01NSHHistoryDSTableAdapters.DataTable1TableAdapter();
            this.IDS_CMP_2_NewComputers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP44_FirewallAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP43_MalwareProtectionAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP30_SecurityProdAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP29_UnauthAppsAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP45_MalwareProtectionSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01NSHHistoryDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01NSHHistoryDS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHistoryDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 21F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblHistoryDetails
            // 
            this.tblHistoryDetails.LocationFloat = new DevExpress.Utils.PointFloat(29.99999F, 0F);
            this.tblHistoryDetails.Name = "tblHistoryDetails";
            this.tblHistoryDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblHistoryDetails.SizeF = new System.Drawing.SizeF(619.9999F, 20.00001F);
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlText});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.8D;
            // 
            // xrlText
            // 
            this.xrlText.CanShrink = true;
            this.xrlText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01NSHHistoryDS1, "DataTable1.Text")});
            this.xrlText.EvenStyleName = "txtNormalEven1";
            this.xrlText.Name = "xrlText";
            this.xrlText.OddStyleName = "txtNormalOdd1";
            this.xrlText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 2, 0, 100F);
            this.xrlText.StyleName = "txtNormal1";
            this.xrlText.StylePriority.UsePadding = false;
            this.xrlText.Weight = 3D;
            this.xrlText.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlText_BeforePrint);
            // 
            // sR01NSHHistoryDS1
            // 
            this.sR01NSHHistoryDS1.DataSetName = "SR01NSHHistoryDS";
            this.sR01NSHHistoryDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.DataSource = this.sR01NSHHistoryDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR01NSHHistoryDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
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
            // IDS_CMP_1_AutoRemedDetails
            // 
            this.IDS_CMP_1_AutoRemedDetails.Name = "IDS_CMP_1_AutoRemedDetails";
            this.IDS_CMP_1_AutoRemedDetails.Value = "";
            // 
            // xrlGrouping1
            // 
            this.xrlGrouping1.BorderWidth = 1;
            this.xrlGrouping1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 13.00001F);
            this.xrlGrouping1.Multiline = true;
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(640F, 34F);
            this.xrlGrouping1.StyleName = "txtHeading1";
            this.xrlGrouping1.StylePriority.UseBorders = false;
            this.xrlGrouping1.StylePriority.UseBorderWidth = false;
            this.xrlGrouping1.StylePriority.UseFont = false;
            this.xrlGrouping1.StylePriority.UsePadding = false;
            this.xrlGrouping1.StylePriority.UseTextAlignment = false;
            this.xrlGrouping1.Text = "xrlGrouping1";
            this.xrlGrouping1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
            // 
            // gfGrouping2
            // 
            this.gfGrouping2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.gfGrouping2.FormattingRules.Add(this.noRecord);
            this.gfGrouping2.HeightF = 10F;
            this.gfGrouping2.Level = 1;
            this.gfGrouping2.Name = "gfGrouping2";
            // 
            // xrPanel2
            // 
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(80.20835F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(467.29F, 10F);
            // 
            // xrlGrouping2
            // 
            this.xrlGrouping2.BorderColor = System.Drawing.Color.Empty;
            this.xrlGrouping2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGrouping2.BorderWidth = 0;
            this.xrlGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(35.00001F, 10.00001F);
            this.xrlGrouping2.Name = "xrlGrouping2";
            this.xrlGrouping2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlGrouping2.SizeF = new System.Drawing.SizeF(614.9999F, 32F);
            this.xrlGrouping2.StyleName = "txtHeading2";
            this.xrlGrouping2.StylePriority.UseBorderColor = false;
            this.xrlGrouping2.StylePriority.UseBorders = false;
            this.xrlGrouping2.StylePriority.UseBorderWidth = false;
            this.xrlGrouping2.StylePriority.UsePadding = false;
            this.xrlGrouping2.StylePriority.UseTextAlignment = false;
            this.xrlGrouping2.Text = "xrlGrouping2";
            this.xrlGrouping2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping2_BeforePrint);
            // 
            // gfSorting1
            // 
            this.gfSorting1.FormattingRules.Add(this.noRecord);
            this.gfSorting1.HeightF = 0F;
            this.gfSorting1.Name = "gfSorting1";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(80.20834F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(467.29F, 10F);
            // 
            // xrlSorting
            // 
            this.xrlSorting.BorderColor = System.Drawing.Color.White;
            this.xrlSorting.BorderWidth = 0;
            this.xrlSorting.LocationFloat = new DevExpress.Utils.PointFloat(54.99999F, 11F);
            this.xrlSorting.Name = "xrlSorting";
            this.xrlSorting.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlSorting.SizeF = new System.Drawing.SizeF(595F, 25F);
            this.xrlSorting.StyleName = "txtHeading3";
            this.xrlSorting.StylePriority.UseBorderColor = false;
            this.xrlSorting.StylePriority.UseBorders = false;
            this.xrlSorting.StylePriority.UseBorderWidth = false;
            this.xrlSorting.StylePriority.UsePadding = false;
            this.xrlSorting.StylePriority.UseTextAlignment = false;
            this.xrlSorting.Text = "xrlSorting";
            this.xrlSorting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlSorting.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSorting1_BeforePrint);
            // 
            // gfGrouping1
            // 
            this.gfGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfGrouping1.FormattingRules.Add(this.noRecord);
            this.gfGrouping1.HeightF = 10F;
            this.gfGrouping1.Level = 2;
            this.gfGrouping1.Name = "gfGrouping1";
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_HostName
            // 
            this.IDS_HostName.Name = "IDS_HostName";
            this.IDS_HostName.Value = "";
            // 
            // xrpSorting
            // 
            this.xrpSorting.LocationFloat = new DevExpress.Utils.PointFloat(30F, 15F);
            this.xrpSorting.Name = "xrpSorting";
            this.xrpSorting.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpSorting.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpSorting.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpSorting_BeforePrint);
            // 
            // ghGrouping2
            // 
            this.ghGrouping2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpGrouping2,
            this.xrlGrouping2});
            this.ghGrouping2.FormattingRules.Add(this.noRecord);
            this.ghGrouping2.HeightF = 42.00002F;
            this.ghGrouping2.Level = 2;
            this.ghGrouping2.Name = "ghGrouping2";
            // 
            // xrpGrouping2
            // 
            this.xrpGrouping2.Image = ((System.Drawing.Image)(resources.GetObject("xrpGrouping2.Image")));
            this.xrpGrouping2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 17.00001F);
            this.xrpGrouping2.Name = "xrpGrouping2";
            this.xrpGrouping2.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpGrouping2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpGrouping2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpGrouping2_BeforePrint);
            // 
            // ghGrouping1
            // 
            this.ghGrouping1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpGrouping1,
            this.xrlGrouping1});
            this.ghGrouping1.FormattingRules.Add(this.noRecord);
            this.ghGrouping1.HeightF = 47.00002F;
            this.ghGrouping1.Level = 3;
            this.ghGrouping1.Name = "ghGrouping1";
            // 
            // xrpGrouping1
            // 
            this.xrpGrouping1.BackColor = System.Drawing.Color.White;
            this.xrpGrouping1.Image = ((System.Drawing.Image)(resources.GetObject("xrpGrouping1.Image")));
            this.xrpGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 21.00003F);
            this.xrpGrouping1.Name = "xrpGrouping1";
            this.xrpGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrpGrouping1.SizeF = new System.Drawing.SizeF(19F, 19F);
            this.xrpGrouping1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpGrouping1.StylePriority.UseBackColor = false;
            this.xrpGrouping1.StylePriority.UsePadding = false;
            this.xrpGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpGrouping1_BeforePrint);
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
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
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.None;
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
            // IDS_BCMP_Vulnerabilities
            // 
            this.IDS_BCMP_Vulnerabilities.Name = "IDS_BCMP_Vulnerabilities";
            this.IDS_BCMP_Vulnerabilities.Value = "";
            // 
            // COM_TypesEnum
            // 
            this.COM_TypesEnum.Name = "COM_TypesEnum";
            this.COM_TypesEnum.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_TypesEnum.Value = 0;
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
            // ghSorting1
            // 
            this.ghSorting1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpSorting,
            this.xrlSorting});
            this.ghSorting1.FormattingRules.Add(this.noRecord);
            this.ghSorting1.HeightF = 36.00002F;
            this.ghSorting1.Level = 1;
            this.ghSorting1.Name = "ghSorting1";
            // 
            // ilstOtherImages
            // 
            this.ilstOtherImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstOtherImages.ImageStream")));
            this.ilstOtherImages.TransparentColor = System.Drawing.Color.Empty;
            this.ilstOtherImages.Images.SetKeyName(0, "monitor_16.png");
            this.ilstOtherImages.Images.SetKeyName(1, "time_16.png");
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
            // IDS_CMP_10_Errors
            // 
            this.IDS_CMP_10_Errors.Name = "IDS_CMP_10_Errors";
            this.IDS_CMP_10_Errors.Value = "";
            // 
            // cfCategory
            // 
            this.cfCategory.DataMember = "DataTable1";
            this.cfCategory.DataSource = this.sR01NSHHistoryDS1;
            this.cfCategory.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            this.cfCategory.Name = "cfCategory";
            this.cfCategory.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.cfCategory_GetValue);
            // 
            // cfCategoryImageIndex
            // 
            this.cfCategoryImageIndex.DataMember = "DataTable1";
            this.cfCategoryImageIndex.DataSource = this.sR01NSHHistoryDS1;
            this.cfCategoryImageIndex.Expression = resources.GetString("cfCategoryImageIndex.Expression");
            this.cfCategoryImageIndex.FieldType = DevExpress.XtraReports.UI.FieldType.Int32;
            this.cfCategoryImageIndex.Name = "cfCategoryImageIndex";
            // 
            // cfCompEx
            // 
            this.cfCompEx.DataMember = "DataTable1";
            this.cfCompEx.DataSource = this.sR01NSHHistoryDS1;
            this.cfCompEx.Expression = "Iif(IsNullOrEmpty([Name]),[IP],[Name]+\' (\'+[IP]+\') \' ) +\r\nIif(IsNullOrEmpty([OS]),\'\',\r\n" +
    "Iif(IsNullOrEmpty([ServPack]),\' - \'+[OS],\r\n\' - \'+[OS]+\' \'+[Parameters.IDS_SP]+\':\'+[ServPack]))\r\n";
            this.cfCompEx.Name = "cfCompEx";
            // 
            // cfComp
            // 
            this.cfComp.DataMember = "DataTable1";
            this.cfComp.DataSource = this.sR01NSHHistoryDS1;
            this.cfComp.Expression = "Iif(IsNullOrEmpty([Name]),[IP],[Name]+\' (\'+[IP]+\') \' )";
            this.cfComp.Name = "cfComp";
            // 
            // sR01NSHHistoryDS2
            // 
            this.sR01NSHHistoryDS2.DataSetName = "SR01NSHHistoryDS";
            this.sR01NSHHistoryDS2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // IDS_CMP_2_NewComputers
            // 
            this.IDS_CMP_2_NewComputers.Name = "IDS_CMP_2_NewComputers";
            this.IDS_CMP_2_NewComputers.Value = "";
            // 
            // IDS_CMP44_FirewallAlerts
            // 
            this.IDS_CMP44_FirewallAlerts.Name = "IDS_CMP44_FirewallAlerts";
            this.IDS_CMP44_FirewallAlerts.Value = "";
            // 
            // IDS_CMP43_MalwareProtectionAlerts
            // 
            this.IDS_CMP43_MalwareProtectionAlerts.Name = "IDS_CMP43_MalwareProtectionAlerts";
            this.IDS_CMP43_MalwareProtectionAlerts.Value = "";
            // 
            // IDS_CMP30_SecurityProdAlerts
            // 
            this.IDS_CMP30_SecurityProdAlerts.Name = "IDS_CMP30_SecurityProdAlerts";
            this.IDS_CMP30_SecurityProdAlerts.Value = "";
            // 
            // IDS_CMP29_UnauthAppsAlerts
            // 
            this.IDS_CMP29_UnauthAppsAlerts.Name = "IDS_CMP29_UnauthAppsAlerts";
            this.IDS_CMP29_UnauthAppsAlerts.Value = "";
            // 
            // IDS_CMP45_MalwareProtectionSoftware
            // 
            this.IDS_CMP45_MalwareProtectionSoftware.Name = "IDS_CMP45_MalwareProtectionSoftware";
            this.IDS_CMP45_MalwareProtectionSoftware.Value = "";
            // 
            // SR01_NSHHistory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ghGrouping1,
            this.Detail,
            this.gfGrouping2,
            this.gfSorting1,
            this.gfGrouping1,
            this.ghGrouping2,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ghSorting1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfCategory,
            this.cfCategoryImageIndex,
            this.cfCompEx,
            this.cfComp});
            this.FilterString = "[Type] In (0, 1, 2)";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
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
            this.IDS_CMP_1_AutoRemedDetails,
            this.IDS_NA,
            this.IDS_OS,
            this.IDS_SP,
            this.IDS_NoData,
            this.IDS_BCMP_Vulnerabilities,
            this.COM_TypesEnum,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2,
            this.PARGS_GroupingField2Direction,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.IDS_IP,
            this.IDS_HostName,
            this.IDS_Computers,
            this.IDS_CMP_10_Errors,
            this.IDS_CMP_2_NewComputers,
            this.IDS_CMP44_FirewallAlerts,
            this.IDS_CMP43_MalwareProtectionAlerts,
            this.IDS_CMP30_SecurityProdAlerts,
            this.IDS_CMP29_UnauthAppsAlerts,
            this.IDS_CMP45_MalwareProtectionSoftware});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR01_NSHHistory_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01NSHHistoryDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01NSHHistoryDS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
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
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_1_AutoRemedDetails;
        private Reports.DataBinds.SR01NSHHistoryDS sR01NSHHistoryDS1;
        private Reports.DataBinds.SR01NSHHistoryDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private DevExpress.XtraReports.UI.GroupFooterBand gfGrouping2;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping1;
        private DevExpress.XtraReports.UI.GroupFooterBand gfSorting1;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping2;
        private DevExpress.XtraReports.UI.GroupFooterBand gfGrouping1;
        private DevExpress.XtraReports.UI.XRLabel xrlSorting;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping2;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghGrouping1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.UI.XRPictureBox xrpSorting;
        private DevExpress.XtraReports.UI.XRPictureBox xrpGrouping2;
        private DevExpress.XtraReports.UI.XRPictureBox xrpGrouping1;
        private System.Windows.Forms.ImageList ilstOSs;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SP;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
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
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Vulnerabilities;
        private DevExpress.XtraReports.Parameters.Parameter COM_TypesEnum;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HostName;
        private DevExpress.XtraReports.UI.CalculatedField cfCategory;
        private DevExpress.XtraReports.UI.CalculatedField cfCategoryImageIndex;
        private Reports.DataBinds.SR01NSHHistoryDS sR01NSHHistoryDS2;
        private DevExpress.XtraReports.UI.CalculatedField cfCompEx;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
		private DevExpress.XtraReports.UI.XRTable tblHistoryDetails;
		private DevExpress.XtraReports.UI.XRTableRow rowDetail;
		private DevExpress.XtraReports.UI.XRTableCell xrlText;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        private System.Windows.Forms.ImageList ilstOtherImages;
		private DevExpress.XtraReports.UI.CalculatedField cfComp;
        private System.Windows.Forms.ImageList ilstCategories16;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_10_Errors;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_2_NewComputers;
		private DevExpress.XtraReports.Parameters.Parameter IDS_CMP44_FirewallAlerts;
		private DevExpress.XtraReports.Parameters.Parameter IDS_CMP43_MalwareProtectionAlerts;
		private DevExpress.XtraReports.Parameters.Parameter IDS_CMP30_SecurityProdAlerts;
		private DevExpress.XtraReports.Parameters.Parameter IDS_CMP29_UnauthAppsAlerts;
		private DevExpress.XtraReports.Parameters.Parameter IDS_CMP45_MalwareProtectionSoftware;
    }
}
