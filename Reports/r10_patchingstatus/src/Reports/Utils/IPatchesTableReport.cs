/*
 * Lets code work with any implementing report through one contract: its parameters, placeholder
 * and format strings, a grouping header band, a label, and two delegates for reading a column
 * value by a string key and for showing the table header and details.
 */
using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Reports.Utils
{
    public interface IPatchesTableReport
    {
        Parameter ArgsGroupingField1 { get; }

        Parameter ArgsGroupingField2 { get; }

        Parameter IdsCategory { get; }

        string IdsNaValue { get; }

        Parameter IdsComputerIp { get; }

        Parameter IdsOsFamily { get; }

        Parameter IdsProduct { get; }

        Parameter IdsSeverity { get; }

        Parameter IdsTimestamp { get; }

        Parameter IdsUpdateType { get; }

        Parameter IdsUpdateVendorCategory { get; }

        Parameter IdsUpdateVersionType { get; }

        ParameterCollection Parameters { get; }

        string ParNoValueValue { get; }

        string DistTablePatchesLabelFormat { get; }

        GroupHeaderBand GhGrouping1 { get; }

        XRLabel LblSr01 { get; }

        /// <summary>
        /// Each implementer decides how the string key maps to the returned value.
        /// </summary>
        Func<string, object> CurrentColumnValueAccessor { get; }

        Action<string, string, bool> ShowTableHeaderAndDetailsAction { get; }
    }
}
