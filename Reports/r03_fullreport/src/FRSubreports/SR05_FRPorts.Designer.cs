namespace Reports.FRSubreports {
    
    public partial class SR05_FRPorts {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        public DevExpress.XtraReports.Parameters.Parameter COM_ComputerID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Port;
        private Reports.DataBinds.SR05FRPortsDS sR05FRPortsDS1;
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable tblPortDetails;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellDescriptionVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell cellServiceVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessNameVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessCmdLineVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessPathVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellIsTrojanVal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell cellPortTypeVal;
        private DevExpress.XtraReports.UI.XRTableRow rowIsTrojan;
        private DevExpress.XtraReports.UI.XRTableRow rowService;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessCmdLine;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessID;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessPath;
        private DevExpress.XtraReports.UI.XRTableRow rowComputersHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowComputers;
        private DevExpress.XtraReports.UI.XRTableRow rowProcess;
        private DevExpress.XtraReports.UI.XRTableRow rowPortType;
        private DevExpress.XtraReports.UI.XRTableRow rowDescription;
        private DevExpress.XtraReports.UI.XRTableRow rowPort;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UDPPorts;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghSorting;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IsTrojan;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Description;
        private DevExpress.XtraReports.UI.GroupFooterBand grfPortType;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.CalculatedField cfPortsType;
        private DevExpress.XtraReports.UI.CalculatedField cfIsTrojanEx;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Process;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ProcessID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ProcessPath;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PortType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UDP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TCP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Service;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ProcessCmdLine;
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
        private DevExpress.XtraReports.UI.CalculatedField cfPortNumber;
        private DevExpress.XtraReports.UI.XRLabel xrlGrouping2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.UI.CalculatedField cfIsTrojan;
        private DevExpress.XtraReports.UI.CalculatedField cfPortType;
        private DevExpress.XtraReports.UI.CalculatedField cfProcessID;
        private Reports.DataBinds.SR05FRPortsDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR05FRPortsDS1 = new Reports.DataBinds.SR05FRPortsDS();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Port = new DevExpress.XtraReports.Parameters.Parameter();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR05FRPortsDSTableAdapters.DataTable1TableAdapter();
            this.IDS_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghSorting = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblPortDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowPort = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPortType = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PortType = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPortTypeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDescription = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Description = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDescriptionVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcess = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Process = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessNameVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessID = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ProcessID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessID = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessPath = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ProcessPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessPathVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessCmdLine = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ProcessCmdLine = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessCmdLineVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowService = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Service = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellServiceVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowIsTrojan = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_IsTrojan = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellIsTrojanVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowComputers = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Computers = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowComputersHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.grfPortType = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.cfIsTrojanEx = new DevExpress.XtraReports.UI.CalculatedField();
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
            this.cfPortsType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPortNumber = new DevExpress.XtraReports.UI.CalculatedField();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfIsTrojan = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UDP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TCP = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfPortType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProcessID = new DevExpress.XtraReports.UI.CalculatedField();
            DevExpress.XtraReports.UI.ReportHeaderBand reportHeader1;
            reportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.sR05FRPortsDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPortDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeader1
            // 
            reportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrlSectionTitle,
                        this.xrlNoData});
            reportHeader1.HeightF = 45F;
            reportHeader1.KeepTogether = true;
            reportHeader1.Name = "ReportHeader";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Ports, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_Ports
            // 
            this.IDS_Ports.Name = "IDS_Ports";
            this.IDS_Ports.Value = "";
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
            this.atLeastOneRecord.DataSource = this.sR05FRPortsDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // sR05FRPortsDS1
            // 
            this.sR05FRPortsDS1.DataSetName = "SR05FRPortsDS";
            this.sR05FRPortsDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tblComps});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblComps
            // 
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(100.7973F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblComps.SizeF = new System.Drawing.SizeF(539.2026F, 20F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.CF_CompName")});
            this.xrTableCell11.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell11.Text = "xrTableCell7";
            this.xrTableCell11.Weight = 2.9629632612749885D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.IP")});
            this.xrTableCell12.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell12.Text = "xrTableCell10";
            this.xrTableCell12.Weight = 2.3624951805652894D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.DataSource = this.sR05FRPortsDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            // 
            // IDS_Port
            // 
            this.IDS_Port.Name = "IDS_Port";
            this.IDS_Port.Value = "";
            // 
            // COM_ComputerID
            // 
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = ((int)(0));
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // IDS_TCPPorts
            // 
            this.IDS_TCPPorts.Name = "IDS_TCPPorts";
            this.IDS_TCPPorts.Value = "";
            // 
            // IDS_UDPPorts
            // 
            this.IDS_UDPPorts.Name = "IDS_UDPPorts";
            this.IDS_UDPPorts.Value = "";
            // 
            // ghSorting
            // 
            this.ghSorting.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tblPortDetails});
            this.ghSorting.FormattingRules.Add(this.noRecord);
            this.ghSorting.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField("Type", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghSorting.HeightF = 220F;
            this.ghSorting.KeepTogether = true;
            this.ghSorting.Name = "ghSorting";
            this.ghSorting.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghSorting1_BeforePrint);
            // 
            // tblPortDetails
            // 
            this.tblPortDetails.LocationFloat = new DevExpress.Utils.PointFloat(29.99999F, 0F);
            this.tblPortDetails.Name = "tblPortDetails";
            this.tblPortDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPort,
            this.rowPortType,
            this.rowDescription,
            this.rowProcess,
            this.rowProcessID,
            this.rowProcessPath,
            this.rowProcessCmdLine,
            this.rowService,
            this.rowIsTrojan,
            this.rowComputers,
            this.rowComputersHeader});
            this.tblPortDetails.SizeF = new System.Drawing.SizeF(610F, 220F);
            this.tblPortDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tblPortDetails_BeforePrint);
            // 
            // rowPort
            // 
            this.rowPort.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34});
            this.rowPort.Name = "rowPort";
            this.rowPort.Weight = 0.8;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.CanShrink = true;
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.cfPortNumber")});
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StyleName = "txtHeading5";
            this.xrTableCell34.Text = "xrTableCell34";
            this.xrTableCell34.Weight = 3D;
            // 
            // rowPortType
            // 
            this.rowPortType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.cellPortTypeVal});
            this.rowPortType.Name = "rowPortType";
            this.rowPortType.Weight = 0.8;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_PortType, "Text", "")});
            this.xrTableCell8.EvenStyleName = "txtBoldEven1";
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.OddStyleName = "txtBoldOdd1";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.73770489968888764D;
            this.xrTableCell8.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_PortType
            // 
            this.IDS_PortType.Name = "IDS_PortType";
            this.IDS_PortType.Value = "";
            // 
            // cellPortTypeVal
            // 
            this.cellPortTypeVal.CanShrink = true;
            this.cellPortTypeVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.cfPortType")});
            this.cellPortTypeVal.EvenStyleName = "txtNormalEven1";
            this.cellPortTypeVal.Name = "cellPortTypeVal";
            this.cellPortTypeVal.OddStyleName = "txtNormalOdd1";
            this.cellPortTypeVal.Text = "cellPortTypeVal";
            this.cellPortTypeVal.Weight = 2.2622951003111127D;
            this.cellPortTypeVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowDescription
            // 
            this.rowDescription.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellDescriptionVal});
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Weight = 0.8;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Description, "Text", "")});
            this.xrTableCell1.EvenStyleName = "txtBoldEven1";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.OddStyleName = "txtBoldOdd1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Weight = 0.73770489968888764D;
            this.xrTableCell1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Description
            // 
            this.IDS_Description.Name = "IDS_Description";
            this.IDS_Description.Value = "";
            // 
            // cellDescriptionVal
            // 
            this.cellDescriptionVal.CanShrink = true;
            this.cellDescriptionVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.Description")});
            this.cellDescriptionVal.EvenStyleName = "txtNormalEven1";
            this.cellDescriptionVal.Name = "cellDescriptionVal";
            this.cellDescriptionVal.OddStyleName = "txtNormalOdd1";
            this.cellDescriptionVal.Weight = 2.2622951003111127D;
            this.cellDescriptionVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowProcess
            // 
            this.rowProcess.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.cellProcessNameVal});
            this.rowProcess.Name = "rowProcess";
            this.rowProcess.Weight = 0.8;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanShrink = true;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Process, "Text", "")});
            this.xrTableCell21.EvenStyleName = "txtBoldEven1";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.OddStyleName = "txtBoldOdd1";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 0.73770489968888764D;
            this.xrTableCell21.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Process
            // 
            this.IDS_Process.Name = "IDS_Process";
            this.IDS_Process.Value = "";
            // 
            // cellProcessNameVal
            // 
            this.cellProcessNameVal.CanShrink = true;
            this.cellProcessNameVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.ProcessName")});
            this.cellProcessNameVal.EvenStyleName = "txtNormalEven1";
            this.cellProcessNameVal.Name = "cellProcessNameVal";
            this.cellProcessNameVal.OddStyleName = "txtNormalOdd1";
            this.cellProcessNameVal.Text = "cellProcessNameVal";
            this.cellProcessNameVal.Weight = 2.2622951003111127D;
            this.cellProcessNameVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowProcessID
            // 
            this.rowProcessID.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellProcessID});
            this.rowProcessID.Name = "rowProcessID";
            this.rowProcessID.Weight = 0.8;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_ProcessID, "Text", "")});
            this.xrTableCell5.EvenStyleName = "txtBoldEven1";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "txtBoldOdd1";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Weight = 0.73770489968888764D;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_ProcessID
            // 
            this.IDS_ProcessID.Name = "IDS_ProcessID";
            this.IDS_ProcessID.Value = "";
            // 
            // cellProcessID
            // 
            this.cellProcessID.CanShrink = true;
            this.cellProcessID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.cfProcessID")});
            this.cellProcessID.EvenStyleName = "txtNormalEven1";
            this.cellProcessID.Name = "cellProcessID";
            this.cellProcessID.OddStyleName = "txtNormalOdd1";
            this.cellProcessID.Weight = 2.2622951003111127D;
            this.cellProcessID.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowProcessPath
            // 
            this.rowProcessPath.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.cellProcessPathVal});
            this.rowProcessPath.Name = "rowProcessPath";
            this.rowProcessPath.Weight = 0.8;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanShrink = true;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_ProcessPath, "Text", "")});
            this.xrTableCell6.EvenStyleName = "txtBoldEven1";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.OddStyleName = "txtBoldOdd1";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.73770491803278693D;
            this.xrTableCell6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_ProcessPath
            // 
            this.IDS_ProcessPath.Name = "IDS_ProcessPath";
            this.IDS_ProcessPath.Value = "";
            // 
            // cellProcessPathVal
            // 
            this.cellProcessPathVal.CanShrink = true;
            this.cellProcessPathVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.ProcessPath")});
            this.cellProcessPathVal.EvenStyleName = "txtNormalEven1";
            this.cellProcessPathVal.Name = "cellProcessPathVal";
            this.cellProcessPathVal.OddStyleName = "txtNormalOdd1";
            this.cellProcessPathVal.Text = "cellProcessPathVal";
            this.cellProcessPathVal.Weight = 2.2622950819672134D;
            this.cellProcessPathVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowProcessCmdLine
            // 
            this.rowProcessCmdLine.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.cellProcessCmdLineVal});
            this.rowProcessCmdLine.Name = "rowProcessCmdLine";
            this.rowProcessCmdLine.Weight = 0.8;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_ProcessCmdLine, "Text", "")});
            this.xrTableCell3.EvenStyleName = "txtBoldEven1";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.OddStyleName = "txtBoldOdd1";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.73770491803278693D;
            this.xrTableCell3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_ProcessCmdLine
            // 
            this.IDS_ProcessCmdLine.Name = "IDS_ProcessCmdLine";
            this.IDS_ProcessCmdLine.Value = "";
            // 
            // cellProcessCmdLineVal
            // 
            this.cellProcessCmdLineVal.CanShrink = true;
            this.cellProcessCmdLineVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.ProcessCommandLine")});
            this.cellProcessCmdLineVal.EvenStyleName = "txtNormalEven1";
            this.cellProcessCmdLineVal.Name = "cellProcessCmdLineVal";
            this.cellProcessCmdLineVal.OddStyleName = "txtNormalOdd1";
            this.cellProcessCmdLineVal.Text = "cellProcessCmdLineVal";
            this.cellProcessCmdLineVal.Weight = 2.2622950819672134D;
            this.cellProcessCmdLineVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowService
            // 
            this.rowService.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.cellServiceVal});
            this.rowService.Name = "rowService";
            this.rowService.Weight = 0.8;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Service, "Text", "")});
            this.xrTableCell13.EvenStyleName = "txtBoldEven1";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.OddStyleName = "txtBoldOdd1";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 0.73770491803278693D;
            this.xrTableCell13.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Service
            // 
            this.IDS_Service.Name = "IDS_Service";
            this.IDS_Service.Value = "";
            // 
            // cellServiceVal
            // 
            this.cellServiceVal.CanShrink = true;
            this.cellServiceVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.Service")});
            this.cellServiceVal.EvenStyleName = "txtNormalEven1";
            this.cellServiceVal.Name = "cellServiceVal";
            this.cellServiceVal.OddStyleName = "txtNormalOdd1";
            this.cellServiceVal.Text = "cellServiceVal";
            this.cellServiceVal.Weight = 2.2622950819672134D;
            this.cellServiceVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowIsTrojan
            // 
            this.rowIsTrojan.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellIsTrojanVal});
            this.rowIsTrojan.Name = "rowIsTrojan";
            this.rowIsTrojan.Weight = 0.8;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_IsTrojan, "Text", "")});
            this.xrTableCell7.EvenStyleName = "txtBoldEven1";
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.OddStyleName = "txtBoldOdd1";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.73770491803278693D;
            this.xrTableCell7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_IsTrojan
            // 
            this.IDS_IsTrojan.Name = "IDS_IsTrojan";
            this.IDS_IsTrojan.Value = "";
            // 
            // cellIsTrojanVal
            // 
            this.cellIsTrojanVal.CanShrink = true;
            this.cellIsTrojanVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05FRPortsDS1, "DataTable1.cfIsTrojan")});
            this.cellIsTrojanVal.EvenStyleName = "txtNormalEven1";
            this.cellIsTrojanVal.Name = "cellIsTrojanVal";
            this.cellIsTrojanVal.OddStyleName = "txtNormalOdd1";
            this.cellIsTrojanVal.Text = "cellIsTrojanVal";
            this.cellIsTrojanVal.Weight = 2.262295081967213D;
            this.cellIsTrojanVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // rowComputers
            // 
            this.rowComputers.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.rowComputers.Name = "rowComputers";
            this.rowComputers.Weight = 0.8;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Computers, "Text", "")});
            this.xrTableCell10.EvenStyleName = "txtBoldEven1";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.OddStyleName = "txtBoldOdd1";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 3D;
            this.xrTableCell10.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailCell_BeforePrint);
            // 
            // IDS_Computers
            // 
            this.IDS_Computers.Name = "IDS_Computers";
            this.IDS_Computers.Value = "";
            // 
            // rowComputersHeader
            // 
            this.rowComputersHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell20,
            this.xrTableCell17});
            this.rowComputersHeader.Name = "rowComputersHeader";
            this.rowComputersHeader.Weight = 0.8;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.CanShrink = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.34426229508196726D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.CanShrink = true;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "tblHeader1";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 1.4754097985439611D;
            // 
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanShrink = true;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "tblHeader1";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 1.1803279063740715D;
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // grfPortType
            // 
            this.grfPortType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.grfPortType.FormattingRules.Add(this.noRecord);
            this.grfPortType.HeightF = 20F;
            this.grfPortType.Name = "grfPortType";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(640F, 20F);
            // 
            // cfIsTrojanEx
            // 
            this.cfIsTrojanEx.DataMember = "DataTable1";
            this.cfIsTrojanEx.DataSource = this.sR05FRPortsDS1;
            this.cfIsTrojanEx.Expression = "IIf([IsTrojan]==1,[Parameters.IDS_IsTrojan]+\':\'+[Parameters.IDS_Yes],\r\n[Parameters.IDS_I" +
                "sTrojan]+\':\'+[Parameters.IDS_No])";
            this.cfIsTrojanEx.Name = "cfIsTrojanEx";
            // 
            // computerTableAdapter
            // 
            this.computerTableAdapter.ClearBeforeFill = true;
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
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 1F;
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
            this.xrlGrouping1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlGrouping1.LocationFloat = new DevExpress.Utils.PointFloat(11.99986F, 20.00001F);
            this.xrlGrouping1.Name = "xrlGrouping1";
            this.xrlGrouping1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrouping1.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlGrouping1.StyleName = "txtHeading2";
            this.xrlGrouping1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrouping1_BeforePrint);
            // 
            // cfPortsType
            // 
            this.cfPortsType.DataMember = "DataTable1";
            this.cfPortsType.DataSource = this.sR05FRPortsDS1;
            this.cfPortsType.Expression = "IIf([Type]==0,[Parameters.IDS_TCPPorts],[Parameters.IDS_UDPPorts])";
            this.cfPortsType.Name = "cfPortsType";
            // 
            // cfPortNumber
            // 
            this.cfPortNumber.DataMember = "DataTable1";
            this.cfPortNumber.DataSource = this.sR05FRPortsDS1;
            this.cfPortNumber.Expression = "[Name]";
            this.cfPortNumber.Name = "cfPortNumber";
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
            // cfIsTrojan
            // 
            this.cfIsTrojan.DataMember = "DataTable1";
            this.cfIsTrojan.DataSource = this.sR05FRPortsDS1;
            this.cfIsTrojan.Expression = "IIf([IsTrojan]==1,[Parameters.IDS_Yes],[Parameters.IDS_No])";
            this.cfIsTrojan.Name = "cfIsTrojan";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_UDP
            // 
            this.IDS_UDP.Name = "IDS_UDP";
            this.IDS_UDP.Value = "";
            // 
            // IDS_TCP
            // 
            this.IDS_TCP.Name = "IDS_TCP";
            this.IDS_TCP.Value = "";
            // 
            // cfPortType
            // 
            this.cfPortType.DataMember = "DataTable1";
            this.cfPortType.DataSource = this.sR05FRPortsDS1;
            this.cfPortType.Expression = "IIf([Type]==0,[Parameters.IDS_TCP],[Parameters.IDS_UDP])";
            this.cfPortType.Name = "cfPortType";
            // 
            // cfProcessID
            // 
            this.cfProcessID.DataMember = "DataTable1";
            this.cfProcessID.DataSource = this.sR05FRPortsDS1;
            this.cfProcessID.Expression = "Iif(IsNullOrEmpty([ProcessID])   Or ([ProcessID]<=0),\'\',[ProcessID] )";
            this.cfProcessID.Name = "cfProcessID";
            // 
            // SR05_FRPorts
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            reportHeader1,
            this.ghSorting,
            this.grfPortType,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ghGrouping2,
            this.ghGrouping1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfIsTrojanEx,
            this.cfPortsType,
            this.cfPortNumber,
            this.cfIsTrojan,
            this.cfPortType,
            this.cfProcessID});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 1);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ComputerID,
            this.IDS_Port,
            this.IDS_TCPPorts,
            this.IDS_UDPPorts,
            this.IDS_Ports,
            this.IDS_IsTrojan,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_Description,
            this.IDS_NoData,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField1Direction,
            this.PARGS_GroupingField2,
            this.PARGS_GroupingField2Direction,
            this.PARGS_SortingField,
            this.PARGS_SortingFieldDirection,
            this.IDS_Process,
            this.IDS_Computers,
            this.IDS_NA,
            this.IDS_Name,
            this.IDS_IP,
            this.IDS_ProcessID,
            this.IDS_ProcessPath,
            this.IDS_PortType,
            this.IDS_UDP,
            this.IDS_TCP,
            this.IDS_Service,
            this.IDS_ProcessCmdLine});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR05_FRPorts_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR05FRPortsDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPortDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
