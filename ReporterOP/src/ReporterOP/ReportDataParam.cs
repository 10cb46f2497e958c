/*
 * Bundles the inputs and outputs of one report generation run into a single property bag. It holds
 * the custom and comparison report data, the targets, the scan session identity and date, the
 * database connection, the DevExpress reports, and the settings for saving to disk and sending by
 * email.
 */
using System;
using System.Collections.Generic;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ReporterOP
{
	internal class ReportDataParam
	{
		/// <summary>
		/// These are plain auto-properties with no defaults or validation. References left unset
		/// stay null and flags stay false.
		/// </summary>
		public ReportData RepDataCustom { get; set; }
		public List<SingleTarget> Targets { get; set; }
		public string SessionId { get; set; }
		public DateTime SessionDate { get; set; }
		public IGenericDbConnection DbConnection { get; set; }
		public DevExpress.XtraReports.UI.XtraReport ReportComparison { get; set; }
		public DevExpress.XtraReports.UI.XtraReport XtraReport { get; set; }
		public bool IsSaveToDisk { get; set; }
		public string ReportStoragePath { get; set; }
		public bool GenerateSuccessOption1 { get; set; }
		public bool GenerateSuccessOption2 { get; set; }
		public ScansElementData ScansElementDataObject { get; set; }
		public ReportData RepDataComparison { get; set; }
		public ScheduledOptions ScheduledOptionsData { get; set; }
		public bool IsShouldSendByEmail { get; set; }
		public string OverridenMail { get; set; }
		public string ReportId { get; set; }
		public string ScansId { get; set; }
	}
}
