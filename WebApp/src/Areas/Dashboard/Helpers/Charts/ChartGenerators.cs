/*
 * Builds DotNet.Highcharts chart definitions for the dashboard panels. InnerChartGenerator draws a
 * transparent ring 220 pixels high with a legend. The centre shows a floating total, and there are
 * no tooltips, data labels, credits or export. The patch, port, software, system information and
 * group distribution generators each turn their model into slices, colours and a total, then hand
 * these to it. The vulnerability gauge is built on its own, on a 0 to 10 axis with three coloured
 * bands. Each call builds a new chart object, and nothing is kept between calls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DotNet.Highcharts;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;
using WebApp.Areas.Dashboard.Models.Overview.Group;
using WebApp.Areas.Dashboard.Models.Patches;
using WebApp.Areas.Dashboard.Models.Ports;
using WebApp.Areas.Dashboard.Models.Software;
using WebApp.Areas.Dashboard.Models.SystemInfo;
using Point = DotNet.Highcharts.Options.Point;

namespace WebApp.Areas.Dashboard.Helpers.Charts
{
    /// <summary>
    /// The ring chart of a dashboard type panel: the points as slices in the given colours, the
    /// item count in the middle and the legend laid out as asked.
    /// </summary>
    public class InnerChartGenerator
    {
        /// <summary>
        /// The centre number is the count argument, not the sum of the points, so callers must pass
        /// the total themselves. The colours are taken by the slices in order.
        /// </summary>
        public Highcharts Generate(string chartName, List<Color> colors, int count, List<Point> dataList, Layouts legendLayout)
        {
            // An InnerSize of 60 percent cuts the centre out of the pie, so the middle-aligned
            // floating title sits in the hole. With data labels and the tooltip off, the legend is
            // the only place the slice names appear.
            return new Highcharts(chartName)
                .InitChart(new Chart
                {
                    PlotBackgroundColor = new BackColorOrGradient(Color.Transparent),
                    BackgroundColor = new BackColorOrGradient(Color.Transparent),
                    PlotShadow = false,
                    Height = 220
                })
                .SetCredits(new Credits { Enabled = false })
                .SetExporting(new Exporting { Enabled = false })
                .SetTitle(new Title { Text = count.ToString(), VerticalAlign = VerticalAligns.Middle, Align = HorizontalAligns.Center, Floating = true })
                .SetTooltip(new Tooltip { Enabled = false })
                .SetLegend(new Legend { Enabled = true, Layout = legendLayout })
                .SetPlotOptions(new PlotOptions
                {
                    Pie = new PlotOptionsPie
                    {
                        InnerSize = new PercentageOrPixel(60, true),
                        Colors = colors.ToArray(),
                        ShowInLegend = true,
                        DataLabels = new PlotOptionsPieDataLabels { Enabled = false }
                    }
                })
                .SetSeries(new Series { Type = ChartTypes.Pie, Data = new Data(dataList.ToArray()) });
        }
    }

    /// <summary>The missing (or installed) patch categories, one slice each.</summary>
    public class PatchTypeChartGenerator
    {
        public Highcharts Generate(List<PatchesCategoryType> typesList, bool isMissing)
        {
            // This keeps a type only when its installed flag differs from isMissing. With
            // isMissing true, only non-installed categories stay. With isMissing false, only
            // installed ones stay.
            var types = typesList.Where(t => PatchesCategoryType.IsInstalledTypeOfPatch(t.Type) != isMissing).ToList();
            var points = types.Select(t => new Point { Name = t.DisplayName, Y = t.ItemCount }).ToList();
            // The first three slices get orange-red, orange and green, in the order of the
            // filtered types.
            var colors = new List<Color> { Color.FromArgb(255, 102, 51), Color.FromArgb(255, 153, 0), Color.FromArgb(107, 145, 107) };
            // The centre total is the sum of the filtered ItemCounts, so types of 4 and 10 give
            // 14. If no type passes the filter, the total is 0 and there are no slices.
            return new InnerChartGenerator().Generate(isMissing ? "dashboardMissingPatchTypesChart" : "dashboardInstalledPatchTypesChart",
                colors, types.Sum(t => t.ItemCount), points, Layouts.Vertical);
        }
    }

    /// <summary>The count of TCP (or UDP) ports.</summary>
    public class PortTypeChartGenerator
    {
        public Highcharts Generate(List<PortCategoryType> typesList, bool isTCP)
        {
            // Find returns the first entry of the wanted protocol, or null. When there is none,
            // the chart shows 0 and one unnamed slice of value 0.
            var type = typesList.Find(t => t.Type == (isTCP ? DashboardPortsEnums.PortsType.Tcp : DashboardPortsEnums.PortsType.Udp));
            var count = type == null ? 0 : type.ItemCount;
            // There is one colour and one point, so the ring is either a single full slice or
            // empty.
            return new InnerChartGenerator().Generate(isTCP ? "dashboardTcpPortsChart" : "dashboardUdpPortsChart",
                new List<Color> { Color.FromArgb(15, 72, 127) }, count,
                new List<Point> { new Point { Name = type == null ? string.Empty : type.DisplayName, Y = count } }, Layouts.Vertical);
        }
    }

    /// <summary>The count of applications of one software category.</summary>
    public class SoftwareTypeChartGenerator
    {
        public Highcharts Generate(SoftwareCategoryUI softwareType)
        {
            // softwareType is dereferenced directly, so null throws. Its ItemCount is both the
            // centre number and the only slice.
            return new InnerChartGenerator().Generate("dashboardSoftwareTypesChart", new List<Color> { Color.FromArgb(15, 72, 127) },
                softwareType.ItemCount, new List<Point> { new Point { Name = softwareType.DisplayName, Y = softwareType.ItemCount } }, Layouts.Vertical);
        }
    }

    /// <summary>The count of items of one system information category.</summary>
    public class SystemInfoTypeChartGenerator
    {
        public Highcharts Generate(SystemInfoCategoryType systemInfoType)
        {
            // This works like the software chart: one slice whose value is also the centre count,
            // so the systemInfoType argument cannot be null.
            return new InnerChartGenerator().Generate("dashboardSystemInfoTypesChart", new List<Color> { Color.FromArgb(15, 72, 127) },
                systemInfoType.ItemCount, new List<Point> { new Point { Name = systemInfoType.DisplayName, Y = systemInfoType.ItemCount } }, Layouts.Vertical);
        }
    }

    /// <summary>A gauge of a vulnerability level on the 0 to 10 scale: low up to 2, medium up to 6, high above.</summary>
    public class VulnerabilityLevelGaugeGenerator
    {
        public Highcharts Generate(decimal vulnerabilityLevel)
        {
            // The level is plotted as a single needle point on a fixed 0 to 10 axis. The bands
            // reuse the green, orange and orange-red of the patch chart.
            return new Highcharts("vulnerabilityLevelGauge")
                .InitChart(new Chart { Type = ChartTypes.Gauge, PlotBackgroundColor = new BackColorOrGradient(Color.Transparent), BackgroundColor = new BackColorOrGradient(Color.Transparent), Height = 200 })
                .SetCredits(new Credits { Enabled = false })
                .SetExporting(new Exporting { Enabled = false })
                .SetTitle(new Title { Text = string.Empty })
                .SetYAxis(new YAxis
                {
                    Min = 0,
                    Max = 10,
                    PlotBands = new[]
                    {
                        new YAxisPlotBands { From = 0, To = 2, Color = Color.FromArgb(107, 145, 107) },
                        new YAxisPlotBands { From = 2, To = 6, Color = Color.FromArgb(255, 153, 0) },
                        new YAxisPlotBands { From = 6, To = 10, Color = Color.FromArgb(255, 102, 51) }
                    }
                })
                .SetSeries(new Series { Type = ChartTypes.Gauge, Data = new Data(new[] { new Point { Y = vulnerabilityLevel } }) });
        }
    }

    /// <summary>The computers of a group by vulnerability level, one slice per level in the model's colours.</summary>
    public class OverviewComputerGroupVulnerabilityDistributionChartGenerator
    {
        public Highcharts Generate(GenericChartModel chartModel)
        {
            // Each slice name is its value followed by the item name, so a value of 5 with name
            // "High" becomes "5 High".
            var points = chartModel.Items.Select(i => new Point { Name = string.Format("{0} {1}", i.Value, i.Name), Y = i.Value }).ToList();
            // Colors are HTML colour strings, such as "#FF0000", turned into Color values by
            // ColorTranslator.FromHtml and matched to the slices in order. The centre shows the
            // sum of all item values.
            return new InnerChartGenerator().Generate("groupVulnerabilityDistributionChart", chartModel.Colors.Select(ColorTranslator.FromHtml).ToList(),
                chartModel.Items.Sum(i => i.Value), points, Layouts.Vertical);
        }
    }
}
