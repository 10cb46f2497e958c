/*
 * Renders a report-header section that charts how many remediations fall into each of seven
 * deployment types as a 3D doughnut. InitializeComponent builds the bands, styles, parameters and
 * chart, and the parameter values supply the title, the seven slice labels, the no-data text and
 * the legend pattern. Just before the chart prints, its handler reads the first table of the
 * report's DataSet, maps each row's type index to a count and adds one point per type. The
 * bFirstUsage flag makes that filling happen once per instance, and two row-count formatting rules
 * decide whether the chart or the no-data label is shown.
 */
namespace Reports.RHSubreports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraCharts;
    using DevExpress.Utils;
    using DevExpress.XtraReports.Parameters;
    using NorveRio;

    public class SR02_RHDistrByDeployType: XtraReport
    {
        /// <summary>
        /// Set true by the constructor and cleared once the chart has been filled, so later
        /// BeforePrint calls do not add the seven points a second time.
        /// </summary>
        private bool bFirstUsage;
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRControlStyle txtTitle1;
        private XRControlStyle txtNormal1;
        private XRControlStyle txtNoData1;
        private XRControlStyle txtNormal2;
        private XRControlStyle txtRepItemName1;
        private XRControlStyle tblHeader1;
        private XRControlStyle tblFirstColumnItem1;
        private XRControlStyle tblStandardItemEven1;
        private XRControlStyle tblStandardItemOdd1;
        private XRControlStyle txtHeading1;
        private XRControlStyle txtHeading2;
        private XRControlStyle regOdd1;
        private XRControlStyle regEven1;
        private XRControlStyle txtBold1;
        private XRControlStyle regBordered1;
        private XRControlStyle txtPageNo1;
        private XRControlStyle txtHeading3;
        private XRControlStyle txtSearchHeading1;
        private XRControlStyle txtHeading4;
        private XRControlStyle txtHeading5;
        private XRControlStyle txtBoldEven1;
        private XRControlStyle txtBoldOdd1;
        private XRControlStyle txtNormalEven1;
        private XRControlStyle txtNormalOdd1;
        private XRControlStyle txtSearchNormal1;
        private XRControlStyle txtBold2;
        private XRControlStyle txtBold3;
        private FormattingRule noRecord;
        private FormattingRule atLeastOneRecord;
        private Parameter IDS_CustomSoftwareInstall;
        private Parameter IDS_SecPatchInstall;
        private Parameter IDS_SecPatchUninstall;
        private Parameter IDS_SecSPInstall;
        private Parameter IDS_SecSPUninstall;
        private Parameter IDS_UnauthAppsUninstall;
        private Parameter IDS_MalProtSoftRemed;
        private Parameter IDS_RemedDistrByDeplType;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrlSectionName;
        private XRChart xrcMostUsedTypes;
        private Parameter IDS_NA;
        private Parameter IDS_DeplFormat;
        private Parameter IDS_NoData;
        private XRLabel lblNoData;

        public SR02_RHDistrByDeployType()
        {
            InitializeComponent();
            bFirstUsage = true;
        }

        /// <summary>
        /// Copies the title text, bound to IDS_RemedDistrByDeplType, into the label's Bookmark so
        /// the section gets an entry in the document map; any exception is logged rather than
        /// rethrown.
        /// </summary>
        private void xrlSectionName_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                xrlSectionName.Bookmark = xrlSectionName.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds the seven chart points from the data source; any exception is logged and
        /// swallowed, leaving the chart without points.
        /// </summary>
        private void xrcMostUsedTypes_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (bFirstUsage)
                {
                    // get the parameters
                    DataRowView currentRow = (DataRowView)Report.GetCurrentRow();

                    // now add the remediation types and values
                    DataSet ds = (DataSet)Report.DataSource;

                    // The position in this list is the type index the data rows carry, so index 0
                    // is IDS_SecPatchInstall and 6 is IDS_MalProtSoftRemed; reordering the list
                    // changes which count lands on which slice.
                    List<string> remTypeLabels = new List<string>()
                    {
                        IDS_SecPatchInstall.Value.ToString(),
                        IDS_SecSPInstall.Value.ToString(),
                        IDS_CustomSoftwareInstall.Value.ToString(),
                        IDS_SecPatchUninstall.Value.ToString(),
                        IDS_SecSPUninstall.Value.ToString(),
                        IDS_UnauthAppsUninstall.Value.ToString(),
                        IDS_MalProtSoftRemed.Value.ToString(),
                    };

                    // Every type starts at zero so a type that is missing from the data still gets
                    // a slice and a legend entry.
                    List<string> remTypeValues = new List<string>()
                    {
                        "0",
                        "0",
                        "0",
                        "0",
                        "0",
                        "0",
                        "0",
                    };

                    if ((ds != null) && (ds.Tables[0] != null))
                    {
                        // The legend text pattern comes from a parameter and replaces the pattern
                        // set up in InitializeComponent.
                        this.xrcMostUsedTypes.Series[0].LegendPointOptions.Pattern = IDS_DeplFormat.Value.ToString();

                        // first sync the categories' values with what's in the db, might have less or more 
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Column 1 holds the type index and column 0 holds the count. For
                            // example, the row (12, 3) sets remTypeValues[3] to "12", the
                            // IDS_SecPatchUninstall slot. Rows whose index is not an integer or
                            // falls outside 0 to 6 are skipped, and when two rows share an index
                            // the later row's count wins.
                            string deploymentValue = ds.Tables[0].Rows[i].ItemArray[1].ToString();
                            string deploymentCount = ds.Tables[0].Rows[i].ItemArray[0].ToString();
                            int index = 0;
                            if (int.TryParse(deploymentValue, out index) && index >= 0 && index < remTypeValues.Count)
                            {
                                remTypeValues[index] = deploymentCount;
                            }
                        }

                        // now add the remediation values into the chart
                        for (int i = 0; i < remTypeLabels.Count; i++)
                        {
                            this.xrcMostUsedTypes.Series[0].Points.Add(new SeriesPoint(remTypeLabels[i], remTypeValues[i]));
                        }
                    }

                    // Cleared only when the block completes, so an exception thrown before this
                    // line leaves the flag set and the next BeforePrint tries again.
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the title at y 0, the no-data label at 29 and the chart at 52 inside the 245-high
        /// header. noRecord hides the chart when the data source has no rows, and atLeastOneRecord
        /// hides the no-data label when it has rows, so only one of the two prints. Every parameter
        /// defaults to an empty string.
        /// </summary>
        private void InitializeComponent()
        {
            SimpleDiagram3D simpleDiagram3D1 = new SimpleDiagram3D();
            Series series1 = new Series();
            Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new Doughnut3DSeriesLabel();
            PiePointOptions piePointOptions1 = new PiePointOptions();
            PiePointOptions piePointOptions2 = new PiePointOptions();
            Doughnut3DSeriesView doughnut3DSeriesView1 = new Doughnut3DSeriesView();
            Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new Doughnut3DSeriesLabel();
            Doughnut3DSeriesView doughnut3DSeriesView2 = new Doughnut3DSeriesView();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.txtTitle1 = new XRControlStyle();
            this.txtNormal1 = new XRControlStyle();
            this.txtNoData1 = new XRControlStyle();
            this.txtNormal2 = new XRControlStyle();
            this.txtRepItemName1 = new XRControlStyle();
            this.tblHeader1 = new XRControlStyle();
            this.tblFirstColumnItem1 = new XRControlStyle();
            this.tblStandardItemEven1 = new XRControlStyle();
            this.tblStandardItemOdd1 = new XRControlStyle();
            this.txtHeading1 = new XRControlStyle();
            this.txtHeading2 = new XRControlStyle();
            this.regOdd1 = new XRControlStyle();
            this.regEven1 = new XRControlStyle();
            this.txtBold1 = new XRControlStyle();
            this.regBordered1 = new XRControlStyle();
            this.txtPageNo1 = new XRControlStyle();
            this.txtHeading3 = new XRControlStyle();
            this.txtSearchHeading1 = new XRControlStyle();
            this.txtHeading4 = new XRControlStyle();
            this.txtHeading5 = new XRControlStyle();
            this.txtBoldEven1 = new XRControlStyle();
            this.txtBoldOdd1 = new XRControlStyle();
            this.txtNormalEven1 = new XRControlStyle();
            this.txtNormalOdd1 = new XRControlStyle();
            this.txtSearchNormal1 = new XRControlStyle();
            this.txtBold2 = new XRControlStyle();
            this.txtBold3 = new XRControlStyle();
            this.noRecord = new FormattingRule();
            this.atLeastOneRecord = new FormattingRule();
            this.IDS_CustomSoftwareInstall = new Parameter();
            this.IDS_SecPatchInstall = new Parameter();
            this.IDS_SecPatchUninstall = new Parameter();
            this.IDS_SecSPInstall = new Parameter();
            this.IDS_SecSPUninstall = new Parameter();
            this.IDS_UnauthAppsUninstall = new Parameter();
            this.IDS_MalProtSoftRemed = new Parameter();
            this.IDS_RemedDistrByDeplType = new Parameter();
            this.ReportHeader = new ReportHeaderBand();
            this.lblNoData = new XRLabel();
            this.IDS_NoData = new Parameter();
            this.xrcMostUsedTypes = new XRChart();
            this.xrlSectionName = new XRLabel();
            this.IDS_NA = new Parameter();
            this.IDS_DeplFormat = new Parameter();
            ((ISupportInitialize)(this.xrcMostUsedTypes)).BeginInit();
            ((ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = Color.FromArgb(255, 0, 0);
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Borders = BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = Color.FromArgb(149, 179, 215);
            this.tblHeader1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblHeader1.Borders = BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = Color.FromArgb(255, 255, 255);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = Color.FromArgb(149, 179, 215);
            this.tblFirstColumnItem1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Borders = ((BorderSide)((BorderSide.Right | BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right)));
            this.tblStandardItemEven1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.tblStandardItemOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemOdd1.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtHeading1.BorderColor = Color.FromArgb(54, 95, 145);
            this.txtHeading1.Borders = BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = Color.FromArgb(255, 255, 255);
            this.txtHeading2.BorderColor = Color.FromArgb(79, 129, 189);
            this.txtHeading2.Borders = BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = Color.FromArgb(79, 129, 189);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = Color.FromArgb(255, 255, 255);
            this.regOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            this.regOdd1.Borders = BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = Color.FromArgb(184, 204, 228);
            this.regEven1.BorderColor = Color.FromArgb(255, 255, 255);
            this.regEven1.Borders = BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = Color.Empty;
            this.regBordered1.BorderColor = Color.FromArgb(79, 129, 189);
            this.regBordered1.Borders = BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = Color.FromArgb(149, 179, 215);
            this.txtHeading3.Borders = BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = Color.FromArgb(149, 179, 215);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new Font("Arial", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = Color.FromArgb(149, 179, 215);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtBoldEven1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.txtBoldOdd1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtNormalEven1.Font = new Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.txtNormalOdd1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]>0";
            this.atLeastOneRecord.Formatting.Visible = DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // IDS_CustomSoftwareInstall
            // 
            this.IDS_CustomSoftwareInstall.Name = "IDS_CustomSoftwareInstall";
            this.IDS_CustomSoftwareInstall.Value = "";
            // 
            // IDS_SecPatchInstall
            // 
            this.IDS_SecPatchInstall.Name = "IDS_SecPatchInstall";
            this.IDS_SecPatchInstall.Value = "";
            // 
            // IDS_SecPatchUninstall
            // 
            this.IDS_SecPatchUninstall.Name = "IDS_SecPatchUninstall";
            this.IDS_SecPatchUninstall.Value = "";
            // 
            // IDS_SecSPInstall
            // 
            this.IDS_SecSPInstall.Name = "IDS_SecSPInstall";
            this.IDS_SecSPInstall.Value = "";
            // 
            // IDS_SecSPUninstall
            // 
            this.IDS_SecSPUninstall.Name = "IDS_SecSPUninstall";
            this.IDS_SecSPUninstall.Value = "";
            // 
            // IDS_UnauthAppsUninstall
            // 
            this.IDS_UnauthAppsUninstall.Name = "IDS_UnauthAppsUninstall";
            this.IDS_UnauthAppsUninstall.Value = "";
            // 
            // IDS_MalProtSoftRemed
            // 
            this.IDS_MalProtSoftRemed.Name = "IDS_MalProtSoftRemed";
            this.IDS_MalProtSoftRemed.Value = "";
            // 
            // IDS_RemedDistrByDeplType
            // 
            this.IDS_RemedDistrByDeplType.Name = "IDS_RemedDistrByDeplType";
            this.IDS_RemedDistrByDeplType.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.lblNoData,
                this.xrcMostUsedTypes,
                this.xrlSectionName});
            this.ReportHeader.HeightF = 245F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblNoData
            // 
            this.lblNoData.CanShrink = true;
            this.lblNoData.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_NoData, "Text", "")});
            this.lblNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.lblNoData.LocationFloat = new PointFloat(0F, 29F);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoData.SizeF = new SizeF(650F, 23F);
            this.lblNoData.StyleName = "txtNoData1";
            this.lblNoData.Text = "lblNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // xrcMostUsedTypes
            // 
            this.xrcMostUsedTypes.BorderColor = SystemColors.ControlText;
            this.xrcMostUsedTypes.Borders = BorderSide.None;
            simpleDiagram3D1.HorizontalScrollPercent = -26.695462639862477D;
            simpleDiagram3D1.RotationMatrixSerializable = "0.937904225154225;0.335833532405503;0.0868993840594534;0;-0.217547849293592;0.764556855159948;-0.606733671799815;0;-0.270201032021722;0.550153300217302;0.790140967520626;0;0;0;0;1";
            simpleDiagram3D1.VerticalScrollPercent = 4.614438063986873D;
            simpleDiagram3D1.ZoomPercent = 106;
            this.xrcMostUsedTypes.Diagram = simpleDiagram3D1;
            this.xrcMostUsedTypes.FormattingRules.Add(this.noRecord);
            this.xrcMostUsedTypes.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            this.xrcMostUsedTypes.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            this.xrcMostUsedTypes.Legend.BackColor = Color.FromArgb(255, 255, 255);
            this.xrcMostUsedTypes.Legend.Border.Visible = false;
            this.xrcMostUsedTypes.Legend.FillStyle.FillMode = FillMode.Solid;
            this.xrcMostUsedTypes.Legend.MaxHorizontalPercentage = 60D;
            this.xrcMostUsedTypes.LocationFloat = new PointFloat(0F, 52F);
            this.xrcMostUsedTypes.Name = "xrcMostUsedTypes";
            doughnut3DSeriesLabel1.LineVisible = true;
            doughnut3DSeriesLabel1.Position = PieSeriesLabelPosition.Inside;
            series1.Label = doughnut3DSeriesLabel1;
            piePointOptions1.PercentOptions.ValueAsPercent = false;
            piePointOptions1.PointView = PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = NumericFormat.Number;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.LegendPointOptions = piePointOptions1;
            series1.Name = "Series 1";
            piePointOptions2.ValueNumericOptions.Format = NumericFormat.Percent;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions2;
            series1.SynchronizePointOptions = false;
            series1.View = doughnut3DSeriesView1;
            this.xrcMostUsedTypes.SeriesSerializable = new Series[] {
                series1};
            doughnut3DSeriesLabel2.LineVisible = true;
            this.xrcMostUsedTypes.SeriesTemplate.Label = doughnut3DSeriesLabel2;
            this.xrcMostUsedTypes.SeriesTemplate.View = doughnut3DSeriesView2;
            this.xrcMostUsedTypes.SizeF = new SizeF(650F, 192F);
            this.xrcMostUsedTypes.BeforePrint += new PrintEventHandler(this.xrcMostUsedTypes_BeforePrint);
            // 
            // xrlSectionName
            // 
            this.xrlSectionName.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_RemedDistrByDeplType, "Text", "")});
            this.xrlSectionName.LocationFloat = new PointFloat(0F, 0F);
            this.xrlSectionName.Name = "xrlSectionName";
            this.xrlSectionName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionName.SizeF = new SizeF(650F, 25F);
            this.xrlSectionName.StyleName = "txtHeading1";
            this.xrlSectionName.StylePriority.UseTextAlignment = false;
            this.xrlSectionName.TextAlignment = TextAlignment.TopLeft;
            this.xrlSectionName.BeforePrint += new PrintEventHandler(this.xrlSectionName_BeforePrint);
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_DeplFormat
            // 
            this.IDS_DeplFormat.Name = "IDS_DeplFormat";
            this.IDS_DeplFormat.Value = "";
            // 
            // SR02_RHDistrByDeployType
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader});
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
                this.noRecord,
                this.atLeastOneRecord});
            this.Margins = new Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new Parameter[] {
                this.IDS_CustomSoftwareInstall,
                this.IDS_SecPatchInstall,
                this.IDS_SecPatchUninstall,
                this.IDS_SecSPInstall,
                this.IDS_SecSPUninstall,
                this.IDS_UnauthAppsUninstall,
                this.IDS_MalProtSoftRemed,
                this.IDS_RemedDistrByDeplType,
                this.IDS_NA,
                this.IDS_DeplFormat,
                this.IDS_NoData});
            this.StyleSheet.AddRange(new XRControlStyle[] {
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
            ((ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrcMostUsedTypes)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
