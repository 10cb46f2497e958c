/*
 * Keeps one process-wide map from report id names to icon file names. It picks an icon for a
 * reports tree element by matching the element's id, parent id or compliance parent id against the
 * map's keys, and falls back to the executive icon when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace WebApp.Models
{
	/// <summary>
	/// Maintains a dictionary of icons for Reports tree element
	/// </summary>
	public class ReportsTreeIcons
	{
		/// <summary>
		/// volatile lets a thread that skips the lock in Instance see a fully built object.
		/// </summary>
		private static volatile ReportsTreeIcons instance;
		private static object syncRoot = new object();

		private readonly Dictionary<string, string> reportsIcons;

		private ReportsTreeIcons()
		{
			// Keys are enum member names from ToString, so an element's ids must hold those exact
			// names to match. Several reports share the same icon file.
			reportsIcons = new Dictionary<string, string>
			{
				{ReporterOP.ReportID.Executive_Report.ToString(), "rep_executive.ico"},
				{ReporterOP.ReportID.Executive_Report_By_Endpoint.ToString(), "rep_executive.ico"},
				{ReporterOP.ReportID.Matrix_Report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Top_N_Report.ToString(), "rep_top.ico"},
				{ReporterOP.ReportID.Malware_Infected_PCs_Report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Statistical_Report.ToString(), "rep_top.ico"},
				{ReporterOP.ReportID.Vulnerability_Matrix_Report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Vulnerability_Detail_Report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Module_Executive_Report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Anomaly_Top_N_Report.ToString(), "rep_top.ico"},
				{ReporterOP.ReportID.Agent_deployment_status_report.ToString(), "rep_statistical.ico"},
				{ReporterOP.ReportID.Compliance_Report_Detail.ToString(), "rep_statistical.ico"}
			};
		}

		public static ReportsTreeIcons Instance
		{
			get
			{
				if (instance == null)
				{
					// The second null check inside the lock stops two threads that both saw null
					// from each building an instance.
					lock (syncRoot)
					{
						if (instance == null)
						{
							instance = new ReportsTreeIcons();
						}
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// Gets file path of icon for given element
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		public string GetIcon(ReportsTreeElement element)
		{
			string image = "rep_executive.ico";
			// Takes the first entry whose key equals any of the three ids. With no match the
			// default pair has a null Value, so the executive icon stays.
			var iconForCurrentElement = reportsIcons.FirstOrDefault(e =>
				e.Key == element.id || e.Key == element.parentID ||
				e.Key == element.complianceReportParentID);
			if (!string.IsNullOrEmpty(iconForCurrentElement.Value))
			{
				image = iconForCurrentElement.Value;
			}

			return image;
		}
	}
}
