/*
 * Draws a stacked bar chart that compares missing updates with installed updates. When the visible
 * chart is about to print, a hidden helper chart is bound to the report's own data, split into two
 * series by the CF_IsMissing column and counted. Its points are then relabelled and copied into
 * the matching series of the visible chart. The first grouping parameter picks the argument
 * column, and grouping by severity pads the chart with all five severity labels. If no series gets
 * a point, both charts are hidden. The heading label takes its text from a localized pattern
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Drawing.Printing;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using Logging;
using Reports;

namespace PSSubreports
{
    public class SR01_PSPatchingChartH2H : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Filter column for both series: rows where it equals 1 go to series index 0 (missing),
        /// rows where it equals 0 go to index 1 (installed).
        /// </summary>
        private const string IsMissingColumnName = "CF_IsMissing";
        /// <summary>
        /// Type name passed to each DataFilter so its comparison value is treated as an Int32.
        /// </summary>
        private const string Int32TypeName = "System.Int32";

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private Parameter IDS_LegendPatternClean;
        private Parameter IDS_PatchLevel_Critical;
        private Parameter IDS_PatchLevel_Moderate;
        private Parameter IDS_PatchLevel_Low;
        private XRLabel lblSR01;
        private Parameter IDS_PatchesH2HChart;
        private Parameter IDS_PatchLevel_Important;
        /// <summary>
        /// Both BeforePrint handlers log exceptions here instead of rethrowing, so a failure leaves
        /// the chart or label in whatever state it reached.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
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
        private FormattingRule noRecord;
        /// <summary>
        /// Visible chart. It is not bound to data itself; its series 0 and 1 only receive points
        /// copied from xrcGenTemp.
        /// </summary>
        private XRChart xrcGeneralVulns;
        /// <summary>
        /// Holds a column name. Both GetArgumentDataMember and lblSR01_BeforePrint branch on it, so
        /// the chart axis and the heading stay in step.
        /// </summary>
        private Parameter PARGS_GroupingField1;
        private Parameter PAR_NoValue;
        private Parameter PARGS_GroupingField2;
        private Parameter PARGS_SortingField;
        private Parameter PARGS_GroupingField1Direction;
        private Parameter PARGS_SortingFieldDirection;
        private Parameter PARGS_GroupingField2Direction;
        private ReportHeaderBand ReportHeader;
        private Parameter IDS_NA;
        private Parameter IDS_Last3Months;
        private Parameter IDS_LastYear;
        private Parameter IDS_OlderThan1Year;
        private Parameter IDS_Computer;
        private Parameter IDS_Severity;
        private Parameter IDS_Product;
        private Parameter IDS_Timestamp;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Hidden helper chart whose two series use a COUNT() summary. It exists only to aggregate
        /// rows per argument; its series positions must match those of xrcGeneralVulns.
        /// </summary>
        private XRChart xrcGenTemp;
        private Parameter IDS_PatchLevel_Undefined;
        private Parameter IDS_UpdateType_Security;
        private Parameter IDS_UpdateType_Critical;
        private Parameter IDS_UpdateType_Update;
        private Parameter IDS_UpdateType_UpdateRollups;
        private Parameter IDS_UpdateType_SP;
        private Parameter IDS_UpdateType_FeaturePack;
        private Parameter IDS_MicrosoftUpdate;
        private Parameter IDS_NonMicrosoftUpdate;
        private Parameter IDS_UpdateCategory_Security;
        private Parameter IDS_UpdateCategory_NonSecurity;
        private Parameter IDS_UpdateType;
        private Parameter IDS_UpdateSecurityCategory;
        private Parameter IDS_UpdateVendorCategory;
        private Parameter IDS_InstalledUpdates;
        private Parameter IDS_MissingUpdates;
        private Parameter IDS_UpdateVersionType;
        private Parameter IDS_UpdateVersionType_Minor;
        private Parameter IDS_UpdateVersionType_Major;
        private Parameter IDS_OSFamily;


        #region Constructors and Destructors
		
        public SR01_PSPatchingChartH2H()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The order matters: configure the helper chart between BeginInit and EndInit, read its
        /// aggregated points, then fill the visible chart. An empty argument column skips all of
        /// this and hides both charts.
        /// </summary>
        private void xrcGeneralVulns_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                string argumentDataMember = GetArgumentDataMember();
                bool hasData = false;
               
                if (!String.IsNullOrWhiteSpace(argumentDataMember))
                {
                    var seriesDefinitions = CreateSeriesDefinitions();

                    // Prepare the temporary chart
                    xrcGenTemp.BeginInit();
                    // Binds to the same source, member and adapter as the report, so the counts
                    // cover exactly the rows the report prints.
                    xrcGenTemp.DataSource = DataSource;
                    xrcGenTemp.DataMember = DataMember;
                    xrcGenTemp.DataAdapter = DataAdapter;

                    foreach (SeriesDefinition seriesDefinition in seriesDefinitions)
                    {
                        xrcGenTemp.Series[seriesDefinition.Index].ArgumentDataMember = argumentDataMember;

                        // Clearing first keeps a second print pass from stacking another copy of
                        // the filter onto the series.
                        xrcGenTemp.Series[seriesDefinition.Index].DataFilters.Clear();
                        xrcGenTemp.Series[seriesDefinition.Index].DataFilters.Add(seriesDefinition.DataFilter);
                    }

                    // Points are read only after EndInit, once the binding and filter settings
                    // have been applied.
                    xrcGenTemp.EndInit();

                    // Copy chart points.
                    foreach (SeriesDefinition seriesDefinition in seriesDefinitions)
                    {
                        // Clearing here stops a repeated print pass from appending the same points
                        // twice.
                        xrcGeneralVulns.Series[seriesDefinition.Index].Points.Clear();
                        // ChartPoints starts empty in CreateSeriesDefinitions, so after this it
                        // holds only this pass's points.
                        seriesDefinition.ChartPoints.AddRange(GetChartPoints(seriesDefinition.Index, argumentDataMember));
                    }

                    hasData = AddToGeneralVulnerabilities(seriesDefinitions, argumentDataMember);
                }

                // Reached with hasData false when the argument column is blank or neither series
                // got a point.
                if (!hasData)
                {
                    xrcGenTemp.Visible = false;
                    xrcGeneralVulns.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns true as soon as any series has a point, and then fills every series, including
        /// empty ones, so the legend shows both. A null array throws, which the caller catches and
        /// logs.
        /// </summary>
        private bool AddToGeneralVulnerabilities(SeriesDefinition[] seriesDefinitions, string argumentDataMember)
        {
            bool hasData = false;
            
            if (seriesDefinitions == null)
            {
                throw new ArgumentNullException("seriesDefinitions");
            }

            if (seriesDefinitions.Any(seriesDefinition => seriesDefinition.ChartPoints.Any()))
            {
                hasData = true;
                
                foreach (SeriesDefinition seriesDefinition in seriesDefinitions)
                {
                    // Severity grouping is padded to a fixed label set; any other argument column
                    // copies the points as they are.
                    IEnumerable<SeriesPoint> chartPoints = argumentDataMember == "CF_UpdateSeverity"
                        ? AddMissingSeverities(seriesDefinition.ChartPoints)
                        : seriesDefinition.ChartPoints;

                    // If the report is showing more than one series (from a summary report), then
                    // we need to copy the relevant chart points to the corresponding series in
                    // the context's chart.
                    xrcGeneralVulns.Series[seriesDefinition.Index].Points.AddRange(chartPoints.ToArray());
                    // Legend text comes from the localized parameters set in
                    // CreateSeriesDefinitions, not from the designer's series names.
                    xrcGeneralVulns.Series[seriesDefinition.Index].LegendText = seriesDefinition.LegendText;
                }
            }
            else
            {
                Log.Warn("No patch severity level detected - distribution chart not displayed.");
            }
            return hasData;
        }

        /// <summary>
        /// Index is the series position in both charts, so the order of these two entries must
        /// match the designer's Series 1 and Series 2.
        /// </summary>
        private SeriesDefinition[] CreateSeriesDefinitions()
        {
            return new[]
            {
                new SeriesDefinition
                {
                    Index = 0,
                    DataFilter = new DataFilter(IsMissingColumnName, Int32TypeName,
                        DataFilterCondition.Equal, 1),
                    ChartPoints = new List<SeriesPoint>(),
                    LegendText = IDS_MissingUpdates.Value.ToString()
                },
                new SeriesDefinition
                {
                    Index = 1,
                    DataFilter = new DataFilter(IsMissingColumnName, Int32TypeName,
                        DataFilterCondition.Equal, 0),
                    ChartPoints = new List<SeriesPoint>(),
                    LegendText = IDS_InstalledUpdates.Value.ToString()
                }
            };
        }

        /// <summary>
        /// Builds exactly five points in the fixed order Critical, Important, Moderate, Low,
        /// Undefined. Each value is the first value of the first input point whose argument matches
        /// that label, or 0 if none matches. For example, input {Low: 3, Critical: 5} yields 5, 0,
        /// 0, 3, 0. Points with other labels are dropped. The query is lazy and runs when the
        /// caller calls ToArray.
        /// </summary>
        private IEnumerable<SeriesPoint> AddMissingSeverities(List<SeriesPoint> chartPoints)
        {
            var patchLevels = new[] { IDS_PatchLevel_Critical.Value.ToString(),
                                      IDS_PatchLevel_Important.Value.ToString(),
                                      IDS_PatchLevel_Moderate.Value.ToString(),
                                      IDS_PatchLevel_Low.Value.ToString(),
                                      IDS_PatchLevel_Undefined.Value.ToString()
            };

            var q = from patchLevel in patchLevels
                select new
                       {
                           patchLevel,
                           countLevel =
                               chartPoints.Where(chartPoint => chartPoint.Argument == patchLevel)
                               .Select(chartPoint => chartPoint.Values[0])
                               .FirstOrDefault()
                       };

            return from c in q
                   select new SeriesPoint(c.patchLevel, c.countLevel);
        }
        
        /// <summary>
        /// Copies the helper chart's points for one series, mapping each argument through
        /// GSUtils.GetLegendRealArgument with the report parameters.
        /// </summary>
        private IEnumerable<SeriesPoint> GetChartPoints(int seriesIndex, string argumentDataMember)
        {
            List<SeriesPoint> points = new List<SeriesPoint>();
            foreach(SeriesPoint seriesPoint in xrcGenTemp.Series[seriesIndex].Points)
            {
                string argument = GSUtils.GetLegendRealArgument(seriesPoint.Argument, argumentDataMember, Parameters);
                // The value is formatted with the invariant culture, so its decimal separator does
                // not depend on the current culture.
                string value = seriesPoint.Values[0].ToString(CultureInfo.InvariantCulture);
                points.Add(new SeriesPoint(argument, value));
            }
            return points;
        }

        /// <summary>
        /// Maps the grouping column to the chart's argument column. CF_CompName and
        /// CF_UpdateProduct both map to CF_UpdateSeverity, and CF_UpdateTimestamp maps to
        /// CF_UpdateTimestampCoded. Any other value, including an empty one, is returned unchanged.
        /// </summary>
        private String GetArgumentDataMember()
        {
            string argumentDataMember;
            string groupingField = PARGS_GroupingField1.Value.ToString();
            switch (groupingField)
            {
                case "CF_CompName":
                case "CF_UpdateProduct":

                    argumentDataMember = "CF_UpdateSeverity";
                    break;

                case "CF_UpdateTimestamp":

                    argumentDataMember = "CF_UpdateTimestampCoded";
                    break;

                default:

                    argumentDataMember = PARGS_GroupingField1.Value.ToString();
                    break;
            }
            return argumentDataMember;
        }

        /// <summary>
        /// Uses the same two grouping fields as GetArgumentDataMember to decide whether to insert
        /// the severity caption or the level-1 grouping text into the IDS_PatchesH2HChart pattern.
        /// </summary>
        private void lblSR01_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                if (PARGS_GroupingField1.Value.ToString() == "CF_CompName" ||
                    PARGS_GroupingField1.Value.ToString() == "CF_UpdateProduct")
                {
                    lblSR01.Text = String.Format(IDS_PatchesH2HChart.Value.ToString(),
                        IDS_Severity.Value);
                }
                else
                {
                    lblSR01.Text = String.Format(IDS_PatchesH2HChart.Value.ToString(),
                        GSUtils.GetGroupingText(Parameters, 1));
                }

                // The label text doubles as its bookmark entry.
                lblSR01.Bookmark = lblSR01.Text;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The noRecord rule hides the Detail and ReportHeader bands when the data
        /// source has no rows. The helper chart starts invisible and counts rows per series. The
        /// visible chart keeps the top 6 points per series, sorted by value.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel3 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel4 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView4 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView1 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_PatchesH2HChart = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_LegendPatternClean = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Moderate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PatchLevel_Important = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.xrcGenTemp = new DevExpress.XtraReports.UI.XRChart();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Last3Months = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LastYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OlderThan1Year = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Computer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Severity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Product = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Timestamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_PatchLevel_Undefined = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Critical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_Update = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_UpdateRollups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_SP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType_FeaturePack = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NonMicrosoftUpdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateCategory_Security = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateCategory_NonSecurity = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateSecurityCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVendorCategory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InstalledUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MissingUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Minor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_UpdateVersionType_Major = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OSFamily = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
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
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSR01.BorderWidth = 3F;
            this.lblSR01.CanShrink = true;
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.lblSR01.KeepTogether = true;
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.lblSR01.StyleName = "txtHeading1";
            this.lblSR01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblSR01_BeforePrint);
            // 
            // IDS_PatchesH2HChart
            // 
            this.IDS_PatchesH2HChart.Name = "IDS_PatchesH2HChart";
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
            // IDS_LegendPatternClean
            // 
            this.IDS_LegendPatternClean.Name = "IDS_LegendPatternClean";
            // 
            // IDS_PatchLevel_Critical
            // 
            this.IDS_PatchLevel_Critical.Name = "IDS_PatchLevel_Critical";
            // 
            // IDS_PatchLevel_Moderate
            // 
            this.IDS_PatchLevel_Moderate.Name = "IDS_PatchLevel_Moderate";
            // 
            // IDS_PatchLevel_Low
            // 
            this.IDS_PatchLevel_Low.Name = "IDS_PatchLevel_Low";
            // 
            // IDS_PatchLevel_Important
            // 
            this.IDS_PatchLevel_Important.Name = "IDS_PatchLevel_Important";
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
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2F;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.xrcGeneralVulns.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.xrcGeneralVulns.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcGeneralVulns.BorderWidth = 0F;
            xyDiagram5.AxisX.Label.TextPattern = "{A:G}";
            xyDiagram5.AxisX.Title.Text = "Axis of arguments";
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram5.AxisY.Label.TextPattern = "{V:G}";
            xyDiagram5.AxisY.Title.Text = "Axis of values";
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram5.DefaultPane.BorderVisible = false;
            xyDiagram5.Margins.Bottom = 1;
            xyDiagram5.Margins.Left = 1;
            xyDiagram5.Margins.Right = 1;
            xyDiagram5.Margins.Top = 1;
            xyDiagram5.PaneDistance = 5;
            this.xrcGeneralVulns.Diagram = xyDiagram5;
            this.xrcGeneralVulns.EmptyChartText.Text = "";
            this.xrcGeneralVulns.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGeneralVulns.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGeneralVulns.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrcGeneralVulns.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcGeneralVulns.Legend.MaxHorizontalPercentage = 60;
            this.xrcGeneralVulns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.42F);
            this.xrcGeneralVulns.Name = "xrcGeneralVulns";
            this.xrcGeneralVulns.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 96F);
            this.xrcGeneralVulns.PaletteName = "LANDETRO_Custom1";
            this.xrcGeneralVulns.PaletteRepository.Add("LANDETRO_Custom1", new DevExpress.XtraCharts.Palette("LANDETRO_Custom1", DevExpress.XtraCharts.PaletteScaleMode.Repetitive, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(171)))), ((int)(((byte)(3))))), System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(171)))), ((int)(((byte)(3))))))}));
            series1.DataFiltersConjunctionMode = DevExpress.XtraCharts.ConjunctionTypes.Or;
            stackedBarSeriesLabel1.Antialiasing = true;
            stackedBarSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            stackedBarSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            stackedBarSeriesLabel1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            stackedBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.BottomInside;
            stackedBarSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            stackedBarSeriesLabel1.TextColor = System.Drawing.Color.SaddleBrown;
            series1.Label = stackedBarSeriesLabel1;
            series1.LegendTextPattern = "{A}: {V:N0}";
            series1.Name = "Series 1";
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.TopNOptions.Count = 6;
            series1.TopNOptions.Enabled = true;
            series1.View = stackedBarSeriesView1;
            stackedBarSeriesLabel2.Antialiasing = true;
            stackedBarSeriesLabel2.BackColor = System.Drawing.Color.Transparent;
            stackedBarSeriesLabel2.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            stackedBarSeriesLabel2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            stackedBarSeriesLabel2.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.BottomInside;
            stackedBarSeriesLabel2.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            stackedBarSeriesLabel2.ShowForZeroValues = true;
            stackedBarSeriesLabel2.TextColor = System.Drawing.Color.SaddleBrown;
            series2.Label = stackedBarSeriesLabel2;
            series2.LegendTextPattern = "{A}: {V:N0}";
            series2.Name = "Series 2";
            series2.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series2.TopNOptions.Count = 6;
            series2.TopNOptions.Enabled = true;
            series2.View = stackedBarSeriesView2;
            this.xrcGeneralVulns.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.xrcGeneralVulns.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            stackedBarSeriesLabel3.Border.Color = System.Drawing.Color.Transparent;
            stackedBarSeriesLabel3.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.xrcGeneralVulns.SeriesTemplate.Label = stackedBarSeriesLabel3;
            this.xrcGeneralVulns.SeriesTemplate.LegendText = "Legenda";
            this.xrcGeneralVulns.SeriesTemplate.LegendTextPattern = "{A:P2}: {V:P2}";
            this.xrcGeneralVulns.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcGeneralVulns.SeriesTemplate.View = stackedBarSeriesView3;
            this.xrcGeneralVulns.SizeF = new System.Drawing.SizeF(722.33F, 147.58F);
            this.xrcGeneralVulns.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.xrcGeneralVulns.StylePriority.UseBorders = false;
            this.xrcGeneralVulns.StylePriority.UseBorderWidth = false;
            this.xrcGeneralVulns.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcGeneralVulns_BeforePrint);
            // 
            // PARGS_GroupingField1
            // 
            this.PARGS_GroupingField1.Name = "PARGS_GroupingField1";
            // 
            // PAR_NoValue
            // 
            this.PAR_NoValue.Name = "PAR_NoValue";
            // 
            // PARGS_GroupingField2
            // 
            this.PARGS_GroupingField2.Name = "PARGS_GroupingField2";
            // 
            // PARGS_SortingField
            // 
            this.PARGS_SortingField.Name = "PARGS_SortingField";
            // 
            // PARGS_GroupingField1Direction
            // 
            this.PARGS_GroupingField1Direction.Name = "PARGS_GroupingField1Direction";
            this.PARGS_GroupingField1Direction.Type = typeof(bool);
            this.PARGS_GroupingField1Direction.ValueInfo = "False";
            // 
            // PARGS_SortingFieldDirection
            // 
            this.PARGS_SortingFieldDirection.Name = "PARGS_SortingFieldDirection";
            this.PARGS_SortingFieldDirection.Type = typeof(bool);
            this.PARGS_SortingFieldDirection.ValueInfo = "False";
            // 
            // PARGS_GroupingField2Direction
            // 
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
            xyDiagram6.AxisX.Label.TextPattern = "{A:G}";
            xyDiagram6.AxisX.Title.Text = "Axis of arguments";
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram6.AxisY.Label.TextPattern = "{V:G}";
            xyDiagram6.AxisY.Title.Text = "Axis of values";
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.WholeRange.AutoSideMargins = true;
            this.xrcGenTemp.Diagram = xyDiagram6;
            this.xrcGenTemp.EmptyChartText.Text = "";
            this.xrcGenTemp.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.xrcGenTemp.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            this.xrcGenTemp.Legend.BackColor = System.Drawing.Color.White;
            this.xrcGenTemp.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrcGenTemp.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcGenTemp.Legend.MaxHorizontalPercentage = 60;
            this.xrcGenTemp.LocationFloat = new DevExpress.Utils.PointFloat(733.3333F, 155.625F);
            this.xrcGenTemp.Name = "xrcGenTemp";
            this.xrcGenTemp.PaletteName = "Computer Vulnerability Distribution";
            this.xrcGenTemp.PaletteRepository.Add("Computer Vulnerability Distribution", new DevExpress.XtraCharts.Palette("Computer Vulnerability Distribution", DevExpress.XtraCharts.PaletteScaleMode.Repetitive, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(46)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Gray, System.Drawing.Color.Gray)}));
            stackedBarSeriesLabel4.Antialiasing = true;
            stackedBarSeriesLabel4.BackColor = System.Drawing.Color.Transparent;
            stackedBarSeriesLabel4.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            stackedBarSeriesLabel4.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            stackedBarSeriesLabel4.TextColor = System.Drawing.Color.White;
            series3.Label = stackedBarSeriesLabel4;
            series3.LegendTextPattern = "{V:N0}";
            series3.Name = "Series 1";
            series3.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series3.SummaryFunction = "COUNT()";
            series3.View = stackedBarSeriesView4;
            series4.Name = "Series 2";
            series4.SummaryFunction = "COUNT()";
            series4.View = stackedBarSeriesView5;
            this.xrcGenTemp.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.xrcGenTemp.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            doughnut3DSeriesLabel1.Border.Color = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel1.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnut3DSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrcGenTemp.SeriesTemplate.Label = doughnut3DSeriesLabel1;
            this.xrcGenTemp.SeriesTemplate.LegendText = "Legenda";
            this.xrcGenTemp.SeriesTemplate.LegendTextPattern = "{A:P2}: {VP:P2}";
            this.xrcGenTemp.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            doughnut3DSeriesView1.SizeAsPercentage = 100;
            doughnut3DSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            this.xrcGenTemp.SeriesTemplate.View = doughnut3DSeriesView1;
            this.xrcGenTemp.SizeF = new System.Drawing.SizeF(16.66669F, 42.375F);
            this.xrcGenTemp.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.xrcGenTemp.Visible = false;
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            // 
            // IDS_Last3Months
            // 
            this.IDS_Last3Months.Name = "IDS_Last3Months";
            // 
            // IDS_LastYear
            // 
            this.IDS_LastYear.Name = "IDS_LastYear";
            // 
            // IDS_OlderThan1Year
            // 
            this.IDS_OlderThan1Year.Name = "IDS_OlderThan1Year";
            // 
            // IDS_Computer
            // 
            this.IDS_Computer.Name = "IDS_Computer";
            // 
            // IDS_Severity
            // 
            this.IDS_Severity.Name = "IDS_Severity";
            // 
            // IDS_Product
            // 
            this.IDS_Product.Name = "IDS_Product";
            // 
            // IDS_Timestamp
            // 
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
            // IDS_PatchLevel_Undefined
            // 
            this.IDS_PatchLevel_Undefined.Name = "IDS_PatchLevel_Undefined";
            // 
            // IDS_UpdateType_Security
            // 
            this.IDS_UpdateType_Security.Name = "IDS_UpdateType_Security";
            // 
            // IDS_UpdateType_Critical
            // 
            this.IDS_UpdateType_Critical.Name = "IDS_UpdateType_Critical";
            // 
            // IDS_UpdateType_Update
            // 
            this.IDS_UpdateType_Update.Name = "IDS_UpdateType_Update";
            // 
            // IDS_UpdateType_UpdateRollups
            // 
            this.IDS_UpdateType_UpdateRollups.Name = "IDS_UpdateType_UpdateRollups";
            // 
            // IDS_UpdateType_SP
            // 
            this.IDS_UpdateType_SP.Name = "IDS_UpdateType_SP";
            // 
            // IDS_UpdateType_FeaturePack
            // 
            this.IDS_UpdateType_FeaturePack.Name = "IDS_UpdateType_FeaturePack";
            // 
            // IDS_MicrosoftUpdate
            // 
            this.IDS_MicrosoftUpdate.Name = "IDS_MicrosoftUpdate";
            // 
            // IDS_NonMicrosoftUpdate
            // 
            this.IDS_NonMicrosoftUpdate.Name = "IDS_NonMicrosoftUpdate";
            // 
            // IDS_UpdateCategory_Security
            // 
            this.IDS_UpdateCategory_Security.Name = "IDS_UpdateCategory_Security";
            // 
            // IDS_UpdateCategory_NonSecurity
            // 
            this.IDS_UpdateCategory_NonSecurity.Name = "IDS_UpdateCategory_NonSecurity";
            // 
            // IDS_UpdateType
            // 
            this.IDS_UpdateType.Name = "IDS_UpdateType";
            // 
            // IDS_UpdateSecurityCategory
            // 
            this.IDS_UpdateSecurityCategory.Name = "IDS_UpdateSecurityCategory";
            // 
            // IDS_UpdateVendorCategory
            // 
            this.IDS_UpdateVendorCategory.Name = "IDS_UpdateVendorCategory";
            // 
            // IDS_InstalledUpdates
            // 
            this.IDS_InstalledUpdates.Name = "IDS_InstalledUpdates";
            // 
            // IDS_MissingUpdates
            // 
            this.IDS_MissingUpdates.Name = "IDS_MissingUpdates";
            // 
            // IDS_UpdateVersionType
            // 
            this.IDS_UpdateVersionType.Name = "IDS_UpdateVersionType";
            // 
            // IDS_UpdateVersionType_Minor
            // 
            this.IDS_UpdateVersionType_Minor.Name = "IDS_UpdateVersionType_Minor";
            // 
            // IDS_UpdateVersionType_Major
            // 
            this.IDS_UpdateVersionType_Major.Name = "IDS_UpdateVersionType_Major";
            // 
            // IDS_OSFamily
            // 
            this.IDS_OSFamily.Description = "osf";
            this.IDS_OSFamily.Name = "IDS_OSFamily";
            // 
            // SR01_PSPatchingChartH2H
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
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_LegendPatternClean,
            this.IDS_PatchLevel_Critical,
            this.IDS_PatchLevel_Moderate,
            this.IDS_PatchLevel_Low,
            this.IDS_PatchesH2HChart,
            this.IDS_PatchLevel_Important,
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
            this.IDS_Computer,
            this.IDS_Severity,
            this.IDS_Product,
            this.IDS_Timestamp,
            this.IDS_PatchLevel_Undefined,
            this.IDS_UpdateType_Security,
            this.IDS_UpdateType_Critical,
            this.IDS_UpdateType_Update,
            this.IDS_UpdateType_UpdateRollups,
            this.IDS_UpdateType_SP,
            this.IDS_UpdateType_FeaturePack,
            this.IDS_MicrosoftUpdate,
            this.IDS_NonMicrosoftUpdate,
            this.IDS_UpdateCategory_Security,
            this.IDS_UpdateCategory_NonSecurity,
            this.IDS_UpdateType,
            this.IDS_UpdateSecurityCategory,
            this.IDS_UpdateVendorCategory,
            this.IDS_InstalledUpdates,
            this.IDS_MissingUpdates,
            this.IDS_UpdateVersionType,
            this.IDS_UpdateVersionType_Minor,
            this.IDS_UpdateVersionType_Major,
            this.IDS_OSFamily});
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
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGeneralVulns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcGenTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
