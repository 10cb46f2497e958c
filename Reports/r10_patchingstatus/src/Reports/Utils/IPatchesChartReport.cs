/*
 * Declares the read-only members a chart report exposes: data binding (source, adapter, member),
 * parameters, two charts, a label, and string settings for grouping, label formatting, severity
 * and patch levels.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
namespace Reports.Utils {
	public interface IPatchesChartReport {
		string ArgsGroupingField1 { get; }
		/// <summary>
		/// Typed as object, so callers must cast to the concrete adapter or source type.
		/// </summary>
		object DataAdapter { get; }
		string DataMember { get; }
		object DataSource { get; }
		string DistChartPatchesLabelFormat { get; }
		XRLabel LblSr01 { get; }
		ParameterCollection Parameters { get; }
		/// <summary>
		/// One read-only string per patch level, each supplied by the implementing report.
		/// </summary>
		string PatchLevelCritical { get; }
		string PatchLevelImportant { get; }
		string PatchLevelLow { get; }
		string PatchLevelModerate { get; }
		string PatchLevelUndefined { get; }
		string Severity { get; }
		XRChart XrcGeneralVulns { get; }
		XRChart XrcGenTemp { get; }
	}
}
