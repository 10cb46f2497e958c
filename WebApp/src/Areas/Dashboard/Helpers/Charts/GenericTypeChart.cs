/*
 * Builds Highcharts pie charts for the dashboard. GenericTypeChart turns a list of categories into
 * points, each holding the category's share of the combined item count, marks the first one, and
 * passes them to GenerateChart. GenerateChart builds a fixed-height chart on a transparent
 * background with credits, export, titles and tooltip turned off, adds the pie plot options, and
 * holds all points in one pie series. HardwareTypeChart instead puts one category's raw count into
 * a single point and passes it to InnerChartGenerator with one colour and a vertical layout.
 */
using DotNet.Highcharts;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;
using Point = DotNet.Highcharts.Options.Point;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Hardware;

namespace WebApp.Areas.Dashboard.Helpers.Charts
{
    public class GenericTypeChart
    {
        /// <summary>
        /// Returns null when all counts are zero, so callers must handle a missing chart. An empty
        /// list also sums to zero and returns null, which keeps dataList[0] from being reached on
        /// empty input.
        /// </summary>
        public Highcharts Generate(List<IDashboardType> typesList)
        {
            var totalCount = typesList.Sum(d => d.ItemCount);
            if (totalCount == 0)
            {
                return null;
            }

            // Names drop the listed words and are trimmed, so a display name such as "Missing
            // Patches" becomes "Patches". LegendIndex is the 1-based list position; IndexOf
            // returns the first match, so an object listed twice gets the earlier index both
            // times. The Click handler is given as a script function name, so that function must
            // exist on the page.
            var dataList = typesList.Select(tp => new Point
            {
                Name = tp.DisplayName.Replace("Security Vulnerabilities", string.Empty).Replace("Vulnerabilities", string.Empty).Replace("Missing", string.Empty).Trim(),
                Y = (tp.ItemCount * 100 / totalCount),
                LegendIndex = typesList.IndexOf(tp) + 1,
                Events = new PlotOptionsSeriesPointEvents { Click = "onDashboardTypesChartClick" }
            }).ToList();

            // The first category is drawn pulled out and selected by default.
            dataList[0].Sliced = true;
            dataList[0].Selected = true;
            
            return GenerateChart(dataList);
        }


        private static Highcharts GenerateChart(List<Point> pointList)
        {
            // The chart is built with the fixed name "dashboardTypesChart", so every chart this
            // class builds gets the same name.
            var chart = new Highcharts("dashboardTypesChart")
				.InitChart(new Chart
				{
					PlotBackgroundColor = new BackColorOrGradient(Color.Transparent),
					PlotBorderWidth = null  ,
					PlotShadow = false,
					SpacingTop = 0,
					SpacingLeft = 5,
					SpacingRight = 5,
					SpacingBottom = 5,
					BackgroundColor = new BackColorOrGradient(Color.Transparent),
					Height = 220
				})
                .SetCredits(new Credits { Enabled = false })
                .SetExporting(new Exporting { Enabled = false })
                .SetSubtitle(new Subtitle { Text = string.Empty })
                .SetTitle(new Title { Text = string.Empty })
                .SetTooltip(GenerateTooltip())
                .SetPlotOptions(GeneratePlotOptions())
                .SetSeries(GenerateSeries(pointList));

            return chart;
        }

        private static Series GenerateSeries(List<Point> pointList)
        {
            return new Series
            {
                Type = ChartTypes.Pie,
                Data = new Data(pointList.ToArray())
            };
        }

        private static PlotOptions GeneratePlotOptions()
        {
            // AllowPointSelect with a pointer cursor lets a click select a slice. Labels show
            // Highcharts' own percentage of the Y values, to one decimal place, not Y itself.
            return new PlotOptions
            {
                Pie = new PlotOptionsPie
                {
                    AllowPointSelect = true,
                    Cursor = Cursors.Pointer,
                    DataLabels = new PlotOptionsPieDataLabels
                    {
                        Enabled = true,
                        Format = "{point.name}: {point.percentage:.1f} %",
                        Style = "color: '#333333', fontSize: '9px', fontWeight: 'normal', cursor: 'pointer', fill: '#333333', width:'120px'",
                        Distance = 5,
                        Padding = 5
                    }
                }
            };
        }

        private static Tooltip GenerateTooltip()
        {
            // Because Enabled is false, PointFormat only takes effect if the tooltip is turned on.
            return new Tooltip
            {
                PointFormat = "{series.name}: {point.percentage}%",
                Enabled = false
            };
        }
    }

    public class HardwareTypeChart
    {
        /// <summary>
        /// The chart has a single point carrying the raw item count, not a percentage.
        /// </summary>
        public Highcharts Generate(HardwareCategoryType hardwareType)
        {
            // A single colour is enough because the chart has only one point.
            var colors = new List<Color>();
            var firstSeriesColor = Color.FromArgb(15, 72, 127);

            colors.Add(firstSeriesColor);

            var count = hardwareType.ItemCount;

            var dataList = new List<Point>
            {
                new Point
                {
                    Name = hardwareType.DisplayName,
                    Y = hardwareType.ItemCount
                }
            };

            // The count is passed both as its own argument and as the point's Y value.
            return new InnerChartGenerator().Generate("dashboardHardwareTypesChart", colors, count, dataList, Layouts.Vertical);
        }
    }
}
