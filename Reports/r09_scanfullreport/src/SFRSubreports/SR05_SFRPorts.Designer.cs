namespace Reports.SFRSubreports {
    public class SR05_SFRPorts : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components = null;

        public SR05_SFRPorts() {
            InitializeComponent();
        }

        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (System.Exception ex) {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrType_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                xrlGrType.Bookmark = xrlGrType.Text;
                xrlGrType.BookmarkParent = xrlSectionTitle;
            }
            catch (System.Exception ex) {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void tblPortDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                rowDescription.Visible = !string.IsNullOrEmpty(cellDescription.Text);
                rowIsTrojan.Visible = !string.IsNullOrEmpty(cellIsTrojan.Text);
                rowPortType.Visible = !string.IsNullOrEmpty(cellPortType.Text);
                rowProcessID.Visible = !string.IsNullOrEmpty(cellProcessID.Text);
                rowProcessName.Visible = !string.IsNullOrEmpty(cellProcessName.Text);
                rowProcessPath.Visible = !string.IsNullOrEmpty(cellProcessPath.Text);
            }
            catch (System.Exception ex) {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblPortDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowPort = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR05_SFRPortsDS1 = new Reports.DataBinds.SR05_SFRPortsDS();
            this.rowPortType = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PortType = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPortType = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDescription = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Description = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Process = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessName = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessID = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ProcessID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessID = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProcessPath = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ProcessPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcessPath = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowIsTrojan = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_IsTrojan = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellIsTrojan = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR05_SFRPortsDSTableAdapters.DataTable1TableAdapter();
            this.COM_ScanID = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.ghType = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlGrType = new DevExpress.XtraReports.UI.XRLabel();
            this.cfDescription = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfIsTrojan = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfIsTrojanEx = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPortNumber = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPortsType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPortType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProcessName = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfProcessPath = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Port = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TCP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UDP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.gfType = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.cfProcessID = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.tblPortDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SFRPortsDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblPortDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 140F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfPortNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblPortDetails
            // 
            this.tblPortDetails.LocationFloat = new DevExpress.Utils.PointFloat(30.00002F, 0F);
            this.tblPortDetails.Name = "tblPortDetails";
            this.tblPortDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPort,
            this.rowPortType,
            this.rowDescription,
            this.rowProcessName,
            this.rowProcessID,
            this.rowProcessPath,
            this.rowIsTrojan});
            this.tblPortDetails.SizeF = new System.Drawing.SizeF(610F, 140F);
            this.tblPortDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tblPortDetails_BeforePrint);
            // 
            // rowPort
            // 
            this.rowPort.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34});
            this.rowPort.Name = "rowPort";
            this.rowPort.Weight = 0.8D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.CanShrink = true;
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfPortNumber")});
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StyleName = "txtHeading4";
            this.xrTableCell34.Text = "xrTableCell34";
            this.xrTableCell34.Weight = 3D;
            // 
            // sR05_SFRPortsDS1
            // 
            this.sR05_SFRPortsDS1.DataSetName = "SR05_SFRPortsDS";
            this.sR05_SFRPortsDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rowPortType
            // 
            this.rowPortType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.cellPortType});
            this.rowPortType.Name = "rowPortType";
            this.rowPortType.Weight = 0.8D;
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
            this.xrTableCell8.StyleName = "txtBoldEven1";
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.73770489968888763D;
            // 
            // IDS_PortType
            // 
            this.IDS_PortType.Name = "IDS_PortType";
            this.IDS_PortType.Value = "";
            // 
            // cellPortType
            // 
            this.cellPortType.CanShrink = true;
            this.cellPortType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfPortType")});
            this.cellPortType.EvenStyleName = "txtNormalEven1";
            this.cellPortType.Name = "cellPortType";
            this.cellPortType.OddStyleName = "txtNormalOdd1";
            this.cellPortType.StyleName = "txtNormalEven1";
            this.cellPortType.Text = "cellPortType";
            this.cellPortType.Weight = 2.2622951003111127D;
            // 
            // rowDescription
            // 
            this.rowDescription.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellDescription});
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Weight = 0.8D;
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
            this.xrTableCell1.StyleName = "txtBoldEven1";
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Weight = 0.73770489968888763D;
            // 
            // IDS_Description
            // 
            this.IDS_Description.Name = "IDS_Description";
            this.IDS_Description.Value = "";
            // 
            // cellDescription
            // 
            this.cellDescription.CanShrink = true;
            this.cellDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfDescription")});
            this.cellDescription.EvenStyleName = "txtNormalEven1";
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.OddStyleName = "txtNormalOdd1";
            this.cellDescription.StyleName = "txtNormalEven1";
            this.cellDescription.Weight = 2.2622951003111127D;
            // 
            // rowProcessName
            // 
            this.rowProcessName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.cellProcessName});
            this.rowProcessName.Name = "rowProcessName";
            this.rowProcessName.Weight = 0.8D;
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
            this.xrTableCell21.StyleName = "txtBoldEven1";
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 0.73770489968888763D;
            // 
            // IDS_Process
            // 
            this.IDS_Process.Name = "IDS_Process";
            this.IDS_Process.Value = "";
            // 
            // cellProcessName
            // 
            this.cellProcessName.CanShrink = true;
            this.cellProcessName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfProcessName")});
            this.cellProcessName.EvenStyleName = "txtNormalEven1";
            this.cellProcessName.Name = "cellProcessName";
            this.cellProcessName.OddStyleName = "txtNormalOdd1";
            this.cellProcessName.StyleName = "txtNormalEven1";
            this.cellProcessName.Text = "cellProcessName";
            this.cellProcessName.Weight = 2.2622951003111127D;
            // 
            // rowProcessID
            // 
            this.rowProcessID.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellProcessID});
            this.rowProcessID.Name = "rowProcessID";
            this.rowProcessID.Weight = 0.8D;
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
            this.xrTableCell5.StyleName = "txtBoldEven1";
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Weight = 0.73770489968888763D;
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
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfProcessID")});
            this.cellProcessID.EvenStyleName = "txtNormalEven1";
            this.cellProcessID.Name = "cellProcessID";
            this.cellProcessID.OddStyleName = "txtNormalOdd1";
            this.cellProcessID.StyleName = "txtNormalEven1";
            this.cellProcessID.Weight = 2.2622951003111127D;
            // 
            // rowProcessPath
            // 
            this.rowProcessPath.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.cellProcessPath});
            this.rowProcessPath.Name = "rowProcessPath";
            this.rowProcessPath.Weight = 0.8D;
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
            this.xrTableCell6.StyleName = "txtBoldEven1";
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.7377049180327869D;
            // 
            // IDS_ProcessPath
            // 
            this.IDS_ProcessPath.Name = "IDS_ProcessPath";
            this.IDS_ProcessPath.Value = "";
            // 
            // cellProcessPath
            // 
            this.cellProcessPath.CanShrink = true;
            this.cellProcessPath.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfProcessPath")});
            this.cellProcessPath.EvenStyleName = "txtNormalEven1";
            this.cellProcessPath.Name = "cellProcessPath";
            this.cellProcessPath.OddStyleName = "txtNormalOdd1";
            this.cellProcessPath.StyleName = "txtNormalEven1";
            this.cellProcessPath.Text = "cellProcessPath";
            this.cellProcessPath.Weight = 2.2622950819672134D;
            // 
            // rowIsTrojan
            // 
            this.rowIsTrojan.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellIsTrojan});
            this.rowIsTrojan.Name = "rowIsTrojan";
            this.rowIsTrojan.Weight = 0.8D;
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
            this.xrTableCell7.StyleName = "txtBoldEven1";
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.7377049180327869D;
            // 
            // IDS_IsTrojan
            // 
            this.IDS_IsTrojan.Name = "IDS_IsTrojan";
            this.IDS_IsTrojan.Value = "";
            // 
            // cellIsTrojan
            // 
            this.cellIsTrojan.CanShrink = true;
            this.cellIsTrojan.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfIsTrojan")});
            this.cellIsTrojan.EvenStyleName = "txtNormalEven1";
            this.cellIsTrojan.Name = "cellIsTrojan";
            this.cellIsTrojan.OddStyleName = "txtNormalOdd1";
            this.cellIsTrojan.StyleName = "txtNormalEven1";
            this.cellIsTrojan.Text = "cellIsTrojan";
            this.cellIsTrojan.Weight = 2.262295081967213D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR05_SFRPortsDS1;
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
            // COM_ScanID
            // 
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.StandardTxt1.Name = "StandardTxt1";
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
            this.txtNoData1.ForeColor = System.Drawing.Color.Red;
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
            this.tblHeader1.BorderColor = System.Drawing.Color.White;
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.White;
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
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
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR05_SFRPortsDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // ghType
            // 
            this.ghType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlGrType});
            this.ghType.FormattingRules.Add(this.noRecord);
            this.ghType.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfPortsType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghType.HeightF = 21F;
            this.ghType.Name = "ghType";
            // 
            // xrlGrType
            // 
            this.xrlGrType.BackColor = System.Drawing.Color.Empty;
            this.xrlGrType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlGrType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGrType.BorderWidth = 3;
            this.xrlGrType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR05_SFRPortsDS1, "DataTable1.cfPortsType")});
            this.xrlGrType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlGrType.LocationFloat = new DevExpress.Utils.PointFloat(12F, 0F);
            this.xrlGrType.Name = "xrlGrType";
            this.xrlGrType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGrType.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlGrType.StyleName = "txtHeading2";
            this.xrlGrType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlGrType_BeforePrint);
            // 
            // cfDescription
            // 
            this.cfDescription.DataMember = "DataTable1";
            this.cfDescription.DataSource = this.sR05_SFRPortsDS1;
            this.cfDescription.Expression = "IIf(IsNullOrEmpty([Description]),\'\',[Description])";
            this.cfDescription.Name = "cfDescription";
            // 
            // cfIsTrojan
            // 
            this.cfIsTrojan.DataMember = "DataTable1";
            this.cfIsTrojan.DataSource = this.sR05_SFRPortsDS1;
            this.cfIsTrojan.Expression = "IIf([IsTrojan]==1,[Parameters.IDS_Yes],[Parameters.IDS_No])";
            this.cfIsTrojan.Name = "cfIsTrojan";
            // 
            // cfIsTrojanEx
            // 
            this.cfIsTrojanEx.DataMember = "DataTable1";
            this.cfIsTrojanEx.DataSource = this.sR05_SFRPortsDS1;
            this.cfIsTrojanEx.Expression = "IIf([IsTrojan]==1,[Parameters.IDS_IsTrojan]+\':\'+[Parameters.IDS_Yes],\r\n[Paramete" +
"rs.IDS_IsTrojan]+\':\'+[Parameters.IDS_No])";
            this.cfIsTrojanEx.Name = "cfIsTrojanEx";
            // 
            // cfPortNumber
            // 
            this.cfPortNumber.DataMember = "DataTable1";
            this.cfPortNumber.DataSource = this.sR05_SFRPortsDS1;
            this.cfPortNumber.Expression = "[Name]";
            this.cfPortNumber.Name = "cfPortNumber";
            // 
            // cfPortsType
            // 
            this.cfPortsType.DataMember = "DataTable1";
            this.cfPortsType.DataSource = this.sR05_SFRPortsDS1;
            this.cfPortsType.Expression = "IIf([Type]==0,[Parameters.IDS_TCPPorts],[Parameters.IDS_UDPPorts])";
            this.cfPortsType.Name = "cfPortsType";
            // 
            // cfPortType
            // 
            this.cfPortType.DataMember = "DataTable1";
            this.cfPortType.DataSource = this.sR05_SFRPortsDS1;
            this.cfPortType.Expression = "IIf([Type]==0,[Parameters.IDS_TCP],[Parameters.IDS_UDP])";
            this.cfPortType.Name = "cfPortType";
            // 
            // cfProcessName
            // 
            this.cfProcessName.DataMember = "DataTable1";
            this.cfProcessName.DataSource = this.sR05_SFRPortsDS1;
            this.cfProcessName.Expression = "IIf(IsNullOrEmpty([ProcessName]),\'\',[ProcessName])";
            this.cfProcessName.Name = "cfProcessName";
            // 
            // cfProcessPath
            // 
            this.cfProcessPath.DataMember = "DataTable1";
            this.cfProcessPath.DataSource = this.sR05_SFRPortsDS1;
            this.cfProcessPath.Expression = "IIf(IsNullOrEmpty([ProcessPath]),\'\',[ProcessPath])";
            this.cfProcessPath.Name = "cfProcessPath";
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
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // IDS_Port
            // 
            this.IDS_Port.Name = "IDS_Port";
            this.IDS_Port.Value = "";
            // 
            // IDS_Ports
            // 
            this.IDS_Ports.Name = "IDS_Ports";
            this.IDS_Ports.Value = "";
            // 
            // IDS_TCP
            // 
            this.IDS_TCP.Name = "IDS_TCP";
            this.IDS_TCP.Value = "";
            // 
            // IDS_TCPPorts
            // 
            this.IDS_TCPPorts.Name = "IDS_TCPPorts";
            this.IDS_TCPPorts.Value = "";
            // 
            // IDS_UDP
            // 
            this.IDS_UDP.Name = "IDS_UDP";
            this.IDS_UDP.Value = "";
            // 
            // IDS_UDPPorts
            // 
            this.IDS_UDPPorts.Name = "IDS_UDPPorts";
            this.IDS_UDPPorts.Value = "";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData,
            this.xrlSectionTitle});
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
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Ports, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // gfType
            // 
            this.gfType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfType.FormattingRules.Add(this.noRecord);
            this.gfType.HeightF = 20F;
            this.gfType.Name = "gfType";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(640F, 20F);
            // 
            // cfProcessID
            // 
            this.cfProcessID.DataMember = "DataTable1";
            this.cfProcessID.DataSource = this.sR05_SFRPortsDS1;
            this.cfProcessID.Expression = "Iif(IsNullOrEmpty([ProcessID]) OR ([ProcessID]<=0),\'\',[ProcessID] )";
            this.cfProcessID.Name = "cfProcessID";
            // 
            // SR05_SFRPorts
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ghType,
            this.ReportHeader,
            this.gfType});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfDescription,
            this.cfIsTrojan,
            this.cfIsTrojanEx,
            this.cfPortNumber,
            this.cfPortsType,
            this.cfPortType,
            this.cfProcessName,
            this.cfProcessPath,
            this.cfProcessID});
            this.FilterString = "[ScanID] = ?COM_ScanID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ScanID,
            this.IDS_Description,
            this.IDS_IP,
            this.IDS_IsTrojan,
            this.IDS_NA,
            this.IDS_Name,
            this.IDS_No,
            this.IDS_NoData,
            this.IDS_Port,
            this.IDS_Ports,
            this.IDS_PortType,
            this.IDS_Process,
            this.IDS_ProcessID,
            this.IDS_ProcessPath,
            this.IDS_TCP,
            this.IDS_TCPPorts,
            this.IDS_UDP,
            this.IDS_UDPPorts,
            this.IDS_Yes});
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
            ((System.ComponentModel.ISupportInitialize)(this.tblPortDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SFRPortsDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private Reports.DataBinds.SR05_SFRPortsDS sR05_SFRPortsDS1;
        private Reports.DataBinds.SR05_SFRPortsDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        public DevExpress.XtraReports.Parameters.Parameter COM_ScanID;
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
        private DevExpress.XtraReports.UI.GroupHeaderBand ghType;
        private DevExpress.XtraReports.UI.CalculatedField cfDescription;
        private DevExpress.XtraReports.UI.CalculatedField cfIsTrojan;
        private DevExpress.XtraReports.UI.CalculatedField cfIsTrojanEx;
        private DevExpress.XtraReports.UI.CalculatedField cfPortNumber;
        private DevExpress.XtraReports.UI.CalculatedField cfPortsType;
        private DevExpress.XtraReports.UI.CalculatedField cfPortType;
        private DevExpress.XtraReports.UI.CalculatedField cfProcessName;
        private DevExpress.XtraReports.UI.CalculatedField cfProcessPath;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Description;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IsTrojan;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Port;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PortType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Process;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ProcessID;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ProcessPath;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TCP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UDP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_UDPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        public DevExpress.XtraReports.UI.XRLabel xrlGrType;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.UI.GroupFooterBand gfType;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRTable tblPortDetails;
        private DevExpress.XtraReports.UI.XRTableRow rowPort;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow rowPortType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell cellPortType;
        private DevExpress.XtraReports.UI.XRTableRow rowDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellDescription;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessName;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessID;
        private DevExpress.XtraReports.UI.XRTableRow rowProcessPath;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellProcessPath;
        private DevExpress.XtraReports.UI.XRTableRow rowIsTrojan;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellIsTrojan;
        private DevExpress.XtraReports.UI.CalculatedField cfProcessID;
    }
}
