namespace VSSubreports
{
    partial class SR01_VSDistrChart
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
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView1 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView2 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D2 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel3 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions5 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions6 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView3 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel4 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions7 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions8 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView4 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR01_VulnDistrBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_LegendPatternClean = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Potential = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.xrcGeneralVulns = new DevExpress.XtraReports.UI.XRChart();
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_NoValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingField = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField1Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_SortingFieldDirection = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2Direction = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Last3Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OlderThan1Year = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Backdoors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_MissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_MissingSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Computer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Category = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_Cat_MissingPatchesNonMS = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Malware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Firewall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_DNS = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_FTP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Mail = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Miscellaneous = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Rootkit = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_RPC = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Web = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_BlackNetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_BlackUSBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Type_Info = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcGenTemp = new DevExpress.XtraReports.UI.XRChart();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.Empty;
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSR01.BorderWidth = 3;
            this.lblSR01.CanShrink = true;
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.lblSR01.StyleName = "txtHeading1";
            this.lblSR01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblSR01_BeforePrint);
            // 
            // IDS_SR01_VulnDistrBy
            // 
            this.IDS_SR01_VulnDistrBy.Name = "IDS_SR01_VulnDistrBy";
            this.IDS_SR01_VulnDistrBy.Value = "";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // IDS_LegendPatternClean
            // 
            this.IDS_LegendPatternClean.Name = "IDS_LegendPatternClean";
            this.IDS_LegendPatternClean.Value = "";
            // 
            // IDS_High
            // 
            this.IDS_High.Name = "IDS_High";
            this.IDS_High.Value = "";
            // 
            // IDS_Medium
            // 
            this.IDS_Medium.Name = "IDS_Medium";
            this.IDS_Medium.Value = "";
            // 
            // IDS_Low
            // 
            this.IDS_Low.Name = "IDS_Low";
            this.IDS_Low.Value = "";
            // 
            // IDS_Potential
            // 
            this.IDS_Potential.Name = "IDS_Potential";
            this.IDS_Potential.Value = "";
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
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            // xrcGeneralVulns
            // 
            this.xrcGeneralVulns.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrcGeneralVulns.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.xrcGeneralVulns.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcGeneralVulns.BorderWidth = 0;
            simpleDiagram3D1.RotationMatrixSerializable = "0.980317545064176;-0.0708204353118906;0.184287755376161;0;0.193221330359996;0.53581297" +
                "9327761;-0.821930634955181;0;-0.0405342858980213;0.84136134753514;0.538950883235749;" +
                "0;0;0;0;1";
            simpleDiagram3D1.VerticalScrollPercent = 3.869969040247679D;
            simpleDiagram3D1.ZoomPercent = 153;
            this.xrcGeneralVulns.Diagram = simpleDiagram3D1;
            this.xrcGeneralVulns.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGeneralVulns.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGeneralVulns.Legend.Border.Visible = false;
            this.xrcGeneralVulns.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcGeneralVulns.Legend.MaxHorizontalPercentage = 60D;
            this.xrcGeneralVulns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.41667F);
            this.xrcGeneralVulns.Name = "xrcGeneralVulns";
            this.xrcGeneralVulns.PaletteName = "LANDETRO_Custom1";
            this.xrcGeneralVulns.PaletteRepository.Add("LANDETRO_Custom1", new DevExpress.XtraCharts.Palette("LANDETRO_Custom1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Gray, System.Drawing.Color.Gray),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(1)))), ((int)(((byte)(55))))), System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(1)))), ((int)(((byte)(55)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Olive, System.Drawing.Color.Olive),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Silver, System.Drawing.Color.Silver)}));
            series1.DataFiltersConjunctionMode = DevExpress.XtraCharts.ConjunctionTypes.Or;
            doughnut3DSeriesLabel1.Antialiasing = true;
            doughnut3DSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel1.Border.Visible = false;
            doughnut3DSeriesLabel1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            doughnut3DSeriesLabel1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            doughnut3DSeriesLabel1.LineVisible = true;
            doughnut3DSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            doughnut3DSeriesLabel1.TextColor = System.Drawing.Color.White;
            series1.Label = doughnut3DSeriesLabel1;
            piePointOptions1.PercentOptions.ValueAsPercent = false;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.LegendPointOptions = piePointOptions1;
            series1.Name = "Series 1";
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions2;
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.SynchronizePointOptions = false;
            series1.TopNOptions.Count = 6;
            series1.TopNOptions.Enabled = true;
            doughnut3DSeriesView1.ExplodedDistancePercentage = 1D;
            series1.View = doughnut3DSeriesView1;
            this.xrcGeneralVulns.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrcGeneralVulns.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            doughnut3DSeriesLabel2.Border.Color = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel2.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnut3DSeriesLabel2.LineVisible = true;
            this.xrcGeneralVulns.SeriesTemplate.Label = doughnut3DSeriesLabel2;
            piePointOptions3.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions3.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            this.xrcGeneralVulns.SeriesTemplate.LegendPointOptions = piePointOptions3;
            this.xrcGeneralVulns.SeriesTemplate.LegendText = "Legenda";
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            this.xrcGeneralVulns.SeriesTemplate.PointOptions = piePointOptions4;
            this.xrcGeneralVulns.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcGeneralVulns.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcGeneralVulns.SeriesTemplate.View = doughnut3DSeriesView2;
            this.xrcGeneralVulns.SizeF = new System.Drawing.SizeF(622.3333F, 147.5833F);
            this.xrcGeneralVulns.StylePriority.UseBorders = false;
            this.xrcGeneralVulns.StylePriority.UseBorderWidth = false;
            this.xrcGeneralVulns.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcGeneralVulns_BeforePrint);
            // 
            // PARGS_GroupingField1
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            this.PARGS_GroupingField1.Value = "";
            // 
            // PAR_NoValue
            // 
            this.PAR_NoValue.Name = "PAR_NoValue";
            this.PAR_NoValue.Value = "";
            // 
            // PARGS_GroupingField2
            // 
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            this.PARGS_GroupingField2.Value = "";
            // 
            // PARGS_SortingField
            // 
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            this.PARGS_SortingField.Value = "";
            // 
            // PARGS_GroupingField1Direction
            // 
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField1Direction.Value = false;
            // 
            // PARGS_SortingFieldDirection
            // 
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_SortingFieldDirection.Value = false;
            // 
            // PARGS_GroupingField2Direction
            // 
            this.PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            this.PARGS_GroupingField2Direction.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.PARGS_GroupingField2Direction.Value = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrcGenTemp,
            this.lblSR01,
            this.xrcGeneralVulns});
            this.ReportHeader.FormattingRules.Add(this.noRecord);
            this.ReportHeader.Height = 183;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_Last3Months
            // 
            this.IDS_Last3Months.Name = "IDS_Last3Months";
            this.IDS_Last3Months.Value = "";
            // 
            // IDS_LastYear
            // 
            this.IDS_LastYear.Name = "IDS_LastYear";
            this.IDS_LastYear.Value = "";
            // 
            // IDS_OlderThan1Year
            // 
            this.IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            this.IDS_OlderThan1Year.Value = "";
            // 
            // IDS_Cat_Backdoors
            // 
            this.IDS_Cat_Backdoors.Name = "IDS_Cat_Backdoors";
            this.IDS_Cat_Backdoors.Value = "";
            // 
            // IDS_Cat_MissingPatches
            // 
            this.IDS_Cat_MissingPatches.Name = "IDS_Cat_MissingPatches";
            this.IDS_Cat_MissingPatches.Value = "";
            // 
            // IDS_Cat_MissingSP
            // 
            this.IDS_Cat_MissingSP.Name = "IDS_Cat_MissingSP";
            this.IDS_Cat_MissingSP.Value = "";
            // 
            // IDS_Cat_Vulnerabilities
            // 
            this.IDS_Cat_Vulnerabilities.Name = "IDS_Cat_Vulnerabilities";
            this.IDS_Cat_Vulnerabilities.Value = "";
            // 
            // IDS_Computer
            // 
            this.IDS_Computer.Name = "IDS_Computer";
            this.IDS_Computer.Value = "";
            // 
            // IDS_Category
            // 
            this.IDS_Category.Name = "IDS_Category";
            this.IDS_Category.Value = "";
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            this.IDS_Severity.Value = "";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            this.IDS_Product.Value = "";
            // 
            // IDS_Timestamp
            // 
            this.IDS_Timestamp.Name = "IDS_Timestamp";
            this.IDS_Timestamp.Value = "";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Height = 0;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Height = 0;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // IDS_Cat_MissingPatchesNonMS
            // 
            this.IDS_Cat_MissingPatchesNonMS.Name = "IDS_Cat_MissingPatchesNonMS";
            this.IDS_Cat_MissingPatchesNonMS.Value = "";
            // 
            // IDS_Cat_Malware
            // 
            this.IDS_Cat_Malware.Name = "IDS_Cat_Malware";
            this.IDS_Cat_Malware.Value = "";
            // 
            // IDS_Cat_Firewall
            // 
            this.IDS_Cat_Firewall.Name = "IDS_Cat_Firewall";
            this.IDS_Cat_Firewall.Value = "";
            // 
            // IDS_Type_DNS
            // 
            this.IDS_Type_DNS.Name = "IDS_Type_DNS";
            this.IDS_Type_DNS.Value = "";
            // 
            // IDS_Type_FTP
            // 
            this.IDS_Type_FTP.Name = "IDS_Type_FTP";
            this.IDS_Type_FTP.Value = "";
            // 
            // IDS_Type_Mail
            // 
            this.IDS_Type_Mail.Name = "IDS_Type_Mail";
            this.IDS_Type_Mail.Value = "";
            // 
            // IDS_Type_Miscellaneous
            // 
            this.IDS_Type_Miscellaneous.Name = "IDS_Type_Miscellaneous";
            this.IDS_Type_Miscellaneous.Value = "";
            // 
            // IDS_Type_Registry
            // 
            this.IDS_Type_Registry.Name = "IDS_Type_Registry";
            this.IDS_Type_Registry.Value = "";
            // 
            // IDS_Type_Rootkit
            // 
            this.IDS_Type_Rootkit.Name = "IDS_Type_Rootkit";
            this.IDS_Type_Rootkit.Value = "";
            // 
            // IDS_Type_RPC
            // 
            this.IDS_Type_RPC.Name = "IDS_Type_RPC";
            this.IDS_Type_RPC.Value = "";
            // 
            // IDS_Type_Services
            // 
            this.IDS_Type_Services.Name = "IDS_Type_Services";
            this.IDS_Type_Services.Value = "";
            // 
            // IDS_Type_Software
            // 
            this.IDS_Type_Software.Name = "IDS_Type_Software";
            this.IDS_Type_Software.Value = "";
            // 
            // IDS_Type_Web
            // 
            this.IDS_Type_Web.Name = "IDS_Type_Web";
            this.IDS_Type_Web.Value = "";
            // 
            // IDS_Cat_BlackNetDevices
            // 
            this.IDS_Cat_BlackNetDevices.Name = "IDS_Cat_BlackNetDevices";
            this.IDS_Cat_BlackNetDevices.Value = "";
            // 
            // IDS_Cat_BlackUSBDevices
            // 
            this.IDS_Cat_BlackUSBDevices.Name = "IDS_Cat_BlackUSBDevices";
            this.IDS_Cat_BlackUSBDevices.Value = "";
            // 
            // IDS_Type_Info
            // 
            this.IDS_Type_Info.Name = "IDS_Type_Info";
            this.IDS_Type_Info.Value = "";
            // 
            // xrcGenTemp
            // 
            this.xrcGenTemp.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrcGenTemp.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcGenTemp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            simpleDiagram3D2.HorizontalScrollPercent = 0.22688098248649648D;
            simpleDiagram3D2.RotationMatrixSerializable = "0.949450944974801;-0.079218952349928;0.303755264440081;0;-0.313816211010721;-0.263853" +
                "273272698;0.912085980535929;0;0.00789232496521458;-0.961304222279238;-0.275375931" +
                "110151;0;0;0;0;1";
            simpleDiagram3D2.VerticalScrollPercent = 1.0427807486631015D;
            simpleDiagram3D2.ZoomPercent = 222;
            this.xrcGenTemp.Diagram = simpleDiagram3D2;
            this.xrcGenTemp.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.xrcGenTemp.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGenTemp.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGenTemp.Legend.Border.Visible = false;
            this.xrcGenTemp.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcGenTemp.Legend.MaxHorizontalPercentage = 60D;
            this.xrcGenTemp.LocationFloat = new DevExpress.Utils.PointFloat(633.3333F, 140.625F);
            this.xrcGenTemp.Name = "xrcGenTemp";
            this.xrcGenTemp.PaletteName = "Computer Vulnerability Distribution";
            this.xrcGenTemp.PaletteRepository.Add("Computer Vulnerability Distribution", new DevExpress.XtraCharts.Palette("Computer Vulnerability Distribution", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Gray, System.Drawing.Color.Gray)}));
            doughnut3DSeriesLabel3.Antialiasing = true;
            doughnut3DSeriesLabel3.BackColor = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel3.Border.Visible = false;
            doughnut3DSeriesLabel3.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            doughnut3DSeriesLabel3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            doughnut3DSeriesLabel3.LineVisible = true;
            doughnut3DSeriesLabel3.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            doughnut3DSeriesLabel3.TextColor = System.Drawing.Color.White;
            series2.Label = doughnut3DSeriesLabel3;
            piePointOptions5.PercentOptions.ValueAsPercent = false;
            piePointOptions5.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions5.ValueNumericOptions.Precision = 0;
            series2.LegendPointOptions = piePointOptions5;
            series2.Name = "Series 1";
            piePointOptions6.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions6.ValueNumericOptions.Precision = 0;
            series2.PointOptions = piePointOptions6;
            series2.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series2.SummaryFunction = "COUNT()";
            series2.SynchronizePointOptions = false;
            doughnut3DSeriesView3.ExplodedDistancePercentage = 1D;
            series2.View = doughnut3DSeriesView3;
            this.xrcGenTemp.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.xrcGenTemp.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            doughnut3DSeriesLabel4.Border.Color = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel4.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnut3DSeriesLabel4.LineVisible = true;
            this.xrcGenTemp.SeriesTemplate.Label = doughnut3DSeriesLabel4;
            piePointOptions7.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions7.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions7.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            this.xrcGenTemp.SeriesTemplate.LegendPointOptions = piePointOptions7;
            this.xrcGenTemp.SeriesTemplate.LegendText = "Legenda";
            piePointOptions8.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions8.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            this.xrcGenTemp.SeriesTemplate.PointOptions = piePointOptions8;
            this.xrcGenTemp.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcGenTemp.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcGenTemp.SeriesTemplate.View = doughnut3DSeriesView4;
            this.xrcGenTemp.SizeF = new System.Drawing.SizeF(16.66669F, 42.375F);
            this.xrcGenTemp.Visible = false;
            // 
            // SR01_VSDistrChart
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_LegendPatternClean,
            this.IDS_High,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_SR01_VulnDistrBy,
            this.IDS_Potential,
            this.PARGS_GroupingField1,
            this.PAR_NoValue,
            this.PARGS_GroupingField2,
            this.PARGS_SortingField,
            this.PARGS_GroupingField1Direction,
            this.PARGS_SortingFieldDirection,
            this.PARGS_GroupingField2Direction,
            this.IDS_NA,
            this.IDS_Last3Months,
            this.IDS_LastYear,
            this.IDS_OlderThan1Year,
            this.IDS_Cat_Backdoors,
            this.IDS_Cat_MissingPatches,
            this.IDS_Cat_MissingSP,
            this.IDS_Cat_Vulnerabilities,
            this.IDS_Computer,
            this.IDS_Category,
            this.IDS_Severity,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_Cat_MissingPatchesNonMS,
            this.IDS_Cat_Malware,
            this.IDS_Cat_Firewall,
            this.IDS_Type_DNS,
            this.IDS_Type_FTP,
            this.IDS_Type_Mail,
            this.IDS_Type_Miscellaneous,
            this.IDS_Type_Registry,
            this.IDS_Type_Rootkit,
            this.IDS_Type_RPC,
            this.IDS_Type_Services,
            this.IDS_Type_Software,
            this.IDS_Type_Web,
            this.IDS_Cat_BlackNetDevices,
            this.IDS_Cat_BlackUSBDevices,
            this.IDS_Type_Info});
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
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LegendPatternClean;
        private DevExpress.XtraReports.Parameters.Parameter IDS_High;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Medium;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Low;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR01_VulnDistrBy;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Potential;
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
        private DevExpress.XtraReports.UI.XRChart xrcGeneralVulns;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.Parameters.Parameter PAR_NoValue;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingField;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1Direction;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_SortingFieldDirection;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Last3Months;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastYear;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OlderThan1Year;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Backdoors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_MissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_MissingSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Vulnerabilities;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Computer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Category;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Severity;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Product;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Timestamp;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_MissingPatchesNonMS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Malware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Firewall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_DNS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_FTP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Mail;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Miscellaneous;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Rootkit;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_RPC;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Software;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Web;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_BlackNetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_BlackUSBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Type_Info;
        private DevExpress.XtraReports.UI.XRChart xrcGenTemp;
    }
}
