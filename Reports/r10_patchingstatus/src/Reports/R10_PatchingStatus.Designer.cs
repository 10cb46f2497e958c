namespace Reports {
    partial class R10_PatchingStatus {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraReports.UI.PageHeaderBand qChart2Bar_InsertIntoPageHeader;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R10_PatchingStatus));
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SR07_PSListingInstalledPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_DistrListInstalledPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR06_PSDistrTableInstalledPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_DistrTableInstalledPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR05_PSDistrChartInstalledPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_GenDistrChartInstalledPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR01_PSPatchingChartH2H = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_H2HPatchingChart = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR04_PSListingMissingPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_DistrListMissingPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR02_PSDistrChartMissingPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_GenDistrChartMissingPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR03_PSDistrTableMissingPatches = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_DistrTableMissingPatches = new DevExpress.XtraReports.UI.FormattingRule();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_RI_GeneralDistrChartMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DistrTableMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DistrChartMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingMissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.PARGS_GroupingField1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PARGS_GroupingField2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_PatchesH2HChart = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_GeneralDistrChartInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DistrTableInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_DistrChartInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ListingInstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.CF_OSFamily = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            qChart2Bar_InsertIntoPageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            qChart2Bar_InsertIntoPageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpHeader,
            this.xrlReportName});
            qChart2Bar_InsertIntoPageHeader.HeightF = 30F;
            qChart2Bar_InsertIntoPageHeader.Name = "PageHeader";
            qChart2Bar_InsertIntoPageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            qChart2Bar_InsertIntoPageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            qChart2Bar_InsertIntoPageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlReportName
            // 
            this.xrlReportName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PAR_ReportName, "Text", "")});
            this.xrlReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlReportName.Name = "xrlReportName";
            this.xrlReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportName.SizeF = new System.Drawing.SizeF(602.08F, 25F);
            this.xrlReportName.StyleName = "txtTitle1";
            this.xrlReportName.StylePriority.UseBorders = false;
            this.xrlReportName.Text = "xrlReportName";
            // 
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SR07_PSListingInstalledPatches,
            this.SR06_PSDistrTableInstalledPatches,
            this.SR05_PSDistrChartInstalledPatches,
            this.SR01_PSPatchingChartH2H,
            this.SR04_PSListingMissingPatches,
            this.SR02_PSDistrChartMissingPatches,
            this.SR03_PSDistrTableMissingPatches});
            this.Detail.HeightF = 371.2083F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // SR07_PSListingInstalledPatches
            // 
            this.SR07_PSListingInstalledPatches.CanShrink = true;
            this.SR07_PSListingInstalledPatches.FormattingRules.Add(this.hide_DistrListInstalledPatches);
            this.SR07_PSListingInstalledPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 308F);
            this.SR07_PSListingInstalledPatches.Name = "SR07_PSListingInstalledPatches";
            this.SR07_PSListingInstalledPatches.ReportSource = new PSSubreports.SR07_PSListingInstalledPatches();
            this.SR07_PSListingInstalledPatches.SizeF = new System.Drawing.SizeF(750F, 63.20831F);
            // 
            // hide_DistrListInstalledPatches
            // 
            this.hide_DistrListInstalledPatches.Condition = "(Not ([Parameters.IDS_RI_DistrChartInstalledPatches]))  And (Not([Parameters.IDS_R" +
    "I_ListingInstalledPatches]))";
            this.hide_DistrListInstalledPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrListInstalledPatches.Name = "hide_DistrListInstalledPatches";
            // 
            // SR06_PSDistrTableInstalledPatches
            // 
            this.SR06_PSDistrTableInstalledPatches.CanShrink = true;
            this.SR06_PSDistrTableInstalledPatches.FormattingRules.Add(this.hide_DistrTableInstalledPatches);
            this.SR06_PSDistrTableInstalledPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 254.4028F);
            this.SR06_PSDistrTableInstalledPatches.Name = "SR06_PSDistrTableInstalledPatches";
            this.SR06_PSDistrTableInstalledPatches.ReportSource = new PSSubreports.SR06_PSDistrTableInstalledPatches();
            this.SR06_PSDistrTableInstalledPatches.SizeF = new System.Drawing.SizeF(750F, 52.79166F);
            // 
            // hide_DistrTableInstalledPatches
            // 
            this.hide_DistrTableInstalledPatches.Condition = " Not ([Parameters.IDS_RI_DistrTableInstalledPatches])";
            this.hide_DistrTableInstalledPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrTableInstalledPatches.Name = "hide_DistrTableInstalledPatches";
            // 
            // SR05_PSDistrChartInstalledPatches
            // 
            this.SR05_PSDistrChartInstalledPatches.CanShrink = true;
            this.SR05_PSDistrChartInstalledPatches.FormattingRules.Add(this.hide_GenDistrChartInstalledPatches);
            this.SR05_PSDistrChartInstalledPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 208.8055F);
            this.SR05_PSDistrChartInstalledPatches.Name = "SR05_PSDistrChartInstalledPatches";
            this.SR05_PSDistrChartInstalledPatches.ReportSource = new PSSubreports.SR05_PSDistrChartInstalledPatches();
            this.SR05_PSDistrChartInstalledPatches.SizeF = new System.Drawing.SizeF(750F, 44.79167F);
            // 
            // hide_GenDistrChartInstalledPatches
            // 
            this.hide_GenDistrChartInstalledPatches.Condition = "Not ([Parameters.IDS_RI_GeneralDistrChartInstalledPatches])";
            this.hide_GenDistrChartInstalledPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_GenDistrChartInstalledPatches.Name = "hide_GenDistrChartInstalledPatches";
            // 
            // SR01_PSPatchingChartH2H
            // 
            this.SR01_PSPatchingChartH2H.CanShrink = true;
            this.SR01_PSPatchingChartH2H.FormattingRules.Add(this.hide_H2HPatchingChart);
            this.SR01_PSPatchingChartH2H.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR01_PSPatchingChartH2H.Name = "SR01_PSPatchingChartH2H";
            this.SR01_PSPatchingChartH2H.ReportSource = new PSSubreports.SR01_PSPatchingChartH2H();
            this.SR01_PSPatchingChartH2H.SizeF = new System.Drawing.SizeF(750F, 44.79167F);
            // 
            // hide_H2HPatchingChart
            // 
            this.hide_H2HPatchingChart.Condition = "NOT ([Parameters.IDS_RI_PatchesH2HChart])";
            this.hide_H2HPatchingChart.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_H2HPatchingChart.Name = "hide_H2HPatchingChart";
            // 
            // SR04_PSListingMissingPatches
            // 
            this.SR04_PSListingMissingPatches.CanShrink = true;
            this.SR04_PSListingMissingPatches.FormattingRules.Add(this.hide_DistrListMissingPatches);
            this.SR04_PSListingMissingPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 144.7917F);
            this.SR04_PSListingMissingPatches.Name = "SR04_PSListingMissingPatches";
            this.SR04_PSListingMissingPatches.ReportSource = new PSSubreports.SR04_PSListingMissingPatches();
            this.SR04_PSListingMissingPatches.SizeF = new System.Drawing.SizeF(750F, 63.20831F);
            // 
            // hide_DistrListMissingPatches
            // 
            this.hide_DistrListMissingPatches.Condition = "(Not ([Parameters.IDS_RI_DistrChartMissingPatches]))  And (Not ([Parameters.IDS_R" +
    "I_ListingMissingPatches]))";
            this.hide_DistrListMissingPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrListMissingPatches.Name = "hide_DistrListMissingPatches";
            // 
            // SR02_PSDistrChartMissingPatches
            // 
            this.SR02_PSDistrChartMissingPatches.CanShrink = true;
            this.SR02_PSDistrChartMissingPatches.FormattingRules.Add(this.hide_GenDistrChartMissingPatches);
            this.SR02_PSDistrChartMissingPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.59724F);
            this.SR02_PSDistrChartMissingPatches.Name = "SR02_PSDistrChartMissingPatches";
            this.SR02_PSDistrChartMissingPatches.ReportSource = new PSSubreports.SR02_PSDistrChartMissingPatches();
            this.SR02_PSDistrChartMissingPatches.SizeF = new System.Drawing.SizeF(750F, 44.79167F);
            // 
            // hide_GenDistrChartMissingPatches
            // 
            this.hide_GenDistrChartMissingPatches.Condition = "Not ([Parameters.IDS_RI_GeneralDistrChartMissingPatches])";
            this.hide_GenDistrChartMissingPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_GenDistrChartMissingPatches.Name = "hide_GenDistrChartMissingPatches";
            // 
            // SR03_PSDistrTableMissingPatches
            // 
            this.SR03_PSDistrTableMissingPatches.CanShrink = true;
            this.SR03_PSDistrTableMissingPatches.FormattingRules.Add(this.hide_DistrTableMissingPatches);
            this.SR03_PSDistrTableMissingPatches.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.19447F);
            this.SR03_PSDistrTableMissingPatches.Name = "SR03_PSDistrTableMissingPatches";
            this.SR03_PSDistrTableMissingPatches.ReportSource = new PSSubreports.SR03_PSDistrTableMissingPatches();
            this.SR03_PSDistrTableMissingPatches.SizeF = new System.Drawing.SizeF(750F, 52.79166F);
            // 
            // hide_DistrTableMissingPatches
            // 
            this.hide_DistrTableMissingPatches.Condition = " Not ([Parameters.IDS_RI_DistrTableMissingPatches])";
            this.hide_DistrTableMissingPatches.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrTableMissingPatches.Name = "hide_DistrTableMissingPatches";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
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
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(267F, 0F);
            this.xrpFooter.Name = "xrpFooter";
            this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 99F);
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "page: {0} of {1}";
            this.xrpiPage.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.xrpiPage.StyleName = "txtPageNo1";
            this.xrpiPage.StylePriority.UseTextAlignment = false;
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // IDS_PageOfFormat
            // 
            this.IDS_PageOfFormat.Name = "IDS_PageOfFormat";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // IDS_RI_GeneralDistrChartMissingPatches
            // 
            this.IDS_RI_GeneralDistrChartMissingPatches.Name = "IDS_RI_GeneralDistrChartMissingPatches";
            this.IDS_RI_GeneralDistrChartMissingPatches.Type = typeof(bool);
            this.IDS_RI_GeneralDistrChartMissingPatches.ValueInfo = "False";
            // 
            // IDS_RI_DistrTableMissingPatches
            // 
            this.IDS_RI_DistrTableMissingPatches.Name = "IDS_RI_DistrTableMissingPatches";
            this.IDS_RI_DistrTableMissingPatches.Type = typeof(bool);
            this.IDS_RI_DistrTableMissingPatches.ValueInfo = "False";
            // 
            // IDS_RI_DistrChartMissingPatches
            // 
            this.IDS_RI_DistrChartMissingPatches.Name = "IDS_RI_DistrChartMissingPatches";
            this.IDS_RI_DistrChartMissingPatches.Type = typeof(bool);
            this.IDS_RI_DistrChartMissingPatches.ValueInfo = "False";
            // 
            // IDS_RI_ListingMissingPatches
            // 
            this.IDS_RI_ListingMissingPatches.Name = "IDS_RI_ListingMissingPatches";
            this.IDS_RI_ListingMissingPatches.Type = typeof(bool);
            this.IDS_RI_ListingMissingPatches.ValueInfo = "False";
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
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.White;
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.White;
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.White;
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
            this.regOdd1.BackColor = System.Drawing.Color.White;
            this.regOdd1.BorderColor = System.Drawing.Color.White;
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.White;
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1F;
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
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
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
            // PARGS_GroupingField1
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            // 
            // PARGS_GroupingField2
            // 
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";  
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // CoverPage
            // 
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = new Subreports.CoverPage();
            this.CoverPage.SizeF = new System.Drawing.SizeF(750F, 75F);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            // 
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            // 
            // IDS_RI_PatchesH2HChart
            // 
            this.IDS_RI_PatchesH2HChart.Name = "IDS_RI_PatchesH2HChart";
            this.IDS_RI_PatchesH2HChart.Type = typeof(bool);
            this.IDS_RI_PatchesH2HChart.ValueInfo = "False";
            // 
            // IDS_RI_GeneralDistrChartInstalledPatches
            // 
            this.IDS_RI_GeneralDistrChartInstalledPatches.Name = "IDS_RI_GeneralDistrChartInstalledPatches";
            this.IDS_RI_GeneralDistrChartInstalledPatches.Type = typeof(bool);
            this.IDS_RI_GeneralDistrChartInstalledPatches.ValueInfo = "False";
            // 
            // IDS_RI_DistrTableInstalledPatches
            // 
            this.IDS_RI_DistrTableInstalledPatches.Name = "IDS_RI_DistrTableInstalledPatches";
            this.IDS_RI_DistrTableInstalledPatches.Type = typeof(bool);
            this.IDS_RI_DistrTableInstalledPatches.ValueInfo = "False";
            // 
            // IDS_RI_DistrChartInstalledPatches
            // 
            this.IDS_RI_DistrChartInstalledPatches.Name = "IDS_RI_DistrChartInstalledPatches";
            this.IDS_RI_DistrChartInstalledPatches.Type = typeof(bool);
            this.IDS_RI_DistrChartInstalledPatches.ValueInfo = "False";
            // 
            // IDS_RI_ListingInstalledPatches
            // 
            this.IDS_RI_ListingInstalledPatches.Name = "IDS_RI_ListingInstalledPatches";
            this.IDS_RI_ListingInstalledPatches.Type = typeof(bool);
            this.IDS_RI_ListingInstalledPatches.ValueInfo = "False";
            // 
            // CF_OSFamily
            // 
            this.CF_OSFamily.Description = "Parameter1";
            this.CF_OSFamily.Name = "CF_OSFamily";
            // 
            // xrpHeader
            // 
            this.xrpHeader.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.xrpHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrpHeader.BorderWidth = 0F;
            this.xrpHeader.Image = ((System.Drawing.Image)(resources.GetObject("xrpHeader.Image")));
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(625F, 0F);
            this.xrpHeader.Name = "xrpHeader";
            this.xrpHeader.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrpHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrpHeader.StylePriority.UseBorderColor = false;
            this.xrpHeader.StylePriority.UseBorders = false;
            this.xrpHeader.StylePriority.UseBorderWidth = false;
            // 
            // R10_PatchingStatus
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            qChart2Bar_InsertIntoPageHeader,
            this.PageFooter,
            this.BottomMargin,
            this.ReportHeader,
            this.topMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_GenDistrChartMissingPatches,
            this.hide_DistrTableMissingPatches,
            this.hide_DistrListMissingPatches,
            this.noRecord,
            this.hide_DistrListInstalledPatches,
            this.hide_DistrTableInstalledPatches,
            this.hide_GenDistrChartInstalledPatches,
            this.hide_H2HPatchingChart});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_PageOfFormat,
            this.PAR_ReportName,
            this.IDS_RI_GeneralDistrChartMissingPatches,
            this.IDS_RI_DistrTableMissingPatches,
            this.IDS_RI_DistrChartMissingPatches,
            this.IDS_RI_ListingMissingPatches,
            this.PARGS_GroupingField1,
            this.PARGS_GroupingField2,
            this.PAR_HeaderLogo,
            this.PAR_FooterLogo,
            this.IDS_RI_PatchesH2HChart,
            this.IDS_RI_GeneralDistrChartInstalledPatches,
            this.IDS_RI_DistrTableInstalledPatches,
            this.IDS_RI_DistrChartInstalledPatches,
            this.IDS_RI_ListingInstalledPatches,
            this.CF_OSFamily});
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
            this.Version = "15.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_GeneralDistrChartMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrTableMissingPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_GenDistrChartMissingPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrTableMissingPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrListMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrChartMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingMissingPatches;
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
        private DevExpress.XtraReports.UI.XRSubreport SR04_PSListingMissingPatches;
        private DevExpress.XtraReports.UI.XRSubreport SR02_PSDistrChartMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField1;
        private DevExpress.XtraReports.UI.XRSubreport SR03_PSDistrTableMissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter PARGS_GroupingField2;
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_PatchesH2HChart;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_GeneralDistrChartInstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrTableInstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_DistrChartInstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ListingInstalledPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrListInstalledPatches;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrTableInstalledPatches;
        private DevExpress.XtraReports.UI.XRSubreport SR01_PSPatchingChartH2H;
        private DevExpress.XtraReports.UI.FormattingRule hide_H2HPatchingChart;
        private DevExpress.XtraReports.UI.FormattingRule hide_GenDistrChartInstalledPatches;
        private DevExpress.XtraReports.UI.XRSubreport SR07_PSListingInstalledPatches;
        private DevExpress.XtraReports.UI.XRSubreport SR06_PSDistrTableInstalledPatches;
        private DevExpress.XtraReports.UI.XRSubreport SR05_PSDistrChartInstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter CF_OSFamily;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
    }
}
