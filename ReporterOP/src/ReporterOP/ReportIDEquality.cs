/*
 * Checks report data against a ReportID enum value by comparing names with invariant culture,
 * ignoring case.
 */
using System;

namespace ReporterOP
{
	public static class ReportIDEquality
	{
		public static bool EqualsCaseInsensitive(this string reportName, ReportID reportID)
		{
			return string.Equals(reportName, reportID.ToString(), StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool IsReportID(ReportData reportData, ReportID reportID)
		{
			// A custom report also matches through its parent's ID, so it counts as its standard
			// report.
			return EqualsCaseInsensitive(reportData.ID, reportID) || (reportData.ParentReport != null && (EqualsCaseInsensitive(reportData.ParentReport.ID, reportID)));
		}
	}
}
