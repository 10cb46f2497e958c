// Stands in for DotNet.Highcharts (not served): the option classes, with the settings the web app uses.
using System.Drawing;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;

namespace DotNet.Highcharts.Options
{
    public class Chart
    {
        public BackColorOrGradient PlotBackgroundColor { get; set; }
        public BackColorOrGradient BackgroundColor { get; set; }
        public Number? PlotBorderWidth { get; set; }
        public bool? PlotShadow { get; set; }
        public Number? SpacingTop { get; set; }
        public Number? SpacingLeft { get; set; }
        public Number? SpacingRight { get; set; }
        public Number? SpacingBottom { get; set; }
        public Number? MarginRight { get; set; }
        public Number? Height { get; set; }
        public Animation Animation { get; set; }
        public ChartEvents Events { get; set; }
        public bool? Reflow { get; set; }
        public ChartTypes? DefaultSeriesType { get; set; }
        public ChartTypes? Type { get; set; }
        public string ClassName { get; set; }
    }

    /// <summary>A number option; ints and doubles convert to it.</summary>
    public struct Number
    {
        public Number(double value) { Value = value; }
        public double Value { get; }
        public static implicit operator Number(int value) => new Number(value);
        public static implicit operator Number(double value) => new Number(value);
        public static implicit operator Number(decimal value) => new Number((double)value);
    }

    public class ChartEvents { public string Load { get; set; } }
    public class Credits { public bool? Enabled { get; set; } }
    public class Exporting { public bool? Enabled { get; set; } }

    public class Title
    {
        public string Text { get; set; }
        public HorizontalAligns? Align { get; set; }
        public VerticalAligns? VerticalAlign { get; set; }
        public Number? X { get; set; }
        public Number? Y { get; set; }
        public bool? Floating { get; set; }
        public bool? UseHTML { get; set; }
        public string Style { get; set; }
    }

    public class Subtitle : Title { }

    public class Tooltip
    {
        public bool? Enabled { get; set; }
        public string PointFormat { get; set; }
    }

    public class Legend
    {
        public bool? Enabled { get; set; }
        public bool? Floating { get; set; }
        public string ItemStyle { get; set; }
        public HorizontalAligns? Align { get; set; }
        public VerticalAligns? VerticalAlign { get; set; }
        public Layouts? Layout { get; set; }
        public Number? ItemDistance { get; set; }
        public Number? BorderWidth { get; set; }
        public bool? UseHTML { get; set; }
        public Number? X { get; set; }
        public Number? Y { get; set; }
    }

    public class PlotOptions
    {
        public PlotOptionsPie Pie { get; set; }
        public PlotOptionsAreaspline Areaspline { get; set; }
    }

    public class PlotOptionsPie
    {
        public bool? AllowPointSelect { get; set; }
        public Cursors? Cursor { get; set; }
        public bool? ShowInLegend { get; set; }
        public bool? Shadow { get; set; }
        public Number? BorderWidth { get; set; }
        public PercentageOrPixel[] Center { get; set; }
        public PercentageOrPixel Size { get; set; }
        public PercentageOrPixel InnerSize { get; set; }
        public Color[] Colors { get; set; }
        public PlotOptionsPieDataLabels DataLabels { get; set; }
    }

    public class PlotOptionsPieDataLabels
    {
        public bool? Enabled { get; set; }
        public string Format { get; set; }
        public string Style { get; set; }
        public Number? Distance { get; set; }
        public Number? Padding { get; set; }
        public bool? UseHTML { get; set; }
    }

    public class PlotOptionsAreaspline
    {
        public PlotOptionsAreasplineMarker Marker { get; set; }
        public Number? FillOpacity { get; set; }
    }

    public class PlotOptionsAreasplineMarker { public string Symbol { get; set; } }

    public class PlotOptionsSeriesPointEvents { public string Click { get; set; } }

    public class Series
    {
        public string Name { get; set; }
        public Data Data { get; set; }
        public ChartTypes? Type { get; set; }
        public Color? Color { get; set; }
        public PlotOptionsPie PlotOptionsPie { get; set; }
        public PlotOptionsAreaspline PlotOptionsAreaspline { get; set; }
    }

    public class Point
    {
        public string Name { get; set; }
        public Number? Y { get; set; }
        public object DataLabels { get; set; }
        public Number? LegendIndex { get; set; }
        public PlotOptionsSeriesPointEvents Events { get; set; }
        public bool? Sliced { get; set; }
        public bool? Selected { get; set; }
    }

    public class XAxis
    {
        public string[] Categories { get; set; }
    }


    public class YAxis
    {
        public YAxisTitle Title { get; set; }
        public Number? Max { get; set; }
        public Number? Min { get; set; }
        public Number? TickInterval { get; set; }
        public bool? AllowDecimals { get; set; }
        public YAxisLabels Labels { get; set; }
        public YAxisPlotLines[] PlotLines { get; set; }
        public YAxisPlotBands[] PlotBands { get; set; }
    }

    public class YAxisTitle { public string Text { get; set; } }
    public class YAxisLabels { public string Formatter { get; set; } }
    public class YAxisPlotLines { public Number? Value { get; set; } public Number? Width { get; set; } public Color? Color { get; set; } }
    public class YAxisPlotBands { public Number? From { get; set; } public Number? To { get; set; } public Color? Color { get; set; } }
}
