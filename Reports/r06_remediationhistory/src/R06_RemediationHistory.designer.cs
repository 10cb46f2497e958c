namespace Reports
{
    partial class R06_RemediationHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R06_RemediationHistory));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.SR04_RHListing = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR04_RHListing1 = new Reports.RHSubreports.SR04_RHListing();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.coverPage1 = new global::Subreports.CoverPage();
            this.SR02_RHDistrByDeployType = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR02_RHDistrByType1 = new Reports.RHSubreports.SR02_RHDistrByDeployType();
            this.SR03_RHDistrBySchedType = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR03_RHDistrBySchedType1 = new Reports.RHSubreports.SR03_RHDistrBySchedType();
            this.SR01_RHCompsPerDay = new DevExpress.XtraReports.UI.XRSubreport();
            this.sR01_RHCompsPerDay1 = new Reports.RHSubreports.SR01_RHCompsPerDay();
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
            this.IDS_RI_RemedHistoryChart = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_RemedHistChart = new DevExpress.XtraReports.UI.FormattingRule();
            this.IDS_RI_RemedDistrByDeploymentType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_RemedHistoryListing = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_DistrByDeplType = new DevExpress.XtraReports.UI.FormattingRule();
            this.IDS_RI_RemedDistrBySchedType = new DevExpress.XtraReports.Parameters.Parameter();
            this.hide_DistrBySchedType = new DevExpress.XtraReports.UI.FormattingRule();
            this.hide_RemedListing = new DevExpress.XtraReports.UI.FormattingRule();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            DevExpress.XtraReports.UI.PageHeaderBand PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_RHListing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_RHDistrByType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_RHDistrBySchedType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_RHCompsPerDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SR02_RHDistrByDeployType,
            this.SR03_RHDistrBySchedType,
            this.SR01_RHCompsPerDay,
            this.SR04_RHListing});
            this.Detail.HeightF = 170.8333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BottomMargin_BeforePrint);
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
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(161.75F, 0F);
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
            // SR04_RHListing
            // 
            this.SR04_RHListing.FormattingRules.Add(this.hide_RemedListing);
            this.SR04_RHListing.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 128.1249F);
            this.SR04_RHListing.Name = "SR04_RHListing";
            this.SR04_RHListing.ReportSource = this.sR04_RHListing1;
            this.SR04_RHListing.SizeF = new System.Drawing.SizeF(650F, 42.70833F);
            // 
            // CoverPage
            // 
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // SR02_RHDistrByDeployType
            // 
            this.SR02_RHDistrByDeployType.FormattingRules.Add(this.hide_DistrByDeplType);
            this.SR02_RHDistrByDeployType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.70833F);
            this.SR02_RHDistrByDeployType.Name = "SR02_RHDistrByDeployType";
            this.SR02_RHDistrByDeployType.ReportSource = this.sR02_RHDistrByType1;
            this.SR02_RHDistrByDeployType.SizeF = new System.Drawing.SizeF(650F, 42.70833F);
            // 
            // SR03_RHDistrBySchedType
            // 
            this.SR03_RHDistrBySchedType.FormattingRules.Add(this.hide_DistrBySchedType);
            this.SR03_RHDistrBySchedType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.41666F);
            this.SR03_RHDistrBySchedType.Name = "SR03_RHDistrBySchedType";
            this.SR03_RHDistrBySchedType.ReportSource = this.sR03_RHDistrBySchedType1;
            this.SR03_RHDistrBySchedType.SizeF = new System.Drawing.SizeF(650F, 42.70833F);
            // 
            // SR01_RHCompsPerDay
            // 
            this.SR01_RHCompsPerDay.FormattingRules.Add(this.hide_RemedHistChart);
            this.SR01_RHCompsPerDay.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.SR01_RHCompsPerDay.Name = "SR01_RHCompsPerDay";
            this.SR01_RHCompsPerDay.ReportSource = this.sR01_RHCompsPerDay1;
            this.SR01_RHCompsPerDay.SizeF = new System.Drawing.SizeF(650F, 42.70833F);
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
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top);
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top);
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
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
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
            // IDS_RI_RemedHistoryChart
            // 
            this.IDS_RI_RemedHistoryChart.Name = "IDS_RI_RemedHistoryChart";
            this.IDS_RI_RemedHistoryChart.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RemedHistoryChart.Value = false;
            // 
            // hide_RemedHistChart
            // 
            this.hide_RemedHistChart.Condition = " Not ([Parameters.IDS_RI_RemedHistoryChart])";
            this.hide_RemedHistChart.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_RemedHistChart.Name = "hide_RemedHistChart";
            // 
            // IDS_RI_RemedDistrByDeploymentType
            // 
            this.IDS_RI_RemedDistrByDeploymentType.Name = "IDS_RI_RemedDistrByDeploymentType";
            this.IDS_RI_RemedDistrByDeploymentType.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RemedDistrByDeploymentType.Value = false;
            // 
            // IDS_RI_RemedHistoryListing
            // 
            this.IDS_RI_RemedHistoryListing.Name = "IDS_RI_RemedHistoryListing";
            this.IDS_RI_RemedHistoryListing.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RemedHistoryListing.Value = false;
            // 
            // hide_DistrByDeplType
            // 
            this.hide_DistrByDeplType.Condition = " Not ([Parameters.IDS_RI_RemedDistrByDeploymentType])";
            this.hide_DistrByDeplType.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrByDeplType.Name = "hide_DistrByDeplType";
            // 
            // IDS_RI_RemedDistrBySchedType
            // 
            this.IDS_RI_RemedDistrBySchedType.Name = "IDS_RI_RemedDistrBySchedType";
            this.IDS_RI_RemedDistrBySchedType.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_RemedDistrBySchedType.Value = false;
            // 
            // hide_DistrBySchedType
            // 
            this.hide_DistrBySchedType.Condition = " Not ([Parameters.IDS_RI_RemedDistrBySchedType])";
            this.hide_DistrBySchedType.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_DistrBySchedType.Name = "hide_DistrBySchedType";
            // 
            // hide_RemedListing
            // 
            this.hide_RemedListing.Condition = " Not ([Parameters.IDS_RI_RemedHistoryListing])";
            this.hide_RemedListing.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_RemedListing.Name = "hide_RemedListing";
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
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportName,
            this.xrpHeader});
            PageHeader.HeightF = 31F;
            PageHeader.Name = "PageHeader";
            PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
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
            // R06_RemediationHistory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.ReportHeader,
            this.BottomMargin,
            PageHeader,
            this.PageFooter});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_RemedHistChart,
            this.hide_DistrByDeplType,
            this.hide_DistrBySchedType,
            this.hide_RemedListing});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 40, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PAR_ReportName,
            this.IDS_PageOfFormat,
            this.IDS_RI_RemedHistoryChart,
            this.IDS_RI_RemedDistrByDeploymentType,
            this.IDS_RI_RemedHistoryListing,
            this.IDS_RI_RemedDistrBySchedType,
            this.PAR_FooterLogo,
            this.PAR_HeaderLogo});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R06_RemediationHistory_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR04_RHListing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_RHDistrByType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_RHDistrBySchedType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_RHCompsPerDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
        private DevExpress.XtraReports.UI.XRSubreport SR01_RHCompsPerDay;
        private Reports.RHSubreports.SR01_RHCompsPerDay sR01_RHCompsPerDay1;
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
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RemedHistoryChart;
        private DevExpress.XtraReports.UI.FormattingRule hide_RemedHistChart;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RemedDistrByDeploymentType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RemedHistoryListing;
        private DevExpress.XtraReports.UI.XRSubreport SR02_RHDistrByDeployType;
        private Reports.RHSubreports.SR02_RHDistrByDeployType sR02_RHDistrByType1;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrByDeplType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RI_RemedDistrBySchedType;
        private DevExpress.XtraReports.UI.FormattingRule hide_DistrBySchedType;
        private DevExpress.XtraReports.UI.XRSubreport SR03_RHDistrBySchedType;
        private Reports.RHSubreports.SR03_RHDistrBySchedType sR03_RHDistrBySchedType1;
        private DevExpress.XtraReports.UI.XRSubreport SR04_RHListing;
        private DevExpress.XtraReports.UI.FormattingRule hide_RemedListing;
        private Reports.RHSubreports.SR04_RHListing sR04_RHListing1;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.UI.XRSubreport CoverPage;
        private global::Subreports.CoverPage coverPage1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    }
}
