using System.IO;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Branding;

namespace LanssProductSpecificHubPlug.Implementation
{
    /// <summary>
    /// A plain-text log with one record per line, whose six fields are separated by ".,.".
    /// </summary>
    public class ReportActivityLog : IReportActivityLog
    {
        private const string CONST_DATADELIMITER = ".,.";
        private const string SCHEDULED_REPORTS_ACTIVITY_TXT = "scheduledrepsactivity.txt";
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly string filename;

        public ReportActivityLog()
        {
            filename = this.GetFileName();
        }

        /// <summary>
        /// On an exception the list holds the records read so far, and a missing file gives an
        /// empty list.
        /// </summary>
        public void GetLogs(out List<ScheduledActivityLog> logs)
        {
            logs = null;

            try
            {
                logs = new List<ScheduledActivityLog>();

                if(File.Exists(filename))
                {
                    var file = System.IO.File.OpenText(filename);
                    string line;
                    while((line = file.ReadLine()) != null)
                    {
                        // Because empty entries are removed, a record with a blank field has fewer
                        // than six parts and is skipped. A field that contains ".,." also breaks
                        // the count.
                        var values = line.Split(new[] { CONST_DATADELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                        if(values.Count() == 6)
                        {
                            var log = new ScheduledActivityLog
                                          {
                                              SADate = values[0],
                                              SAType = values[1],
                                              SAEventType = values[2],
                                              SARepID = values[3],
                                              SARepName = values[4],
                                              SADescr = values[5]
                                          };
                            logs.Add(log);
                        }
                    }
                    file.Close();
				}
                else
                {
                    Log.WarnFormat("File '{0}' does not exist.", filename);
					
                }

            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
        }

        private string GetFileName()
        {
	        var productDirectory = new NonConfigurableProductDirectory();
            string logRootFolder = productDirectory.Get(NonConfigurableProductDirectoryID.DataReports);
			// This is plain concatenation, so the DataReports folder must end with a separator.
			return logRootFolder + SCHEDULED_REPORTS_ACTIVITY_TXT;
        }

        public void ClearLogs()
        {
            try
            {
                // Truncates the file to zero length, or creates it if it is absent.
                File.CreateText(filename).Close();
                Log.InfoFormat("scheduled reports activity log added to txt:'{0}'", filename);
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
        }

        public DateTime GetLogFileTimestamp()
        {
            // DateTime.MinValue means the file is missing or could not be read.
            var timestamp = DateTime.MinValue;
            try
            {
               if(File.Exists(filename))
               {
                    timestamp = File.GetLastWriteTime(filename);
               }
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
            return timestamp;
        }

        public void AddActivityLog(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            try
            {
                StreamWriter file;
                if(!File.Exists(filename))
                {
                    file = File.CreateText(filename);
                }
                else
                {
                    file = File.AppendText(filename);
                }

                // The fields are written in the order GetLogs expects: date, level, event, report
                // ID, name, description. The enums are stored as their integer values.
                file.WriteLine("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}", CONST_DATADELIMITER, DateTime.Now, (int)logLevel, (int)eventType, schedRepID, schedRepName, logDescr);
                file.Flush();
                file.Close();

                Log.InfoFormat("scheduled reports activity log added to txt:'{0}'", filename);
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void SetReportJobStatus(ScheduledActivityType logLevel, ScheduledActivityEventType eventType, string schedRepID, string schedRepName,
                                          string logDescr)
        {
        }

        public void DeleteActivityLog(int activityLogId)
        {
        }

        public object GetActivityLogById(int activityLogId)
        {
            return null;
        }

        public void DeleteActivityLogsByReportId(string reportID)
        {
        }

        public void DeleteMultipleActivityLogs(string selectedKeys)
        {
        }
    }
}
