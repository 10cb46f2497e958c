// Stands in for DotNet.Highcharts (not served): the chart option model the web app fills. The
// chart is drawn by the Highcharts script in the browser, so here the options are only kept.
using Color = System.Drawing.Color;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;

namespace DotNet.Highcharts
{
    /// <summary>A named chart and the options set on it; each Set* replaces that option.</summary>
    public class Highcharts
    {
        /// <summary>
        /// Unlike DotNet.Highcharts, which writes the chart out as script for the page, this stub
        /// only keeps the options and renders nothing.
        /// </summary>
        public Highcharts(string name) { Name = name; }
        public string Name { get; }
        public Chart Chart { get; private set; }
        public Credits Credits { get; private set; }
        public Exporting Exporting { get; private set; }
        public Title Title { get; private set; }
        public Subtitle Subtitle { get; private set; }
        public Tooltip Tooltip { get; private set; }
        public PlotOptions PlotOptions { get; private set; }
        public Series[] Series { get; private set; }
        public XAxis[] XAxis { get; private set; }
        public YAxis[] YAxis { get; private set; }
        public Legend Legend { get; private set; }

        public Highcharts InitChart(Chart chart) { Chart = chart; return this; }
        public Highcharts SetCredits(Credits credits) { Credits = credits; return this; }
        public Highcharts SetExporting(Exporting exporting) { Exporting = exporting; return this; }
        public Highcharts SetTitle(Title title) { Title = title; return this; }
        public Highcharts SetSubtitle(Subtitle subtitle) { Subtitle = subtitle; return this; }
        public Highcharts SetTooltip(Tooltip tooltip) { Tooltip = tooltip; return this; }
        public Highcharts SetPlotOptions(PlotOptions plotOptions) { PlotOptions = plotOptions; return this; }
        public Highcharts SetSeries(Series series) { Series = new[] { series }; return this; }
        public Highcharts SetSeries(Series[] series) { Series = series; return this; }
        public Highcharts SetXAxis(XAxis xAxis) { XAxis = new[] { xAxis }; return this; }
        public Highcharts SetYAxis(YAxis yAxis) { YAxis = new[] { yAxis }; return this; }
        public Highcharts SetLegend(Legend legend) { Legend = legend; return this; }
    }
}

namespace DotNet.Highcharts.Enums
{
    public enum ChartTypes { Area, Areaspline, Bar, Column, Line, Pie, Scatter, Spline, Gauge, Solidgauge }
    public enum Cursors { None, Pointer }
    public enum HorizontalAligns { Left, Center, Right }
    public enum VerticalAligns { Top, Middle, Bottom }
    public enum Layouts { Horizontal, Vertical }
}

namespace DotNet.Highcharts.Helpers
{
    /// <summary>The points of a series.</summary>
    public class Data
    {
        /// <summary>
        /// Only an array of points is taken. DotNet.Highcharts also builds Data from a plain object
        /// array of values.
        /// </summary>
        public Data(Point[] points) { Points = points; }
        public Point[] Points { get; }
    }

    public class BackColorOrGradient
    {
        public BackColorOrGradient(Color color) { Color = color; }
        public Color Color { get; }
    }

    public class PercentageOrPixel
    {
        public PercentageOrPixel(int value, bool isPercentage) { Value = value; IsPercentage = isPercentage; }
        public int Value { get; }
        public bool IsPercentage { get; }
    }

    public class Animation
    {
        public Animation(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }
}
