namespace CSOSubreports
{
    partial class SR04_CompScanActivity
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR04_ScanActivity = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrcScanActivity = new DevExpress.XtraReports.UI.XRChart();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.NoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrcScanActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSR01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR04_ScanActivity, "Text", "")});
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(380F, 25F);
            this.lblSR01.StyleName = "TitleRep1";
            // 
            // IDS_SR04_ScanActivity
            // 
            this.IDS_SR04_ScanActivity.Name = "IDS_SR04_ScanActivity";
            this.IDS_SR04_ScanActivity.Value = "";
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
            // xrcScanActivity
            // 
            this.xrcScanActivity.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcScanActivity.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.AutoScaleBreaks.MaxCount = 1;
            xyDiagram1.AxisY.MinorCount = 1;
            xyDiagram1.AxisY.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            xyDiagram1.AxisY.NumericOptions.Precision = 0;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram1.DefaultPane.BorderVisible = false;
            xyDiagram1.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.xrcScanActivity.Diagram = xyDiagram1;
            this.xrcScanActivity.FormattingRules.Add(this.noRecord);
            this.xrcScanActivity.Legend.Visible = false;
            this.xrcScanActivity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrcScanActivity.Name = "xrcScanActivity";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.LineVisible = true;
            pointSeriesLabel1.Visible = false;
            series1.Label = pointSeriesLabel1;
            series1.Name = "serCount";
            lineSeriesView1.Color = System.Drawing.Color.SteelBlue;
            lineSeriesView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView1.LineMarkerOptions.Size = 7;
            series1.View = lineSeriesView1;
            this.xrcScanActivity.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pointSeriesLabel2.LineVisible = true;
            this.xrcScanActivity.SeriesTemplate.Label = pointSeriesLabel2;
            this.xrcScanActivity.SeriesTemplate.View = lineSeriesView2;
            this.xrcScanActivity.SizeF = new System.Drawing.SizeF(380F, 115F);
            this.xrcScanActivity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrchScanActivity_BeforePrint);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSR01,
            this.xrcScanActivity,
            this.xrlNoData});
            this.ReportHeader.HeightF = 140F;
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
            this.xrlNoData.SizeF = new System.Drawing.SizeF(380F, 115F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.StylePriority.UseTextAlignment = false;
            this.xrlNoData.Text = "xrlNoData";
            this.xrlNoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]>0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // NoData1
            // 
            this.NoData1.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.NoData1.Name = "NoData1";
            this.NoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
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
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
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
            // SR04_CompScanActivity
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 370, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR04_ScanActivity,
            this.IDS_NoData});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
            this.NoData1,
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
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcScanActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Private Members

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR04_ScanActivity;
        private DevExpress.XtraReports.UI.XRChart xrcScanActivity;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.XRControlStyle NoData1;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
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

        #endregion

        #region Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
