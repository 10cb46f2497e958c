/*
 * Draws a doughnut chart of how the report's rows are spread over the values of one grouping
 * column. A hidden chart, xrcGenTemp, is bound to the report data and counts rows for each
 * distinct value of the chosen column. The chart's BeforePrint handler copies those counts into
 * the visible chart, xrcGeneralVulns. It either builds four fixed severity slices or keeps the
 * five last-sorted entries and adds an "others" slice. Before binding, the handler rewrites empty
 * string cells in the shared DataSet. The heading label's BeforePrint builds its text from a
 * format parameter, and both handlers log and swallow any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;

using Logging;
using Subreports;
using Reports;

namespace MDAuditSubreports
{
	/// <summary>
	/// A report section whose chart points are rebuilt at print time rather than bound directly to
	/// the data.
	/// </summary>
	public class SR01_MDADistrChart : DiagramSubReport
	{
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Parameter values are read as display text. The handlers compare them with chart
        /// arguments and write them into slice names. The whole Parameters collection is also
        /// handed to GSUtils.
        /// </summary>
        private Parameter IDS_LegendPatternClean;
        private Parameter IDS_High;
        private Parameter IDS_Medium;
        private Parameter IDS_Low;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private Parameter IDS_SR01_MDADistrChart;
        private Parameter IDS_Potential;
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
        /// <summary>
        /// This is the visible chart. Its single series is cleared and refilled point by point in
        /// xrcGeneralVulns_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrcGeneralVulns;
        /// <summary>
        /// The value of this parameter is used as a column name of the first DataSet table, except
        /// for AccountDisplayName, which is redirected below.
        /// </summary>
        private Parameter PARGS_GroupingField1;
        private Parameter PAR_NoValue;
        private Parameter PARGS_GroupingField2;
        private Parameter PARGS_SortingField;
        private Parameter PARGS_GroupingField1Direction;
        private Parameter PARGS_SortingFieldDirection;
        private Parameter PARGS_GroupingField2Direction;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private Parameter IDS_NA;
        private Parameter IDS_Last3Months;
        private Parameter IDS_LastYear;
        private Parameter IDS_OlderThan1Year;
        private Parameter IDS_Severity;
        private Parameter IDS_Product;
        private Parameter IDS_Timestamp;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// A hidden 16x42 chart whose series uses the COUNT() summary function. It serves only to
        /// aggregate row counts per argument value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrcGenTemp;
        private Parameter IDS_Undefined;
        private Parameter IDS_LastDay;
        private Parameter IDS_LastWeek;
        private Parameter IDS_LastMonth;
        private Parameter IDS_Last6Months;
        private Parameter IDS_AccountName;
        private Parameter IDS_Department;
        private Parameter IDS_JobTitle;
        private Parameter IDS_ModelName;
        private Parameter IDS_Manufacturer;
        private Parameter IDS_OperatingSystem;
        private Parameter IDS_VulnerabilityLevel;
        private Parameter IDS_LastAudited;
        private Parameter IDS_LastSuccessConnectTime;
        private Parameter IDS_Others;
        private Parameter IDS_MobileDevicePolicyName;

		/// <summary>
		/// InitializeComponent also wires both BeforePrint handlers, so nothing else has to be
		/// called before printing.
		/// </summary>
		public SR01_MDADistrChart()
		{
            InitializeComponent();
		}
        
        #region EVENTS

        private void xrcGeneralVulns_BeforePrint(object sender, PrintEventArgs e)
        {
            try {
                ApplyPalette(xrcGeneralVulns, new List<Color>() { ColorConstants.COLOR_RED, ColorConstants.COLOR_ORANGE, ColorConstants.COLOR_GREEN, ColorConstants.COLOR_GRAY, ColorConstants.COLOR_DARKBLUE, ColorConstants.COLOR_BROWN, 
                                                                                    ColorConstants.COLOR_OLIVE, ColorConstants.COLOR_BLUE, ColorConstants.COLOR_SILVER });

                ApplyPalette(xrcGenTemp, new List<Color>() { ColorConstants.COLOR_RED, ColorConstants.COLOR_ORANGE, ColorConstants.COLOR_GREEN, ColorConstants.COLOR_GRAY });

                // If the parameter value is null, ToString throws here. The catch below logs it
                // and the charts keep their designed state.
                string strGroup = PARGS_GroupingField1.Value.ToString();
                string strGroupColum = null;

                // Only AccountDisplayName is redirected, to the coded vulnerability level column.
                // Every other value, including the two listed coded columns, is used as the column
                // name unchanged.
                switch (strGroup)
                {
                    case "AccountDisplayName":
                        strGroupColum = "CF_MobileVulnerabilityLevelCoded";
                        break;

                    case "CF_MobileLastAuditedCoded":
                        strGroupColum = "CF_MobileLastAuditedCoded";
                        break;

                    case "CF_MobileLastSuccessConnectTimeCoded":
                        strGroupColum = "CF_MobileLastSuccessConnectTimeCoded";
                        break;

                    default :
                        strGroupColum = strGroup;
                        break;
                }

                // An empty grouping value hides both charts instead of binding to a blank column.
                if (!string.IsNullOrEmpty(strGroupColum))
                {
                    #region format for empty values on temporal chart

                    // Only string columns are touched. Rows with '' or null in the column are
                    // overwritten in place with the IDS_NA text, so they form one named slice. For
                    // column X the filter is "X='' or X is null". The change stays in the shared
                    // DataSet for anything that reads it later. A column name missing from the
                    // table throws and is caught below.
                    if (((DataSet)DataSource).Tables[0].Columns[strGroupColum].DataType == typeof(string))
                    {
                        foreach (DataRow r in ((DataSet)DataSource).Tables[0].Select(string.Format("{0}='' or {0} is null", strGroupColum)))
                        {
                            r[strGroupColum] = IDS_NA.Value;
                        }
                    }

                    // Rebinding between BeginInit and EndInit makes the hidden chart recompute its
                    // COUNT() points with the new argument column.
                    xrcGenTemp.BeginInit();
                    xrcGenTemp.DataSource = DataSource;
                    xrcGenTemp.DataMember = DataMember;
                    xrcGenTemp.DataAdapter = DataAdapter;
                    xrcGenTemp.Series[0].ArgumentDataMember = strGroupColum;
                    xrcGenTemp.EndInit();
                    #endregion
                    // Clearing first keeps points from a previous print pass from piling up.
                    xrcGeneralVulns.Series[0].Points.Clear();
                    var acum = new List<SeriesPoint>();

                    for (int i = 0; i < xrcGenTemp.Series[0].Points.Count; i++)
                    {
                        // Each hidden point becomes one entry. GSUtils.GetLegendRealArgument turns
                        // the raw argument into display text, using the column name and
                        // Parameters, and the row count is carried over as the value.
                        acum.Add(new SeriesPoint(GSUtils.GetLegendRealArgument(xrcGenTemp.Series[0].Points[i].Argument, strGroupColum, Parameters), xrcGenTemp.Series[0].Points[i].Values[0].ToString()));
                    }

                    if (acum.Count > 0)
                    {
                        // Severity grouping always yields four slices in a fixed order, and a
                        // missing level gets 0. For example, entries High:3 and Low:2 give High 3,
                        // Medium 0, Low 2 and Potential 0. The undefined count is shown under the
                        // IDS_Potential text.
                        if (strGroupColum == "CF_MobileVulnerabilityLevelCoded")
                        {
                            int countHigh = 0;
                            int countMedium = 0;
                            int countLow = 0;
                            int countUndefined = 0;

                            foreach (var sp in acum)
                            {
                                // A match needs exact equality with the parameter text. Unmatched
                                // arguments are dropped, and a repeated argument overwrites the
                                // earlier count rather than adding to it.
                                if (sp.Argument == IDS_High.Value.ToString())
                                {
                                    countHigh = (int)sp.Values[0];
                                }
                                else if (sp.Argument == IDS_Medium.Value.ToString())
                                {
                                    countMedium = (int)sp.Values[0];
                                }
                                else if (sp.Argument == IDS_Low.Value.ToString())
                                {
                                    countLow = (int)sp.Values[0];
                                }
                                else if (sp.Argument == IDS_Undefined.Value.ToString())
                                {
                                    countUndefined = (int)sp.Values[0];
                                }
                            }

                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_High.Value.ToString(), countHigh.ToString()));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Medium.Value.ToString(), countMedium.ToString()));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Low.Value.ToString(), countLow.ToString()));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Potential.Value.ToString(), countUndefined.ToString()));
                        }
                        else
                        {
                            // Entries are deduplicated by display name. The first count seen for a
                            // name is kept and later ones with the same text are discarded, not
                            // summed.
                            var countPairs = new List<ChartItem>();

                            foreach (var sp in acum)
                            {
                                if (countPairs.Find(p => p.DisplayName == sp.Argument) == null)
                                {
                                    countPairs.Add(new ChartItem(sp.Argument, Convert.ToInt32(sp.Values[0])));
                                }
                            }

                            // The ordering comes from ChartItem's own comparison. The code below
                            // takes entries from the end of the sorted list.
                            countPairs.Sort();

                            // With more than five distinct names, the last five sorted entries are
                            // added, last first, and the rest are summed into one slice. With 8
                            // entries, indices 7, 6, 5, 4 and 3 become slices, and 0, 1 and 2 are
                            // summed into Others. Five slices plus Others matches the series'
                            // TopNOptions.Count of 6.
                            if (countPairs.Count > 5)
                            {
                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(countPairs[countPairs.Count - 1].DisplayName, countPairs[countPairs.Count - 1].Count.ToString()));
                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(countPairs[countPairs.Count - 2].DisplayName, countPairs[countPairs.Count - 2].Count.ToString()));
                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(countPairs[countPairs.Count - 3].DisplayName, countPairs[countPairs.Count - 3].Count.ToString()));
                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(countPairs[countPairs.Count - 4].DisplayName, countPairs[countPairs.Count - 4].Count.ToString()));
                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(countPairs[countPairs.Count - 5].DisplayName, countPairs[countPairs.Count - 5].Count.ToString()));
                               
                                int sum = 0;
                                for (int i = countPairs.Count - 6; i >= 0; i--)
                                {
                                    sum += countPairs[i].Count;
                                }                        

                                xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Others.Value.ToString(), sum.ToString()));
                            }
                            else
                            {
                                // With five or fewer names, the entries from acum are added
                                // directly in the hidden chart's order. The deduplicated, sorted
                                // list is not used here.
                                foreach (SeriesPoint sp in acum)
                                {
                                    xrcGeneralVulns.Series[0].Points.Add(sp);
                                }
                            }
                        }
                    }
                    else
                    {
                        // No counted points means nothing to draw, so both charts are hidden and a
                        // warning is logged.
                        xrcGenTemp.Visible = false;
                        xrcGeneralVulns.Visible = false;

                        Log.Warn("No vulnerability level detected - vulnerability distribution chart not displayed");
                    }
                }
                else
                {
                    xrcGenTemp.Visible = false;
                    xrcGeneralVulns.Visible = false;
                }
            }
            catch (Exception ex) {
                // The exception is not rethrown, so the report keeps printing with the chart in
                // whatever state it reached.
                Log.Error(ex);
            }
        }

        private void lblSR01_BeforePrint(object sender, PrintEventArgs e)
        {
            try { 
                // This uses the same AccountDisplayName test as the chart handler, so the heading
                // names severity exactly when the chart shows severity slices.
                if (PARGS_GroupingField1.Value.ToString() == "AccountDisplayName")
                {
                    // IDS_SR01_MDADistrChart is used as a string.Format pattern, and its {0}
                    // receives the severity text or the first-level grouping text.
                    lblSR01.Text = string.Format(IDS_SR01_MDADistrChart.Value.ToString(), IDS_Severity.Value);
                }
                else
                {
                    lblSR01.Text = string.Format(IDS_SR01_MDADistrChart.Value.ToString(), GSUtils.GetGroupingText(Parameters, 1));
                }

                // Setting the bookmark to the final heading text lists this section in the
                // document map under the same words.
                lblSR01.Bookmark = lblSR01.Text;
            }
            catch (Exception ex) {
                Log.Error(ex);
            }
        }
        
        #endregion EVENTS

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
        /// The noRecord rule hides Detail and ReportHeader when DataSource.RowCount is 0. The
        /// ReportHeader holds both charts and the heading. xrcGenTemp starts hidden, and its series
        /// counts rows with COUNT(). xrcGeneralVulns shows values as percentages in its labels and
        /// as numbers in its legend. Each chart part is wrapped in BeginInit and EndInit so its
        /// settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel1 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel2 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram2 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel3 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions5 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions6 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView3 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel4 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions7 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions8 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView4 = new DevExpress.XtraCharts.DoughnutSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR01_MDADistrChart = new Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_LegendPatternClean = new Parameter();
            this.IDS_High = new Parameter();
            this.IDS_Medium = new Parameter();
            this.IDS_Low = new Parameter();
            this.IDS_Potential = new Parameter();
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
            this.PARGS_GroupingField1 = new Parameter();
            this.PAR_NoValue = new Parameter();
            this.PARGS_GroupingField2 = new Parameter();
            this.PARGS_SortingField = new Parameter();
            this.PARGS_GroupingField1Direction = new Parameter();
            this.PARGS_SortingFieldDirection = new Parameter();
            this.PARGS_GroupingField2Direction = new Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrcGenTemp = new DevExpress.XtraReports.UI.XRChart();
            this.IDS_NA = new Parameter();
            this.IDS_Last3Months = new Parameter();
            this.IDS_LastYear = new Parameter();
            this.IDS_OlderThan1Year = new Parameter();
            this.IDS_Severity = new Parameter();
            this.IDS_Product = new Parameter();
            this.IDS_Timestamp = new Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_Undefined = new Parameter();
            this.IDS_LastDay = new Parameter();
            this.IDS_LastWeek = new Parameter();
            this.IDS_LastMonth = new Parameter();
            this.IDS_Last6Months = new Parameter();
            this.IDS_AccountName = new Parameter();
            this.IDS_Department = new Parameter();
            this.IDS_JobTitle = new Parameter();
            this.IDS_ModelName = new Parameter();
            this.IDS_Manufacturer = new Parameter();
            this.IDS_OperatingSystem = new Parameter();
            this.IDS_VulnerabilityLevel = new Parameter();
            this.IDS_LastAudited = new Parameter();
            this.IDS_LastSuccessConnectTime = new Parameter();
            this.IDS_Others = new Parameter();
            this.IDS_MobileDevicePolicyName = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0F;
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
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(186, 210, 234);
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSR01.BorderWidth = 3F;
            this.lblSR01.CanShrink = true;
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.lblSR01.StyleName = "txtHeading1";
            this.lblSR01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblSR01_BeforePrint);
            // 
            // IDS_SR01_MDADistrChart
            // 
            this.IDS_SR01_MDADistrChart.Name = "IDS_SR01_MDADistrChart";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // parameters
            // 
            this.IDS_LegendPatternClean.Name = "IDS_LegendPatternClean";
            this.IDS_High.Name = "IDS_High";
            this.IDS_Medium.Name = "IDS_Medium";
            this.IDS_Low.Name = "IDS_Low";
            this.IDS_Potential.Name = "IDS_Potential";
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
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2F;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1F;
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
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2F;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1F;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1F;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // xrcGeneralVulns
            // 
            this.xrcGeneralVulns.BorderColor = System.Drawing.Color.FromArgb(155, 187, 89);
            this.xrcGeneralVulns.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcGeneralVulns.BorderWidth = 0F;
            this.xrcGeneralVulns.Diagram = simpleDiagram1;
            this.xrcGeneralVulns.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGeneralVulns.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
            this.xrcGeneralVulns.Legend.Margins.Left = 10;
            this.xrcGeneralVulns.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGeneralVulns.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrcGeneralVulns.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrcGeneralVulns.Legend.MaxHorizontalPercentage = 60D;
            this.xrcGeneralVulns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.41671F);
            this.xrcGeneralVulns.Name = "xrcGeneralVulns";
            series1.DataFiltersConjunctionMode = DevExpress.XtraCharts.ConjunctionTypes.Or;
            doughnutSeriesLabel1.Antialiasing = true;
            doughnutSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            doughnutSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            doughnutSeriesLabel1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            doughnutSeriesLabel1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            doughnutSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            piePointOptions1.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            doughnutSeriesLabel1.PointOptions = piePointOptions1;
            doughnutSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            doughnutSeriesLabel1.TextColor = System.Drawing.Color.White;
            series1.Label = doughnutSeriesLabel1;
            piePointOptions2.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions2.PercentOptions.ValueAsPercent = false;
            piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series1.LegendPointOptions = piePointOptions2;
            series1.Name = "Series 1";
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.SynchronizePointOptions = false;
            series1.TopNOptions.Count = 6;
            series1.TopNOptions.Enabled = true;
            doughnutSeriesView1.ExplodedDistancePercentage = 1D;
            series1.View = doughnutSeriesView1;
            this.xrcGeneralVulns.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrcGeneralVulns.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            doughnutSeriesLabel2.Border.Color = System.Drawing.Color.Transparent;
            doughnutSeriesLabel2.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnutSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            piePointOptions3.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions3.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            doughnutSeriesLabel2.PointOptions = piePointOptions3;
            this.xrcGeneralVulns.SeriesTemplate.Label = doughnutSeriesLabel2;
            piePointOptions4.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            this.xrcGeneralVulns.SeriesTemplate.LegendPointOptions = piePointOptions4;
            this.xrcGeneralVulns.SeriesTemplate.LegendText = "Legenda";
            this.xrcGeneralVulns.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcGeneralVulns.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcGeneralVulns.SeriesTemplate.View = doughnutSeriesView2;
            this.xrcGeneralVulns.SizeF = new System.Drawing.SizeF(720F, 147.5833F);
            this.xrcGeneralVulns.StylePriority.UseBorders = false;
            this.xrcGeneralVulns.StylePriority.UseBorderWidth = false;
            this.xrcGeneralVulns.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcGeneralVulns_BeforePrint);
            // 
            // grouping and sorting parameters
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            this.PAR_NoValue.Name = "PAR_NoValue";
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.Type = typeof(bool);
            this.PARGS_GroupingField1Direction.ValueInfo = "False";
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.Type = typeof(bool);
            this.PARGS_SortingFieldDirection.ValueInfo = "False";
            this.PARGS_GroupingField2Direction.Name = "PARGS_GroupingField2Direction";
            this.PARGS_GroupingField2Direction.Type = typeof(bool);
            this.PARGS_GroupingField2Direction.ValueInfo = "False";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrcGenTemp,
            this.lblSR01,
            this.xrcGeneralVulns});
            this.ReportHeader.FormattingRules.Add(this.noRecord);
            this.ReportHeader.HeightF = 198F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrcGenTemp
            // 
            this.xrcGenTemp.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrcGenTemp.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcGenTemp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcGenTemp.Diagram = simpleDiagram2;
            this.xrcGenTemp.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
            this.xrcGenTemp.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGenTemp.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGenTemp.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrcGenTemp.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrcGenTemp.Legend.MaxHorizontalPercentage = 60D;
            this.xrcGenTemp.LocationFloat = new DevExpress.Utils.PointFloat(733.3333F, 155.625F);
            this.xrcGenTemp.Name = "xrcGenTemp";
            doughnutSeriesLabel3.Antialiasing = true;
            doughnutSeriesLabel3.BackColor = System.Drawing.Color.Transparent;
            doughnutSeriesLabel3.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            doughnutSeriesLabel3.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            doughnutSeriesLabel3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            doughnutSeriesLabel3.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            piePointOptions5.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions5.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions5.ValueNumericOptions.Precision = 0;
            doughnutSeriesLabel3.PointOptions = piePointOptions5;
            doughnutSeriesLabel3.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            doughnutSeriesLabel3.TextColor = System.Drawing.Color.White;
            series2.Label = doughnutSeriesLabel3;
            piePointOptions6.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions6.PercentOptions.ValueAsPercent = false;
            piePointOptions6.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions6.ValueNumericOptions.Precision = 0;
            series2.LegendPointOptions = piePointOptions6;
            series2.Name = "Series 1";
            series2.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series2.SummaryFunction = "COUNT()";
            series2.SynchronizePointOptions = false;
            doughnutSeriesView3.ExplodedDistancePercentage = 1D;
            series2.View = doughnutSeriesView3;
            this.xrcGenTemp.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.xrcGenTemp.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            doughnutSeriesLabel4.Border.Color = System.Drawing.Color.Transparent;
            doughnutSeriesLabel4.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnutSeriesLabel4.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            piePointOptions7.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            piePointOptions7.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions7.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            doughnutSeriesLabel4.PointOptions = piePointOptions7;
            this.xrcGenTemp.SeriesTemplate.Label = doughnutSeriesLabel4;
            piePointOptions8.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions8.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions8.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            this.xrcGenTemp.SeriesTemplate.LegendPointOptions = piePointOptions8;
            this.xrcGenTemp.SeriesTemplate.LegendText = "Legenda";
            this.xrcGenTemp.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcGenTemp.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcGenTemp.SeriesTemplate.View = doughnutSeriesView4;
            this.xrcGenTemp.SizeF = new System.Drawing.SizeF(16.66669F, 42.375F);
            this.xrcGenTemp.Visible = false;
            // 
            // text parameters
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_Last3Months.Name = "IDS_Last3Months";
            this.IDS_LastYear.Name = "IDS_LastYear";
            this.IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            this.IDS_Severity.Name = "IDS_Severity";
            this.IDS_Product.Name = "IDS_Product";
            this.IDS_Timestamp.Name = "IDS_Timestamp";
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
            // more text parameters
            // 
            this.IDS_Undefined.Name = "IDS_Undefined";
            this.IDS_LastDay.Description = "Parameter1";
            this.IDS_LastDay.Name = "IDS_LastDay";
            this.IDS_LastWeek.Name = "IDS_LastWeek";
            this.IDS_LastMonth.Name = "IDS_LastMonth";
            this.IDS_Last6Months.Name = "IDS_Last6Months";
            this.IDS_AccountName.Name = "IDS_AccountName";
            this.IDS_Department.Name = "IDS_Department";
            this.IDS_JobTitle.Name = "IDS_JobTitle";
            this.IDS_ModelName.Name = "IDS_ModelName";
            this.IDS_Manufacturer.Name = "IDS_Manufacturer";
            this.IDS_OperatingSystem.Name = "IDS_OperatingSystem";
            this.IDS_VulnerabilityLevel.Name = "IDS_VulnerabilityLevel";
            this.IDS_LastAudited.Name = "IDS_LastAudited";
            this.IDS_LastSuccessConnectTime.Name = "IDS_LastSuccessConnectTime";
            this.IDS_Others.Description = "Parameter1";
            this.IDS_Others.Name = "IDS_Others";
            this.IDS_MobileDevicePolicyName.Description = "Parameter1";
            this.IDS_MobileDevicePolicyName.Name = "IDS_MobileDevicePolicyName";
            this.IDS_MobileDevicePolicyName.Visible = false;
            // 
            // SR01_MDADistrChart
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
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new Parameter[] {
            this.IDS_LegendPatternClean,
            this.IDS_High,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_SR01_MDADistrChart,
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
            this.IDS_Severity,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_Undefined,
            this.IDS_LastDay,
            this.IDS_LastWeek,
            this.IDS_LastMonth,
            this.IDS_Last6Months,
            this.IDS_AccountName,
            this.IDS_Department,
            this.IDS_JobTitle,
            this.IDS_ModelName,
            this.IDS_Manufacturer,
            this.IDS_OperatingSystem,
            this.IDS_VulnerabilityLevel,
            this.IDS_LastAudited,
            this.IDS_LastSuccessConnectTime,
            this.IDS_Others,
            this.IDS_MobileDevicePolicyName});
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
            this.Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
	}
}
