/*
 * Turns rows of computer, scan date and vulnerability level into a chart of how many computers sit
 * at each level over time. The chart's BeforePrint handler reads the first table of the report's
 * DataSet and builds a date-by-computer grid. It fills dates with no scan from the date before,
 * then counts each date's levels into five parallel lists that become the points of five series.
 * InitializeComponent builds the series in a fixed order that the handler addresses by position,
 * and the legend texts are read from the IDS_ parameters at print time. A first-use flag keeps one
 * report instance from rebuilding its points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using NorveRio;


namespace NSOSubreports
{
    public class SR06_VulnTrend : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// X-axis arguments of the chart. Each count list below holds exactly one entry per element
        /// here, at the same index.
        /// </summary>
        private List<DateTime> m_dateTimeNames = new List<DateTime>();
        private List<int> m_lCountHigh = new List<int>();
        private List<int> m_lCountMedium = new List<int>();
        private List<int> m_lCountLow = new List<int>();
        private List<int> m_lCountNA = new List<int>();
        private List<int> m_lCountTotal = new List<int>();
        private int m_maxCount;
        /// <summary>
        /// Set in the constructor and cleared by the BeforePrint handler once a DataSet has been
        /// processed.
        /// </summary>
        private bool bFirstUsage;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblSR01;
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR06_VulnTrendOverTime;
        private DevExpress.XtraReports.UI.XRChart xrVulnTrend;
        private DevExpress.XtraReports.Parameters.Parameter IDS_High;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Medium;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Low;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Total;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;


        /// <summary>
        /// One table row with typed fields. Null columns are replaced by defaults when the entries
        /// are built, so no field here is ever null.
        /// </summary>
        private class ComputerScanEntry
        {
            public int ComputerID;
            public DateTime CreatedOn;
            public int VulnLevel;

            public ComputerScanEntry()
            {
            }
        }

        /// <summary>
        /// Holds one date with its four level counts, all zero until set.
        /// </summary>
        private class TrendElement
        {
            public DateTime vulnDate;   
            public int sumLow;
            public int sumMedium;
            public int sumHigh;
            public int sumNA;
            /// <summary>
            /// The total is derived from the four buckets, so it cannot disagree with them.
            /// </summary>
            public int sumTotal
            {
                get
                {                    
                    return sumLow + sumMedium + sumHigh + sumNA;
                }
            }

            public TrendElement()
            {
                vulnDate = DateTime.MinValue;
                sumLow = 0;
                sumMedium = 0;
                sumHigh = 0;
                sumNA = 0;
            }

            
        }


        /// <summary>
        /// InitializeComponent attaches the BeforePrint handler to the chart, so the flag has to be
        /// true before the first print.
        /// </summary>
        public SR06_VulnTrend()
		{
			InitializeComponent();
            bFirstUsage = true;
		}

        /// <summary>
        /// Builds the chart points from the first table of the report's DataSet: one point per
        /// distinct scan date, with each computer counted in the level bucket of its most recent
        /// scan on or before that date.
        /// </summary>
        private void xrcVulnTrend_BeforePrint(object sender, PrintEventArgs e)
        {                           
            try
            {                
                // The data is computed only once per report instance, even if BeforePrint fires
                // again. The flag is cleared only after a DataSet was found, so a missing source
                // is retried on the next print.
                if (bFirstUsage)
                {                
                    // A data source that is not a DataSet throws on this cast, and a DataSet with
                    // no tables throws on Tables[0]. Both reach the catch below and are only
                    // logged.
                    DataSet ds = (DataSet)Report.DataSource;

                     if (ds != null && ds.Tables[0] != null)
			         {
                        // Shared out variable for TryParse. ToList runs the lambda one row at a
                        // time, and each row reads nVal right after parsing, so rows do not mix
                        // values.
                        int nVal = 0;
                        // A Value of "7" gives level 7, while "abc" or a null Value gives 0.
                        List<ComputerScanEntry> scanEntries = (ds.Tables[0].AsEnumerable().Select(
                                                               dr =>
                                                               {
                                                                    return new ComputerScanEntry
                                                                    {
                                                                        ComputerID = dr.Field<int?>( "ComputerID" ) ?? 0,
                                                                        CreatedOn = dr.Field<DateTime?>( "CreatedOnDate" ) ?? DateTime.MinValue,
                                                                        VulnLevel = int.TryParse( dr.Field<string>( "Value" ) ?? "0", out nVal ) ? nVal : 0
                                                                    };
                                                                } ).ToList());

                        // A null ComputerID or CreatedOnDate maps to 0 or DateTime.MinValue, the
                        // same defaults the scan entries use, so IndexOf always finds a matching
                        // position.
                        List<int> compList = ds.Tables[0].AsEnumerable().Select( dr => dr.Field<int?>( "ComputerID" ) ?? 0 ).Distinct().ToList();
                        // Distinct compares whole DateTime values, time of day included. Two scans
                        // on the same day at different times become two separate dates and two
                        // chart points.
                        List<DateTime> dateList = ds.Tables[0].AsEnumerable().Select( dr => dr.Field<DateTime?>( "CreatedOnDate" ) ?? DateTime.MinValue ).Distinct().ToList();

                        // An empty table takes the else branch. The flag is still cleared further
                        // down, so an empty result is not retried.
                        if( scanEntries != null && scanEntries.Count > 0 )
                        {
                           
                            // Rows are dates and columns are computers, both indexed by position
                            // in dateList and compList.
                            int[,] intensity = new int[dateList.Count(), compList.Count()];

                            // Marks every cell as not yet scanned before any real level is
                            // written.
                            for (int i = 0; i < dateList.Count(); i++)
                            {
                                for (int j = 0; j < compList.Count(); j++)
                                {
                                    intensity[i, j] = -1;//all values are -1
                                }
                            }

                            // Both IndexOf calls search their lists from the start, so this loop
                            // costs rows times (dates plus computers).
                            for (int i = 0; i < scanEntries.Count(); i++)
                            {
                                // dateList keeps the order in which dates first appear in the
                                // table. The carry-forward below treats that order as time order,
                                // so rows must arrive sorted by date. If a computer has two rows
                                // with the same date, the later row wins.
                                intensity[dateList.IndexOf(scanEntries[i].CreatedOn), compList.IndexOf(scanEntries[i].ComputerID)] = scanEntries[i].VulnLevel;
                            }

                            //now fill the gaps from the previous date
                            for (int i = 1; i < dateList.Count(); i++)
                            {
                                // The loop starts at row 1 because row 0 has no previous date, and
                                // it walks upward. A value copied into row i is then copied again
                                // into row i+1, so a run of dates without scans all keep the last
                                // real level.
                                for (int j = 0; j < compList.Count(); j++)
                                {
                                    // A -1 cell means no scan at that date. It takes the previous
                                    // date's level, so a computer scanned with level 9 on day 1
                                    // and level 3 on day 3 still counts as high on day 2. A
                                    // computer with no scan yet stays -1 and is not counted in any
                                    // bucket or in the total.
                                    if (intensity[i, j] == -1)//then fill that from the preceding value
                                    {
                                        intensity[i, j] = intensity[i - 1, j];
                                    }
                                }
                            }

                            //we have the new data - calculate the sums
                            
                            m_dateTimeNames.Clear();
                            m_lCountHigh.Clear();
                            m_lCountMedium.Clear();
                            m_lCountLow.Clear();
                            m_lCountNA.Clear();
                            m_lCountTotal.Clear();
                            
                            // A zero point one day before the first scan date makes every curve
                            // rise from zero instead of starting mid-air.
                            m_dateTimeNames.Add(dateList[0] >= DateTime.MinValue.AddDays(1) ? dateList[0].AddDays(-1) : dateList[0]);//add the day before
                            // The guard on the previous line keeps AddDays(-1) from going below
                            // DateTime.MinValue, which would throw. A start date of MinValue, from
                            // a null CreatedOnDate, is used as it stands.
                            m_lCountHigh.Add(0);
                            m_lCountMedium.Add(0);
                            m_lCountLow.Add(0);
                            m_lCountNA.Add(0);
                            m_lCountTotal.Add(0);


                            m_maxCount = 0;

                            // Row i of the grid becomes index i+1 in every list because of the
                            // start point. With dates d1 and d2, names are [d1-1, d1, d2] and
                            // counts are [0, c1, c2].
                            for (int i = 0; i < dateList.Count(); i++)
                            {
                                m_dateTimeNames.Add(dateList[i]);
                                int hi, mi, lo, na;
                                // The counters are reset for each date, so every entry counts one
                                // grid row only.
                                hi = mi = lo = na = 0;
                                for (int j = 0; j < compList.Count(); j++)
                                {
                                    // Buckets are 0 for unrated, 1-4 for low, 5-7 for medium and 8
                                    // or more for high. A missing or unparsable Value was read as
                                    // 0, so it lands in unrated. Negative values fall into no
                                    // bucket.
                                    if ( intensity[i, j] == 0 )// silver
                                        na++;
                                    else if (intensity[i, j] > 0 && intensity[i, j] < 5 )//green
                                        lo++;
                                    else if (intensity[i, j] > 4 && intensity[i, j] < 8)//orange
                                        mi++;
                                    else if( intensity[i,j] > 7 )//red
                                        hi++;
                                }

                                // Entries are added in the same order as m_dateTimeNames, which
                                // keeps all lists aligned.
                                m_lCountHigh.Add(hi);
                                m_lCountMedium.Add(mi);
                                m_lCountLow.Add(lo);
                                m_lCountNA.Add(na);
                                // The total is only the rated-or-unrated computers counted above,
                                // not compList.Count, because computers still at -1 are left out.
                                int sumScans = hi + mi + lo + na;                        
                                // m_maxCount holds the largest total over all scan dates. It does
                                // not include the zero start point or the copied point for today.
                                m_maxCount = Math.Max(m_maxCount, sumScans );
                                m_lCountTotal.Add(sumScans);
                            }

                            // At this point the list holds at least the start point and one scan
                            // date.
                            if( m_dateTimeNames.Count > 0 )
                            {
                                // Date drops the time of day. With today the 10th, a last scan on
                                // the 9th at 14:00 compares as the 9th, which is not later than
                                // yesterday, so a point is added. A scan on the 10th at 08:00 adds
                                // none.
                                DateTime lastDate = m_dateTimeNames[m_dateTimeNames.Count - 1].Date;
                                
                                var yesderdayDate = DateTime.Now.AddDays(-1).Date;
                                // When the newest scan is from yesterday or earlier, the last
                                // counts are repeated at the current time, so the curve reaches
                                // today. A scan dated today adds no extra point.
                                if( lastDate <= yesderdayDate )//missing data from yesterday or before
                                {
                                    // Read before the Add below, so nLast - 1 is the last computed
                                    // entry and not the new one.
                                    int nLast = m_dateTimeNames.Count;
                                    // This is DateTime.Now with its time of day, unlike the scan
                                    // dates, which are compared by their Date part.
                                    m_dateTimeNames.Add( DateTime.Now );//last date
                                    m_lCountHigh.Add(m_lCountHigh[nLast - 1]);
                                    m_lCountMedium.Add(m_lCountMedium[nLast - 1]);
                                    m_lCountLow.Add(m_lCountLow[nLast - 1]);
                                    m_lCountNA.Add(m_lCountNA[nLast - 1]);
                                    m_lCountTotal.Add(m_lCountTotal[nLast - 1]);
                                }
                            }
                    
                            // Each series is emptied before new points go in, so points built in
                            // the designer or left by an earlier pass do not mix with these.
                            this.xrVulnTrend.Series[0].Points.Clear();
                            // The indexes follow the SeriesSerializable order in
                            // InitializeComponent: 0 Total, 1 NA, 2 Low, 3 Medium and 4 High.
                            // Reordering the series there changes which list feeds which line and
                            // legend text.
                            this.xrVulnTrend.Series[0].LegendText = this.Parameters["IDS_Total"].Value.ToString();
                            this.xrVulnTrend.Series[2].Points.Clear();
                            this.xrVulnTrend.Series[2].LegendText = this.Parameters["IDS_Low"].Value.ToString();
                            this.xrVulnTrend.Series[1].Points.Clear();
                            this.xrVulnTrend.Series[1].LegendText = this.Parameters["IDS_NA"].Value.ToString();
                            this.xrVulnTrend.Series[3].Points.Clear();
                            this.xrVulnTrend.Series[3].LegendText = this.Parameters["IDS_Medium"].Value.ToString();
                            this.xrVulnTrend.Series[4].Points.Clear();
                            this.xrVulnTrend.Series[4].LegendText = this.Parameters["IDS_High"].Value.ToString(); 
                            
                            
                            // All five lists were filled in step with m_dateTimeNames, so the same
                            // index selects one date's counts in each list.
                            for( int i = 0; i < this.m_dateTimeNames.Count; i++ )
                            {
                                // Points go in in ascending list order. The arguments follow
                                // dateList order, and the series use a DateTime scale.
                                this.xrVulnTrend.Series[4].Points.Add(new SeriesPoint(this.m_dateTimeNames[i], new double[] { this.m_lCountHigh[i] }));
                                this.xrVulnTrend.Series[3].Points.Add(new SeriesPoint(this.m_dateTimeNames[i], new double[] { this.m_lCountMedium[i] }));
                                this.xrVulnTrend.Series[2].Points.Add(new SeriesPoint(this.m_dateTimeNames[i], new double[] { this.m_lCountLow[i] }));
                                this.xrVulnTrend.Series[1].Points.Add(new SeriesPoint(this.m_dateTimeNames[i], new double[] { this.m_lCountNA[i] }));
                                this.xrVulnTrend.Series[0].Points.Add(new SeriesPoint(this.m_dateTimeNames[i], new double[] { this.m_lCountTotal[i] }));
                            }
                        }
                        else
                        {
                            // Reached only when the table has no rows.
                            LANDETROLog.LogInfo("No trend item found in database");
                        }

                        // Cleared whether or not rows were found, but only once a DataSet was
                        // present.
                        bFirstUsage = false;
			         }
                     else
                     {
                         // The flag stays true on this path, so the next print tries again to read
                         // the data source.
                         LANDETROLog.LogWarning("No trend data available in the database");
                     }

                }


            }
            catch (Exception ex)
            {
                // On any exception the chart keeps whatever points it already had and the message
                // is only logged. The flag stays set, so the next print tries again.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart and the report layout. SeriesSerializable adds serTotal, serNA, serLow,
        /// serMedium and serHigh in that order, which fixes the series indexes 0 to 4 used by the
        /// BeforePrint handler. Total is a gradient area series, and the other four are lines in
        /// silver, green, orange and red. High is drawn thicker, and point labels are shown only on
        /// Total and High. Every band except ReportHeader has zero height, so the output is the
        /// title label, bound to its parameter, above the chart. The BeforePrint handler is
        /// attached to the chart here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.PolygonGradientFillOptions polygonGradientFillOptions1 = new DevExpress.XtraCharts.PolygonGradientFillOptions();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions2 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions3 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions4 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel5 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions5 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.PointOptions pointOptions6 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel6 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR06_VulnTrendOverTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVulnTrend = new DevExpress.XtraReports.UI.XRChart();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.IDS_High = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Medium = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Low = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Total = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrVulnTrend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSR01,
            this.xrVulnTrend});
            this.ReportHeader.HeightF = 170F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.FromArgb(231, 235, 247);
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(186, 210, 234);
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSR01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR06_VulnTrendOverTime, "Text", "")});
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(645F, 25F);
            this.lblSR01.StyleName = "TitleRep1";
            // 
            // IDS_SR06_VulnTrendOverTime
            // 
            this.IDS_SR06_VulnTrendOverTime.Name = "IDS_SR06_VulnTrendOverTime";
            this.IDS_SR06_VulnTrendOverTime.Value = "";
            // 
            // xrVulnTrend
            // 
            this.xrVulnTrend.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrVulnTrend.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            xyDiagram1.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.xrVulnTrend.Diagram = xyDiagram1;
            this.xrVulnTrend.Legend.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.xrVulnTrend.Legend.Border.Visible = false;
            this.xrVulnTrend.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            this.xrVulnTrend.Legend.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.xrVulnTrend.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrVulnTrend.Name = "xrVulnTrend";
            this.xrVulnTrend.PaletteName = "Metro";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.LineVisible = true;
            series1.Label = pointSeriesLabel1;
            series1.Name = "serTotal";
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            pointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = pointOptions1;
            areaSeriesView1.Color = System.Drawing.Color.LightSkyBlue;
            areaSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            polygonGradientFillOptions1.Color2 = System.Drawing.Color.White;
            areaSeriesView1.FillStyle.Options = polygonGradientFillOptions1;
            areaSeriesView1.MarkerOptions.Color = System.Drawing.Color.SteelBlue;
            areaSeriesView1.MarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            areaSeriesView1.MarkerOptions.Size = 7;
            series1.View = areaSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel2.LineVisible = true;
            pointSeriesLabel2.Visible = false;
            series2.Label = pointSeriesLabel2;
            series2.Name = "serNA";
            pointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            pointOptions2.ValueNumericOptions.Precision = 0;
            series2.PointOptions = pointOptions2;
            lineSeriesView1.Color = System.Drawing.Color.Silver;
            lineSeriesView1.LineMarkerOptions.Color = System.Drawing.Color.Silver;
            lineSeriesView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView1.LineMarkerOptions.Size = 7;
            series2.View = lineSeriesView1;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel3.LineVisible = true;
            pointSeriesLabel3.Visible = false;
            series3.Label = pointSeriesLabel3;
            series3.Name = "serLow";
            pointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            pointOptions3.ValueNumericOptions.Precision = 0;
            series3.PointOptions = pointOptions3;
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            lineSeriesView2.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            lineSeriesView2.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView2.LineMarkerOptions.Size = 7;
            series3.View = lineSeriesView2;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel4.LineVisible = true;
            pointSeriesLabel4.Visible = false;
            series4.Label = pointSeriesLabel4;
            series4.Name = "serMedium";
            pointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            pointOptions4.ValueNumericOptions.Precision = 0;
            series4.PointOptions = pointOptions4;
            lineSeriesView3.Color = System.Drawing.Color.Orange;
            lineSeriesView3.LineMarkerOptions.Color = System.Drawing.Color.Orange;
            lineSeriesView3.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView3.LineMarkerOptions.Size = 7;
            series4.View = lineSeriesView3;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel5.LineVisible = true;
            series5.Label = pointSeriesLabel5;
            pointOptions5.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            series5.LegendPointOptions = pointOptions5;
            series5.Name = "serHigh";
            pointOptions6.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            pointOptions6.ValueNumericOptions.Precision = 0;
            series5.PointOptions = pointOptions6;
            series5.SynchronizePointOptions = false;
            lineSeriesView4.Color = System.Drawing.Color.Red;
            lineSeriesView4.LineMarkerOptions.Color = System.Drawing.Color.Red;
            lineSeriesView4.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView4.LineMarkerOptions.Size = 7;
            lineSeriesView4.LineStyle.Thickness = 3;
            series5.View = lineSeriesView4;
            this.xrVulnTrend.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5};
            pointSeriesLabel6.LineVisible = true;
            this.xrVulnTrend.SeriesTemplate.Label = pointSeriesLabel6;
            this.xrVulnTrend.SeriesTemplate.View = lineSeriesView5;
            this.xrVulnTrend.SizeF = new System.Drawing.SizeF(642F, 145F);
            this.xrVulnTrend.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcVulnTrend_BeforePrint);
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardTxt1.Name = "StandardTxt1";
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
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_Total
            // 
            this.IDS_Total.Name = "IDS_Total";
            this.IDS_Total.Value = "";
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
            // SR06_VulnTrend
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(100, 105, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR06_VulnTrendOverTime,
            this.IDS_High,
            this.IDS_Medium,
            this.IDS_Low,
            this.IDS_NA,
            this.IDS_Total});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrVulnTrend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
