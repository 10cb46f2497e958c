using System;
using System.Collections.Generic;
using System.Reflection;
using HubBetweenProducts.Interfaces;
using Logging;


namespace ReporterOP
{
	public class CustomReports
	{
		static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		//Create a name for a new custom report.
		// Having as input, all the comparison info in the following naming pattern:
		// "[PATTERN]"
		//PATTERN - {Report Name} - {Compare Machine Name} (#)
		public static string GetStandardReportUniqueName(string userName, string parentReportName, ReportData parentReport, IGenericDbConnection dbConnection)
		{
			string retName = string.Empty;
			try
			{
				string compareMachineName = string.Empty;
				// parentReport is dereferenced here, so the null check further down never protects
				// this call.
				if (ReportIDEquality.IsReportID(parentReport, ReportID.R08_BaselineComparison))
				{
					foreach (QAndFUtils.ComputerInfo val in QAndFUtils.GetComputersFromDB(dbConnection))
					{
						if (val.ID.ToString() == parentReport.Filters[0].Value)
						{
							compareMachineName = string.Format("- {0}", val.Name);
							break;
						}
					}
				}

				// Only the text before the first '(' is kept when a ')' follows it, dropping an
				// earlier copy number.
				int startRight = parentReportName.IndexOf('(');
				int endRight = parentReportName.IndexOf(')');

				if (startRight >= 0 && endRight >= 0 && startRight < endRight)
				{
					parentReportName = parentReportName.Substring(0, startRight).Trim();
				}
				else
				{
					parentReportName = parentReportName.Trim();
				}

				retName = string.Format("{0} {1} ({2})", parentReportName, compareMachineName, 1);

				if (parentReport != null)
				{
					if (parentReport.CustomReports != null)
					{
						int index = 0;
						for (int i = 0; i < parentReport.CustomReports.Count; i++)
						{
							// A substring match, so counts also include names that merely contain
							// the base name.
							if (parentReport.CustomReports[i].Name.IndexOf(retName) >= 0 && parentReport.CustomReports[i].User == userName)
							{
								index++;
							}
						}
						if (index > 0)
						{
							retName = string.Format("{0} {1} ({2})", parentReportName, compareMachineName, index + 1);

							bool nameExists = true;
							// The count may land on a taken number; keep incrementing until no
							// same-user report matches case-insensitively.
							while (nameExists)
							{
								nameExists = false;
								for (int i = 0; i < parentReport.CustomReports.Count; i++)
								{
									if (string.Compare(retName, parentReport.CustomReports[i].Name, true) == 0 && parentReport.CustomReports[i].User == userName)
									{
										nameExists = true;
									}
								}
								if (nameExists)
								{
									index++;
									retName = string.Format("{0} {1} ({2})", parentReportName, compareMachineName, index + 1);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return "";
			}
			return retName;
		}

		//The parent report is the standard parent report of the current report.
		//If the current report is a standard report, then the parentReport become the current report.
		//Otherwise the parentReport is the standard report, and we create a custom report as a child report of that standard report. 
		//We DON'T change the parent report of the old custom report.
		public static void CreateCustomStandardReport(ReportData initialRepData, out ReportData customRep, ReportData customRepData, string newName, string newDescription)
		{
			try
			{
				if (initialRepData.ParentReport == null)
				{
					customRepData = customRepData.StandardizeCustomReport(initialRepData, newName, newDescription);
					if (customRepData != null)
					{
						initialRepData.CustomReports.Add(customRepData);
						initialRepData.OnSaveSettings();
						customRepData.ParentReport = initialRepData;
					}
				}
				else
				{
					customRepData = customRepData.StandardizeCustomReport(initialRepData.ParentReport, newName, newDescription);
					if (customRepData != null)
					{
						initialRepData.ParentReport.CustomReports.Add(customRepData);
						// Clearing User on the source report happens before the parent's settings
						// are saved, so the save includes it.
						initialRepData.User = null;
						initialRepData.ParentReport.OnSaveSettings();
						customRepData.ParentReport = initialRepData.ParentReport;
					}
				}
				customRep = customRepData;
			}
			catch (Exception ex)
			{
				customRep = null;
				Log.Error(ex);
			}
		}
		public static void UpdateCustomReport(ReportData initialRepData, ReportData customRepData)
		{
			try
			{
				if (customRepData != null && customRepData.ParentReport != null)
				{
					// The new report takes the old one's position; if the old one is absent,
					// nothing is inserted but settings are still saved.
					int index = customRepData.ParentReport.CustomReports.IndexOf(initialRepData);
					if (index >= 0)
					{
						customRepData.ParentReport.CustomReports.Remove(initialRepData);
						customRepData.ParentReport.CustomReports.Insert(index, customRepData);
					}
					customRepData.ParentReport.OnSaveSettings();
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
	}
}
