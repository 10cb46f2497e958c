using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Reports.Utils
{
    /// <summary>
    /// Carries the chart report's grouping, data binding and severity labels so ReportUtility can
    /// rebuild the distribution chart from outside the report.
    /// </summary>
    public class PatchesChartReport : IPatchesChartReport
    {
        public string ArgsGroupingField1 { get; set; }
        public object DataAdapter { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public string DistChartPatchesLabelFormat { get; set; }
        public XRLabel LblSr01 { get; set; }
        public ParameterCollection Parameters { get; set; }
        /// <summary>
        /// The five patch level names are used as point arguments and in the fixed order critical,
        /// important, moderate, low, undefined, so they must match the localized arguments produced
        /// for severity values.
        /// </summary>
        public string PatchLevelCritical { get; set; }
        public string PatchLevelImportant { get; set; }
        public string PatchLevelLow { get; set; }
        public string PatchLevelModerate { get; set; }
        public string PatchLevelUndefined { get; set; }
        public string Severity { get; set; }
        public XRChart XrcGeneralVulns { get; set; }
        public XRChart XrcGenTemp { get; set; }
    }
}
