/*
 * A DevExpress subreport that prints one detail row per record, showing "[HostName] ([IP])" beside
 * a 16x16 icon. Eleven icons for levels 0 to 10 are stacked at the same spot, and each hides
 * unless the row's VulnerabilityLevel equals its level, so at most one is visible. The page
 * header's title comes from a report parameter. The detail band hides when the data source has no
 * rows.
 */
namespace NSOSubreports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class SR03_MostVulnComps : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel lblSR03;
        /// <summary>
        /// Bound to the header label's Text, so the value this parameter holds when the report runs
        /// becomes the title.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR03_MostVulnComps;
        private Reports.DataBinds.SR03MostVulnCompsDS sR03DataSet1;
        private XRPictureBox xrLevel0;
        private XRPictureBox xrLevel1;
        private XRPictureBox xrLevel2;
        private XRPictureBox xrLevel3;
        private XRPictureBox xrLevel4;
        private XRPictureBox xrLevel5;
        private XRPictureBox xrLevel6;
        private XRPictureBox xrLevel7;
        private XRPictureBox xrLevel8;
        private XRPictureBox xrLevel9;
        private XRPictureBox xrLevel10;
        /// <summary>
        /// A level outside 0 to 10 trips every rule, so that row shows text with no icon.
        /// </summary>
        private FormattingRule VulnLevelNot0;
        private FormattingRule VulnLevelNot1;
        private FormattingRule VulnLevelNot10;
        private FormattingRule VulnLevelNot9;
        private FormattingRule VulnLevelNot8;
        private FormattingRule VulnLevelNot7;
        private FormattingRule VulnLevelNot6;
        private FormattingRule VulnLevelNot5;
        private FormattingRule VulnLevelNot4;
        private FormattingRule VulnLevelNot3;
        private FormattingRule VulnLevelNot2;
        private XRLabel xrLabel1;
        private XRControlStyle TitleRep1;
        private XRControlStyle StandardTxt1;
        private XRControlStyle LegendTxtBold1;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle LegendText1;
        private FormattingRule noRecord;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        public SR03_MostVulnComps()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization;
            // the base call runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setup sits between BeginInit and EndInit calls, which defer applying properties on the
        /// data set and the report until all of them are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SR03_MostVulnComps));
            this.Detail = new DetailBand();
            this.xrLevel10 = new XRPictureBox();
            this.VulnLevelNot10 = new FormattingRule();
            this.xrLevel0 = new XRPictureBox();
            this.VulnLevelNot0 = new FormattingRule();
            this.xrLevel1 = new XRPictureBox();
            this.VulnLevelNot1 = new FormattingRule();
            this.xrLevel2 = new XRPictureBox();
            this.VulnLevelNot2 = new FormattingRule();
            this.xrLevel3 = new XRPictureBox();
            this.VulnLevelNot3 = new FormattingRule();
            this.xrLevel4 = new XRPictureBox();
            this.VulnLevelNot4 = new FormattingRule();
            this.xrLevel5 = new XRPictureBox();
            this.VulnLevelNot5 = new FormattingRule();
            this.xrLevel6 = new XRPictureBox();
            this.VulnLevelNot6 = new FormattingRule();
            this.xrLevel7 = new XRPictureBox();
            this.VulnLevelNot7 = new FormattingRule();
            this.xrLevel8 = new XRPictureBox();
            this.VulnLevelNot8 = new FormattingRule();
            this.xrLevel9 = new XRPictureBox();
            this.VulnLevelNot9 = new FormattingRule();
            this.xrLabel1 = new XRLabel();
            this.noRecord = new FormattingRule();
            this.PageHeader = new PageHeaderBand();
            this.lblSR03 = new XRLabel();
            this.IDS_SR03_MostVulnComps = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new PageFooterBand();
            this.sR03DataSet1 = new Reports.DataBinds.SR03MostVulnCompsDS();
            this.TitleRep1 = new XRControlStyle();
            this.StandardTxt1 = new XRControlStyle();
            this.LegendTxtBold1 = new XRControlStyle();
            this.xrControlStyle1 = new XRControlStyle();
            this.LegendText1 = new XRControlStyle();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)(this.sR03DataSet1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLevel10, this.xrLevel0, this.xrLevel1, this.xrLevel2, this.xrLevel3, this.xrLevel4, this.xrLevel5, this.xrLevel6, this.xrLevel7, this.xrLevel8, this.xrLevel9, this.xrLabel1 });
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 31F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.xrLevel10.FormattingRules.Add(this.VulnLevelNot10);
            this.xrLevel10.Image = ((Image)(resources.GetObject("xrLevel10.Image")));
            this.xrLevel10.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLevel10.Name = "xrLevel10";
            this.xrLevel10.SizeF = new SizeF(16F, 16F);
            this.xrLevel10.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot10.Condition = "[VulnerabilityLevel] != 10";
            this.VulnLevelNot10.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot10.Name = "VulnLevelNot10";
            this.xrLevel0.FormattingRules.Add(this.VulnLevelNot0);
            this.xrLevel0.Image = ((Image)(resources.GetObject("xrLevel0.Image")));
            this.xrLevel0.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel0.Name = "xrLevel0";
            this.xrLevel0.SizeF = new SizeF(16F, 16F);
            this.xrLevel0.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot0.Condition = "[VulnerabilityLevel] != 0";
            this.VulnLevelNot0.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot0.Name = "VulnLevelNot0";
            this.xrLevel1.FormattingRules.Add(this.VulnLevelNot1);
            this.xrLevel1.Image = ((Image)(resources.GetObject("xrLevel1.Image")));
            this.xrLevel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel1.Name = "xrLevel1";
            this.xrLevel1.SizeF = new SizeF(16F, 16F);
            this.xrLevel1.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot1.Condition = "[VulnerabilityLevel] != 1";
            this.VulnLevelNot1.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot1.Name = "VulnLevelNot1";
            this.xrLevel2.FormattingRules.Add(this.VulnLevelNot2);
            this.xrLevel2.Image = ((Image)(resources.GetObject("xrLevel2.Image")));
            this.xrLevel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel2.Name = "xrLevel2";
            this.xrLevel2.SizeF = new SizeF(16F, 16F);
            this.xrLevel2.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot2.Condition = "[VulnerabilityLevel] != 2";
            this.VulnLevelNot2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot2.Name = "VulnLevelNot2";
            this.xrLevel3.FormattingRules.Add(this.VulnLevelNot3);
            this.xrLevel3.Image = ((Image)(resources.GetObject("xrLevel3.Image")));
            this.xrLevel3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel3.Name = "xrLevel3";
            this.xrLevel3.SizeF = new SizeF(16F, 16F);
            this.xrLevel3.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot3.Condition = "[VulnerabilityLevel] != 3";
            this.VulnLevelNot3.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot3.Name = "VulnLevelNot3";
            this.xrLevel4.FormattingRules.Add(this.VulnLevelNot4);
            this.xrLevel4.Image = ((Image)(resources.GetObject("xrLevel4.Image")));
            this.xrLevel4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel4.Name = "xrLevel4";
            this.xrLevel4.SizeF = new SizeF(16F, 16F);
            this.xrLevel4.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot4.Condition = "[VulnerabilityLevel] != 4";
            this.VulnLevelNot4.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot4.Name = "VulnLevelNot4";
            this.xrLevel5.FormattingRules.Add(this.VulnLevelNot5);
            this.xrLevel5.Image = ((Image)(resources.GetObject("xrLevel5.Image")));
            this.xrLevel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel5.Name = "xrLevel5";
            this.xrLevel5.SizeF = new SizeF(16F, 16F);
            this.xrLevel5.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot5.Condition = "[VulnerabilityLevel] != 5";
            this.VulnLevelNot5.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot5.Name = "VulnLevelNot5";
            this.xrLevel6.FormattingRules.Add(this.VulnLevelNot6);
            this.xrLevel6.Image = ((Image)(resources.GetObject("xrLevel6.Image")));
            this.xrLevel6.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel6.Name = "xrLevel6";
            this.xrLevel6.SizeF = new SizeF(16F, 16F);
            this.xrLevel6.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot6.Condition = "[VulnerabilityLevel] != 6";
            this.VulnLevelNot6.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot6.Name = "VulnLevelNot6";
            this.xrLevel7.FormattingRules.Add(this.VulnLevelNot7);
            this.xrLevel7.Image = ((Image)(resources.GetObject("xrLevel7.Image")));
            this.xrLevel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel7.Name = "xrLevel7";
            this.xrLevel7.SizeF = new SizeF(16F, 16F);
            this.xrLevel7.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot7.Condition = "[VulnerabilityLevel] != 7";
            this.VulnLevelNot7.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot7.Name = "VulnLevelNot7";
            this.xrLevel8.FormattingRules.Add(this.VulnLevelNot8);
            this.xrLevel8.Image = ((Image)(resources.GetObject("xrLevel8.Image")));
            this.xrLevel8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel8.Name = "xrLevel8";
            this.xrLevel8.SizeF = new SizeF(16F, 16F);
            this.xrLevel8.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot8.Condition = "[VulnerabilityLevel] != 8";
            this.VulnLevelNot8.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot8.Name = "VulnLevelNot8";
            this.xrLevel9.FormattingRules.Add(this.VulnLevelNot9);
            this.xrLevel9.Image = ((Image)(resources.GetObject("xrLevel9.Image")));
            this.xrLevel9.LocationFloat = new DevExpress.Utils.PointFloat(8F, 1F);
            this.xrLevel9.Name = "xrLevel9";
            this.xrLevel9.SizeF = new SizeF(16F, 16F);
            this.xrLevel9.Sizing = ImageSizeMode.StretchImage;
            this.VulnLevelNot9.Condition = "[VulnerabilityLevel] != 9";
            this.VulnLevelNot9.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VulnLevelNot9.Name = "VulnLevelNot9";
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(225F, 25F);
            this.xrLabel1.StyleName = "StandardTxt1";
            this.xrLabel1.Text = "[HostName] ([IP])";
            this.noRecord.Condition = "[DataSource.RowCount] == 0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblSR03 });
            this.PageHeader.HeightF = 33F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            this.lblSR03.BackColor = Color.FromArgb(0xE7, 0xEB, 0xF7);
            this.lblSR03.BorderColor = Color.FromArgb(0xBA, 210, 0xEA);
            this.lblSR03.Borders = BorderSide.All;
            this.lblSR03.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_SR03_MostVulnComps, "Text", "") });
            this.lblSR03.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSR03.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR03.Name = "lblSR03";
            this.lblSR03.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR03.SizeF = new SizeF(260F, 25F);
            this.lblSR03.StyleName = "TitleRep1";
            this.IDS_SR03_MostVulnComps.Name = "IDS_SR03_MostVulnComps";
            this.IDS_SR03_MostVulnComps.Value = "";
            this.PageFooter.HeightF = 33F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            this.sR03DataSet1.DataSetName = "SR03DataSet";
            this.sR03DataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.TitleRep1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TitleRep1.ForeColor = SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.StandardTxt1.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StandardTxt1.Name = "StandardTxt1";
            this.LegendTxtBold1.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LegendTxtBold1.Name = "LegendTxtBold1";
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.LegendText1.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LegendText1.Name = "LegendText1";
            this.topMarginBand1.HeightF = 100F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            base.Bands.AddRange(new Band[] { this.Detail, this.PageHeader, this.PageFooter, this.topMarginBand1, this.bottomMarginBand1 });
            base.FormattingRuleSheet.AddRange(new FormattingRule[] { this.VulnLevelNot0, this.VulnLevelNot1, this.VulnLevelNot10, this.VulnLevelNot9, this.VulnLevelNot8, this.VulnLevelNot7, this.VulnLevelNot6, this.VulnLevelNot5, this.VulnLevelNot4, this.VulnLevelNot3, this.VulnLevelNot2, this.noRecord });
            base.Margins = new Margins(100, 0x1E6, 100, 100);
            base.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.IDS_SR03_MostVulnComps });
            base.StyleSheet.AddRange(new XRControlStyle[] { this.TitleRep1, this.StandardTxt1, this.LegendTxtBold1, this.xrControlStyle1, this.LegendText1 });
            base.Version = "9.3";
            ((ISupportInitialize)(this.sR03DataSet1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
