using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;


namespace ReporterOP
{
	/// <summary>
	/// Baseline comparison is a report that compares results to baselines.
	/// </summary>
	public class BaselineComparison
	{

		/// <summary>ID of computer to compare.</summary>
		private long m_ComputerID;

		/// <summary>XML string that represents baseline comparison options.</summary>
		private string m_Options;


		public BaselineComparison()
		{
			m_ComputerID = 0;
			m_Options = String.Empty;
		}

		/// <summary>
		/// Initialize the object. Parse input that represents report properties.
		/// </summary>
		/// <param name="items">List of report items.</param>
		/// <param name="filters">List of report filters.</param>
		/// <returns>True if init succeeded, false otherwise.</returns>
		private bool Init(List<ReportItem> items, List<ReportFilter> filters)
		{
			try
			{
				List<CompareCategory> categories = new List<CompareCategory>();

				// The first filter carries the computer ID before any '#'; every later filter is
				// one comparison category.
				if (filters != null && filters.Count() > 0)
				{
					string[] values = filters[0].Value.Split('#');
					// Split never returns a null element, so this branch cannot be taken; an empty
					// value instead fails the parse below.
					if (values[0] == null)
					{
						Log.WarnFormat("Failed to retrieve Baseline Comparison computerID");
						return false;
					}

					// Zero is rejected as well as text that does not parse, so m_ComputerID is
					// non-zero whenever Init continues.
					if (!long.TryParse(values[0], out m_ComputerID) || m_ComputerID == 0)
					{
						Log.WarnFormat("Failed to parse Baseline Comparison computerID");
						return false;
					}

					for (int i = 1; i < filters.Count(); i++)
					{
						categories.Add(new CompareCategory(filters[i].DBField, filters[i].Checked));
					}

					m_Options = BuildComparisonOptionsXml(items, categories);
				}
				else
				{
					// With no filters there is no baseline computer ID, so this returns false and
					// the comparison is not run.
					Log.WarnFormat("Failed to parse BS Comparison filters");
					return false;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return false;
			}

			return true;

		}

		/// <summary>
		/// Builds the options document, e.g.
		/// &lt;Data&gt;&lt;Options&gt;...&lt;/Options&gt;&lt;Categories&gt;...&lt;/Categories&gt;&lt;/Data&gt;;
		/// values are bool.ToString(), so "True" or "False".
		/// </summary>
		private string BuildComparisonOptionsXml(List<ReportItem> items, List<CompareCategory> categories)
		{
			Log.Debug(">>");

			StringBuilder sb = new StringBuilder();

			try
			{
				sb.AppendLine("<Data>");

				Log.Info("Adding options");

				//Specify which options to check for comparison. 
				sb.AppendLine("<Options>");

				//Assuming options are by specific order (added, changed, removed).
				if (items[0] != null)
					sb.AppendLine(string.Format("<Option Name='ShowAddedItems'>{0}</Option>", items[0].Checked));
				// Indexing assumes at least three items; fewer throws, is caught below and yields
				// an empty options string.
				if (items[1] != null)
					sb.AppendLine(string.Format("<Option Name='ShowChangedItems'>{0}</Option>", items[1].Checked));
				if (items[2] != null)
					sb.AppendLine(string.Format("<Option Name='ShowRemovedItems'>{0}</Option>", items[2].Checked));

				sb.AppendLine("</Options>");

				Log.Info("Adding categories");

				//Specify which categories to check for comparison. 
				sb.AppendLine("<Categories>");

				//Some categories in UI "contain" more than one category in the Report Comparison API.
				//so we need to add several lines for each UI category.
				foreach (CompareCategory val in categories)
				{
					// Category IDs come from filter DBField and are inserted unescaped, so a quote
					// or '<' would break the XML.
					sb.AppendLine(GetXmlLineForOption(val));
				}

				sb.AppendLine("</Categories>");
				sb.AppendLine("</Data>");

			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return "";
			}

			Log.Debug("<<");
			return sb.ToString();
		}

		/// <summary>
		/// Returns one or more Category lines for a UI category; an empty string on failure.
		/// </summary>
		private string GetXmlLineForOption(CompareCategory compareCategory)
		{
			string strToAdd = string.Empty;

			try
			{
				//Vulns is a special case: we need to add several lines for it.
				if (String.Compare(compareCategory.ID, "_vulns_", true) == 0)
				{
					StringBuilder val = new StringBuilder();

					val.AppendLine(string.Format("<Category Name='VulnerabilitiesAlerts'>{0}</Category>", compareCategory.Checked));
					val.AppendLine(string.Format("<Category Name='VulnerabilitiesSoftware'>{0}</Category>", compareCategory.Checked));
					val.AppendLine(string.Format("<Category Name='VulnerabilitiesUsb'>{0}</Category>", compareCategory.Checked));
					val.AppendLine(string.Format("<Category Name='VulnerabilitiesNics'>{0}</Category>", compareCategory.Checked));
					val.AppendLine(string.Format("<Category Name='VulnerabilitiesBackdoors'>{0}</Category>", compareCategory.Checked));

					strToAdd = val.ToString();
				}
				else
				{
					strToAdd = string.Format("<Category Name='{0}'>{1}</Category>", compareCategory.ID, compareCategory.Checked);
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return "";
			}

			return strToAdd;
		}

		/// <summary>
		/// Run the baseline comparison.
		/// </summary>
		/// <param name="items">List of report items.</param>
		/// <param name="filters">List of report filters.</param>
		/// <returns>The comparison status, -1 on failure.</returns>
		public int RunBaselineComparison(List<ReportItem> items, List<ReportFilter> filters, bool isScheduled, string sessionID, int applicationUserSessionID, int dbType = 0)
		{
			// Returned unchanged if the service returns it; -1 is reserved for init or call
			// failures here.
			int status = 0;
			try
			{

				Log.Info("Initializing comparer.");
				if (!Init(items, filters))
				{
					return -1;
				}

				// Real-time runs use the current selection and the user session; scheduled runs
				// use the given scan session ID instead.
				if (!isScheduled)
				{
					Log.Info("Running real-time baseline comparison.");

					//Calling via the ResultsComparisonService dynamically loaded library.
					DateTime start = DateTime.Now;
					// The service is resolved per call and its OptionsXml set just before use, so
					// the options must be built by Init first.
					IResultsComparisonService comparisonService = IocContainer.Resolve<IResultsComparisonService>();
					comparisonService.OptionsXml = m_Options;
					status = comparisonService.BaselineComparisonForCurrentSelection(m_ComputerID, applicationUserSessionID);

					var span = DateTime.Now - start;
					Log.InfoFormat("BaselineComparisonForCurrentSelection on demand using ResultComparisonService took {0} {1} ms.", span.ToString(), span.TotalMilliseconds);

				}
				else
				{
					//Running the comparison on demand using the scheduled comparer.
					Log.Info("Running scheduled baseline comparison.");

					//Calling via the ResultsComparisonService dynamically loaded library.
					DateTime start = DateTime.Now;
					IResultsComparisonService comparisonService = IocContainer.Resolve<IResultsComparisonService>();
					comparisonService.OptionsXml = m_Options;
					status = comparisonService.BaselineComparisonForSelection(sessionID, m_ComputerID);

					var span = DateTime.Now - start;
					Log.InfoFormat("Scaheduled BaselineComparisonForCurrentSelection using ResultComparisonService took {0} {1} ms.", span.ToString(), span.TotalMilliseconds);
				}


			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return -1;
			}

			return status;
		}


		static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Baseline comparison category containing compare category ID and whether the category
		/// is checked or not.
		/// </summary>
		private class CompareCategory
		{
			public string ID { get; private set; }

			public bool Checked { get; private set; }

			public CompareCategory(string id, bool isChecked)
			{
				this.ID = id;
				this.Checked = isChecked;
			}
		}
	}
}
