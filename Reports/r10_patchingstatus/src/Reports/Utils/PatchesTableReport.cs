using System;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Reports.Utils
{
    /// <summary>
    /// Bundles the parameters, controls and callbacks of the table report so the static helpers in
    /// ReportUtility can run its before-print logic without depending on the report class itself.
    /// </summary>
    public class PatchesTableReport : IPatchesTableReport
    {
        public Parameter ArgsGroupingField1 { get; set; }
        public Parameter ArgsGroupingField2 { get; set; }
        public Parameter IdsCategory { get; set; }
        public Parameter IdsComputerIp { get; set; }
        public Parameter IdsOsFamily { get; set; }
        public Parameter IdsProduct { get; set; }
        public Parameter IdsSeverity { get; set; }
        public Parameter IdsTimestamp { get; set; }
        public Parameter IdsUpdateType { get; set; }
        public Parameter IdsUpdateVendorCategory { get; set; }
        public Parameter IdsUpdateVersionType { get; set; }
        public ParameterCollection Parameters { get; set; }

        public string IdsNaValue { get; set; }
        public string ParNoValueValue { get; set; }
        public string DistTablePatchesLabelFormat { get; set; }

        public GroupHeaderBand GhGrouping1 { get; set; }
        public XRLabel LblSr01 { get; set; }

        /// <summary>
        /// Takes a field name and returns that column's value for the row currently printing; the
        /// detail text for every group is read through it.
        /// </summary>
        public Func<string, object> CurrentColumnValueAccessor { get; set; }

        public Action<string, string, bool> ShowTableHeaderAndDetailsAction { get; set; }
    }
}
