// Stands in for DevExpress XtraCharts and the report chart control (no registry serves DevExpress).
// Series, views, labels, diagrams, legends and palettes keep what the designers set; drawing is a
// renderer and is not done. A series bound by ArgumentDataMember gets its points from the chart's
// data when the chart ends its initialization: with the COUNT() summary the designers set, one
// point per argument holding the number of rows that pass the series' data filters.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts
{
    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument, CultureInfo.InvariantCulture); Values = values; }
        public SeriesPoint(object argument, params object[] values) : this(argument, values.Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray()) { }
        public string Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { foreach (var point in points) Add(point); }
    }

    public class DataFilter
    {
        /// <summary>
        /// The dataType and condition arguments are dropped, so Series.Bind keeps a row only when
        /// the column's invariant text equals the value's text; XtraCharts keeps both and applies
        /// the condition.
        /// </summary>
        public DataFilter(string columnName, string dataType, DataFilterCondition condition, object value) { ColumnName = columnName; Value = value; }
        public string ColumnName { get; }
        public object Value { get; }
    }

    public class SeriesBase : ChartElement
    {
        public ScaleType ArgumentScaleType { get; set; }
        string argumentDataMember;
        internal DevExpress.XtraReports.UI.XRChart chart;

        /// <summary>Setting it on a series of a bound chart binds the series' points again.</summary>
        public string ArgumentDataMember { get => argumentDataMember; set { argumentDataMember = value; chart?.Bind(); } }
        public SeriesLabelBase Label { get; set; }
        public PointOptions PointOptions { get; set; }
        public PointOptions LegendPointOptions { get; set; }
        public string LegendText { get; set; }
        public string LegendTextPattern { get; set; }
        public SeriesViewBase View { get; set; }
        public bool SynchronizePointOptions { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
    }

    public class Series : SeriesBase
    {
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public List<DataFilter> DataFilters { get; } = new List<DataFilter>();
        public ConjunctionTypes DataFiltersConjunctionMode { get; set; }
        public SortingMode SeriesPointsSorting { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public string SummaryFunction { get; set; }
        /// <summary>
        /// Bind applies neither TopNOptions nor SeriesPointsSorting here: it keeps every point, in
        /// the order each argument first appears. XtraCharts sorts the points and keeps only the
        /// top N when these are set.
        /// </summary>
        public TopNOptions TopNOptions { get; } = new TopNOptions();

        /// <summary>Rebuilds the points from the rows, counted per ArgumentDataMember value.</summary>
        internal void Bind(IEnumerable<object> rows, Func<object, string, object> valueOf)
        {
            // Only the COUNT() summary binds here. With no summary, or with SUM(), AVERAGE(),
            // MIN() or MAX(), the points are left as they were, whereas XtraCharts binds those
            // series too.
            if (string.IsNullOrEmpty(ArgumentDataMember) || SummaryFunction != "COUNT()") return;
            bool Passes(object row, DataFilter f) => Convert.ToString(valueOf(row, f.ColumnName), CultureInfo.InvariantCulture) == Convert.ToString(f.Value, CultureInfo.InvariantCulture);
            var kept = rows.Where(r => DataFilters.Count == 0 || (DataFiltersConjunctionMode == ConjunctionTypes.Or ? DataFilters.Any(f => Passes(r, f)) : DataFilters.All(f => Passes(r, f))));
            Points.Clear();
            foreach (var group in kept.GroupBy(r => Convert.ToString(valueOf(r, ArgumentDataMember), CultureInfo.InvariantCulture)))
                Points.Add(new SeriesPoint(group.Key, group.Count()));
        }
    }

    public class TopNOptions
    {
        public bool Enabled { get; set; }
        public int Count { get; set; }
    }

    public class ChartBorder
    {
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
        public FillOptionsBase Options { get; set; }
    }

    public class FillOptionsBase { }

    public class PolygonGradientFillOptions : FillOptionsBase
    {
        public Color Color2 { get; set; }
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public int Thickness { get; set; }
    }

    public class MarkerOptions
    {
        public Color Color { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
        public int Size { get; set; }
    }

    public class Indents
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; }
    }

    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; } = true;
    }

    public class PointOptions : ChartElement
    {
        public PointView PointView { get; set; }
        public string Pattern { get; set; }
        public NumericOptions ArgumentNumericOptions { get; } = new NumericOptions();
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }

    public class SeriesLabelBase : ChartElement
    {
        public bool Antialiasing { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
        public Color BackColor { get; set; }
        public ChartBorder Border { get; } = new ChartBorder();
        public FillStyle FillStyle { get; } = new FillStyle();
        public Font Font { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public DefaultBoolean LineVisibility { get; set; }
        public bool LineVisible { get; set; }
        public Color TextColor { get; set; }
        public string TextPattern { get; set; }
        public bool Visible { get; set; } = true;
        public PointOptions PointOptions { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public bool ShowForZeroValues { get; set; }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
    }

    public class DoughnutSeriesLabel : PieSeriesLabel { }
    public class Doughnut3DSeriesLabel : PieSeriesLabel { }

    public class BarSeriesLabel : SeriesLabelBase
    {
        public BarSeriesLabelPosition Position { get; set; }
    }

    public class StackedBarSeriesLabel : BarSeriesLabel { }
    public class FullStackedBarSeriesLabel : StackedBarSeriesLabel { }
    public class PointSeriesLabel : SeriesLabelBase { }

    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
    }

    public class BarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class StackedBarSeriesView : BarSeriesView { }
    public class FullStackedBarSeriesView : StackedBarSeriesView { }

    public class PieSeriesView : SeriesViewBase
    {
        public double ExplodedDistancePercentage { get; set; }
        public bool RuntimeExploding { get; set; }
        public PieSweepDirection SweepDirection { get; set; }
    }

    public class DoughnutSeriesView : PieSeriesView { }

    public class Doughnut3DSeriesView : PieSeriesView
    {
        public int SizeAsPercentage { get; set; }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class AreaSeriesView : SeriesViewBase
    {
        public FillStyle FillStyle { get; } = new FillStyle();
        public MarkerOptions MarkerOptions { get; } = new MarkerOptions();
    }

    public class Diagram : ChartElement { }

    public class SimpleDiagram : Diagram { }

    public class SimpleDiagram3D : Diagram
    {
        public double HorizontalScrollPercent { get; set; }
        public double VerticalScrollPercent { get; set; }
        public int RotationAngleX { get; set; }
        public string RotationMatrixSerializable { get; set; }
        public RotationOrder RotationOrder { get; set; }
        public RotationType RotationType { get; set; }
        public int ZoomPercent { get; set; }
    }

    public class AxisLabel
    {
        public bool Staggered { get; set; }
        public string TextPattern { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class VisibleElement
    {
        public bool Visible { get; set; } = true;
    }

    public class AxisTitle
    {
        public string Text { get; set; }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public bool AutoSideMargins { get; set; }
    }

    public class ScaleBreakOptions
    {
        public int MaxCount { get; set; }
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public int MinorCount { get; set; }
        public AxisRange Range { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        public VisibleElement Tickmarks { get; } = new VisibleElement();
        public VisibleElement GridLines { get; } = new VisibleElement();
        public AxisTitle Title { get; } = new AxisTitle();
        public bool Visible { get; set; } = true;
        public string VisibleInPanesSerializable { get; set; }
        public ScaleBreakOptions AutoScaleBreaks { get; } = new ScaleBreakOptions();
        public NumericOptions NumericOptions { get; } = new NumericOptions();
    }

    public class XYDiagramPane
    {
        public Color BackColor { get; set; }
        public bool BorderVisible { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public Indents Margins { get; } = new Indents();
        public int PaneDistance { get; set; }
        public bool Rotated { get; set; }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public Color BackColor { get; set; }
        public ChartBorder Border { get; } = new ChartBorder();
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
        public Font Font { get; set; }
        public Indents Margins { get; } = new Indents();
        public double MaxHorizontalPercentage { get; set; }
        public double MaxVerticalPercentage { get; set; }
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color) { Color = color; }
        /// <summary>
        /// color2 is dropped and no Color2 is kept, unlike XtraCharts, whose entry keeps both
        /// colors.
        /// </summary>
        public PaletteEntry(Color color, Color color2) { Color = color; }
        public Color Color { get; }
    }

    public class Palette : Collection<PaletteEntry>
    {
        /// <summary>
        /// The name and scale mode are dropped here, while an XtraCharts palette keeps its Name.
        /// </summary>
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) : base(entries.ToList()) { }
    }

    public class PaletteRepository : Dictionary<string, Palette> { }

    public class ChartText
    {
        public string Text { get; set; }
    }

    public enum ScaleType { Qualitative, Numerical, DateTime }
    public enum PaletteScaleMode { Repeat, Repetitive }
    public enum ConjunctionTypes { And, Or }
    public enum DataFilterCondition { Equal }
    public enum SortingMode { None, Descending }
    public enum SeriesPointKey { Value_1 }
    public enum PointView { ArgumentAndValues }
    public enum NumericFormat { General, FixedPoint, Percent, Number }
    public enum FillMode { Empty, Solid, Gradient }
    public enum DashStyle { DashDotDot }
    public enum PieSeriesLabelPosition { Outside, Inside }
    public enum BarSeriesLabelPosition { BottomInside }
    public enum PieSweepDirection { Clockwise }
    public enum ResolveOverlappingMode { Default }
    public enum LegendAlignmentHorizontal { Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Center, BottomOutside }
    public enum LegendDirection { LeftToRight, BottomToTop }
    public enum RotationOrder { XYZ }
    public enum RotationType { UseAngles }
}

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top }

    public class XRChart : XRControl
    {
        object dataSource;

        /// <summary>Setting it binds the series' points to the new data.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; }
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public List<Series> Series { get; } = new List<Series>();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartText EmptyChartText { get; } = new ChartText();
        public ChartText SmallChartText { get; } = new ChartText();
        public VerticalAnchorStyles AnchorVertical { get; set; }

        /// <summary>Binds the series to the chart's data, read through its report so that the
        /// report's calculated fields are seen too.</summary>
        public override void EndInit() => Bind();

        internal void Bind()
        {
            foreach (var series in Series) series.chart = this;
            if (DataSource == null) return;
            var source = new XtraReportBase { DataSource = DataSource, DataMember = DataMember ?? "" };
            var report = Report ?? source;
            var rows = source.GetRows(name => (report as XtraReport)?.Parameters[name]?.Value);
            foreach (var series in Series) series.Bind(rows, report.ValueOf);
        }
    }
}
