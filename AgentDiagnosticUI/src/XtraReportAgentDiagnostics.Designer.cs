#pragma warning disable 1591

namespace AgentDiagnosticUI {
    partial class XtraReportAgentDiagnostics {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportAgentDiagnostics));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrRichText = new DevExpress.XtraReports.UI.XRRichText();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText});
			this.Detail.HeightF = 59.00001F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrRichText
			// 
			this.xrRichText.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrRichText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 36.00001F);
			this.xrRichText.Name = "xrRichText";
			this.xrRichText.SerializableRtfString = resources.GetString("xrRichText.SerializableRtfString");
			this.xrRichText.SizeF = new System.Drawing.SizeF(740F, 23F);
			this.xrRichText.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRichText_BeforePrint);
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 50F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 50F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.HeightF = 50F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpHeader});
			this.PageHeader.HeightF = 30F;
			this.PageHeader.Name = "PageHeader";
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
			// PageFooter
			// 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrPageInfo1 });
			this.PageFooter.HeightF = 100F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrpFooter
			// 
			this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
			this.xrpFooter.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
			this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 0F);
			this.xrpFooter.Name = "xrpFooter";
			this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 99F);
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 9F);
			this.xrPageInfo1.ForeColor = System.Drawing.Color.DarkGray;
			this.xrPageInfo1.Format = "page: {0} of {1}";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.xrPageInfo1.StylePriority.UseFont = false;
			this.xrPageInfo1.StylePriority.UseForeColor = false;
			// 
			// XtraReportAgentDiagnostics
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter});
			
			this.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.Version = "15.1";
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraReportAgentDiagnostics_BeforePrint);
			((System.ComponentModel.ISupportInitialize)(this.xrRichText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRRichText xrRichText;

        public string RTFText { get; set; }
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;


    }
}

#pragma warning restore 1591
