/*
 * Keeps a plain-text activity log of scheduled report events in scheduledrepsactivity.txt under
 * the operational logs directory. PostLog appends one line per event with six fields joined by
 * CONST_DATADELIMITER, and the public Post methods only choose its severity code. GetLogs parses
 * the file back into ScheduledActivityLog objects, ClearLogs empties it and GetLogFileTimestamp
 * reports its last write time. File errors are caught and reported through LANDETROLog rather than
 * thrown.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;
using NorveRio;
using System.IO;
using Utils;

namespace ReporterOP.Scheduling
{
    public static class ScheduledActivityLogs
    {
        /// <summary>
        /// A field that contains this separator gives more than six parts when split, and GetLogs
        /// then skips that line.
        /// </summary>
        public const string CONST_DATADELIMITER = ".,.";
        

        public static void GetLogs(out List<ScheduledActivityLog> logs)
        {
            // The list is created before any file access, so a failure part-way leaves the caller
            // with the entries read so far, and a missing file gives an empty list.
            logs = null;
            try
            {
                logs = new List<ScheduledActivityLog>(0);
                string dir = ProductDirectories.GetDataOperationalLogsDir() + "scheduledrepsactivity.txt";
                if (File.Exists(dir) == true)
                {
                    StreamReader logsfile = File.OpenText(dir);
                    string readLine;
                    while ((readLine = logsfile.ReadLine()) != null)
                    {
                        // RemoveEmptyEntries drops empty fields, so a line posted with an empty
                        // ID, name or description splits into fewer than six parts and is skipped.
                        string[] logData = readLine.Split(new string[] { CONST_DATADELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                        if (logData.Count() == 6) //0-dateTime, 1-ScheduledActivityType, 2-ScheduledActivityEvent*, schedRepID, schedRepName, descr
                        {
                            ScheduledActivityLog logEntry = new ScheduledActivityLog();                            
                            // Fields stay strings as PostLog wrote them: the date in the current
                            // culture's format, and the severity and event type as integer text.
                            logEntry.SADate = logData[0];
                            logEntry.SAType = logData[1];
                            logEntry.SAEventType = logData[2];
                            logEntry.SARepID = logData[3];
                            logEntry.SARepName = logData[4];
                            logEntry.SADescr = logData[5];
                            logs.Add(logEntry);
                        }
                    }
                    logsfile.Close();
                }
                else
                {
                    LANDETROLog.LogWarning("file: '{0}' does not exist", dir);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        public static void ClearLogs()
        {
            try
            {
                string path = ProductDirectories.GetDataOperationalLogsDir() + "scheduledrepsactivity.txt";
                if (path != "")
                {
                     // CreateText truncates an existing file to zero length, which is how the log
                     // is emptied.
                     StreamWriter writer = File.CreateText(path);
                      writer.Close();
                      LANDETROLog.LogInfo("scheduled reports activity log added to txt:'{0}'", path);
                }
                else
                {
                    LANDETROLog.LogError("Failed to save scheduled activity log to TXT, no TXT file was specified");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        public static DateTime GetLogFileTimestamp()
        {
            // DateTime.MinValue comes back when the file doesn't exist or its time can't be read.
            DateTime fileLastUpdatedDateTime = DateTime.MinValue;
            try
            {
                string path = ProductDirectories.GetDataOperationalLogsDir() + "scheduledrepsactivity.txt";
                if (File.Exists(path) == true)
                {
                    fileLastUpdatedDateTime = File.GetLastWriteTime(path);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return fileLastUpdatedDateTime;
        }

        public static void PostInfoLog(ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            // Severity codes written to the file are 0 info, 1 warning, 2 error, 3 success, which
            // differ from LANDETROLog's severities, where error is 0.
            PostLog(0, eventType, schedRepID, schedRepName, logDescr);
        }

        public static void PostWarningLog(ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            PostLog(1, eventType, schedRepID, schedRepName, logDescr);
        }

        public static void PostErrorLog(ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            PostLog(2, eventType, schedRepID, schedRepName, logDescr);
        }

        public static void PostSuccessLog(ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            PostLog(3, eventType, schedRepID, schedRepName, logDescr);
        }

        private static void PostLog(int logType, ScheduledActivityEventType eventType, string schedRepID, string schedRepName, string logDescr)
        {
            try
            {
                string path = ProductDirectories.GetDataOperationalLogsDir() + "scheduledrepsactivity.txt";
                if (path != "")
                {
                    StreamWriter writer;
                    if (!File.Exists(path))
                    {
                        writer = File.CreateText(path);
                    }
                    else
                    {
                        writer = File.AppendText(path);
                    }

                    // Placeholder 0 is the separator between the six values, so an error post for
                    // event value 5 writes "date.,.2.,.5.,.id.,.name.,.descr".
                    writer.WriteLine(string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}",
                                                CONST_DATADELIMITER,
                                                DateTime.Now.ToString(),
                                                logType.ToString(),
                                                ((int)eventType),
                                                schedRepID,
                                                schedRepName,
                                                logDescr));

                    writer.Flush();
                    writer.Close();
                    LANDETROLog.LogInfo("scheduled reports activity log added to txt:'{0}'", path);
                }
                else
                {
                    LANDETROLog.LogError("Failed to save scheduled activity log to TXT, no TXT file was specified");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }


    }
}
