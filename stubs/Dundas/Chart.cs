// Stand-in for Dundas Chart for Windows Forms (Dundas.Charting.WinControl), which no registry
// serves. Only the members StatisticsUI calls. The chart keeps the chart areas, legends, series
// and data points it is given, and paints each series plainly as a line through its points
// (Y scaled between the first area's axis minimum and maximum); styling values are kept, not drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    [Flags]
    public enum LabelsAutoFitStyle { None = 0, IncreaseFont = 1, DecreaseFont = 2, OffsetLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }
    public enum ChartValueTypes { Auto, Double, Single, Int, Long, UInt, ULong, String, DateTime, Date, Time }
    public enum ChartImageAlign { TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Center }
    public enum ChartColorPalette { None, Dundas, Excel, Pastel, Berry, Chocolate, Fire, SemiTransparent }
    public enum BreakLineType { None, Straight, Wave, Ragged }
    public enum AutoBool { Auto, True, False }

    /// <summary>Interval settings shared by labels, grids and tick marks.</summary>
    public class IntervalSettings
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public ChartDashStyle LineStyle { get; set; } = ChartDashStyle.Solid;
        public Color LineColor { get; set; } = Color.Black;
        public Font Font { get; set; }
    }

    public class Grid : IntervalSettings { }
    public class TickMark : IntervalSettings { }
    public class LabelStyle : IntervalSettings { }
    public class Cursor : IntervalSettings { }

    public class ScaleBreakStyle
    {
        public BreakLineType BreakLineType { get; set; }
        public Color LineColor { get; set; }
        public AutoBool StartFromZero { get; set; }
    }

    public class ChartArea3DStyle
    {
        public int WallWidth { get; set; }
    }

    public class Axis
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool LabelsAutoFit { get; set; } = true;
        public int LabelsAutoFitMaxFontSize { get; set; } = 10;
        public LabelsAutoFitStyle LabelsAutoFitStyle { get; set; }
        public bool MarksNextToAxis { get; set; } = true;
        /// <summary>NaN means "from the data".</summary>
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public ScaleBreakStyle ScaleBreakStyle { get; } = new ScaleBreakStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        internal Chart Chart { get; set; }

        /// <summary>Recalculates the area: the chart is drawn again from its series.</summary>
        public void ReCalc()
        {
            Chart?.Invalidate();
        }
    }

    public class LegendCellColumn
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Collection<LegendCellColumn> CellColumns { get; } = new Collection<LegendCellColumn>();
    }

    public class DataPointAttributes
    {
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public string ToolTip { get; set; }
        public bool ShowInLegend { get; set; } = true;
    }

    public class DataPoint : DataPointAttributes
    {
        public object XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Series { get; set; }

        /// <summary>Adds a point; it takes the series' marker style.</summary>
        public int AddXY(object xValue, params object[] yValues)
        {
            var point = new DataPoint
            {
                XValue = xValue,
                YValues = yValues.Select(y => Convert.ToDouble(y)).ToArray(),
                MarkerStyle = Series?.MarkerStyle ?? MarkerStyle.None,
            };
            // The series' marker style is copied when the point is added, so changing it on the
            // series later leaves earlier points as they were. In Dundas, a point without its own
            // value follows its series.
            Add(point);
            return Count - 1;
        }
    }

    public class Series : DataPointAttributes
    {
        public Series()
        {
            Points = new DataPointCollection { Series = this };
        }

        public string Name { get; set; }
        public string ChartType { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BackGradientEndColor { get; set; }
        public ChartImageAlign BackImageAlign { get; set; }
        public string CustomAttributes { get; set; }
        public DataPointAttributes EmptyPointStyle { get; } = new DataPointAttributes();
        public Color[] PaletteCustomColors { get; set; }
        public int ShadowOffset { get; set; }
        public ChartValueTypes XValueType { get; set; }
        public ChartValueTypes YValueType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        internal Chart Chart { get; set; }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = Chart;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection { Chart = this };
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        /// <summary>Draws each series as a line through its points, in order, across the width.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Every series is drawn as a line whatever its ChartType, with no axes, grid lines,
            // labels, legend or palette colours. Dundas draws the named chart type and all the
            // kept styling.
            base.OnPaint(e);
            Axis y = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();
            Rectangle r = Rectangle.Inflate(ClientRectangle, -4, -4);
            foreach (Series series in Series.Where(s => s.Points.Count > 0))
            {
                double[] values = series.Points.Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0).ToArray();
                // Only the first chart area's Y axis is used, and when it is NaN each series takes
                // its range from its own values rather than one range for all series in the area.
                // For example, values 3, 5 and 9 give min 0, max 9 and span 9, so 9 sits at the
                // top edge.
                double min = double.IsNaN(y.Minimum) ? Math.Min(0, values.Min()) : y.Minimum;
                double max = double.IsNaN(y.Maximum) ? values.Max() : y.Maximum;
                double span = max > min ? max - min : 1;
                PointF[] points = values.Select((v, i) => new PointF(
                    r.Left + (values.Length == 1 ? r.Width / 2f : i * r.Width / (float)(values.Length - 1)),
                    r.Bottom - (float)((v - min) / span * r.Height))).ToArray();
                using (var pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                {
                    if (points.Length > 1) e.Graphics.DrawLines(pen, points);
                    // A marker is always a 4-pixel circle in the line's pen, whatever MarkerStyle,
                    // MarkerSize or MarkerColor the point holds.
                    for (int i = 0; i < points.Length; i++)
                        if (series.Points[i].MarkerStyle != MarkerStyle.None)
                            e.Graphics.DrawEllipse(pen, points[i].X - 2, points[i].Y - 2, 4, 4);
                }
            }
        }
    }
}
