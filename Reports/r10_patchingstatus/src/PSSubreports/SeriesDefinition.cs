/*
 * Plain data holder grouping one DevExpress chart series' index, data filter, point list and
 * legend text, with no behavior of its own.
 */
using System;


namespace PSSubreports
{
    internal class SeriesDefinition
    {
        internal int Index { get; set; }
        internal DevExpress.XtraCharts.DataFilter DataFilter { get; set; }
        internal System.Collections.Generic.List<DevExpress.XtraCharts.SeriesPoint> ChartPoints { get; set; }
        internal string LegendText { get; set; }
    }
}
