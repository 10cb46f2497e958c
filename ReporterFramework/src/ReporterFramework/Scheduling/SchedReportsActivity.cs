/*
 * Shows scheduled-report activity logs as rows in a details list view and appends new entries when
 * the log file's last-write time changes. The designer's timer ticks every 2000 ms and compares
 * the stored timestamp with the file's current one. On a change it re-reads the full log list and
 * passes it to FillLogsList, which adds only the entries past the rows already shown.
 * GetLVItemFromLog turns each log into a row with an icon and a type label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReporterOP.Scheduling;

namespace ReporterFramework.Scheduling
{
    public partial class SchedReportsActivity : UserControl
    {
        /// <summary>
        /// These indexes match the image keys set in the designer: 0 logInfo, 1 logWarning, 2
        /// logError, 3 logSuccess.
        /// </summary>
        private int IMGINDEX_INFO = 0;
        private int IMGINDEX_WARNING = 1;
        private int IMGINDEX_ERROR = 2;
        private int IMGINDEX_SUCCESS = 3;
        /// <summary>
        /// Holds the last full log list read by UpdateLogs; each refresh replaces it.
        /// </summary>
        private List<ScheduledActivityLog> m_logs;
        /// <summary>
        /// Starts as DateTime's default value, so the first tick whose file timestamp formats
        /// differently sets it and loads every log.
        /// </summary>
        private DateTime m_lastFileWrite;

        #region Constructor & Event handlers

        public SchedReportsActivity()
        {
            InitializeComponent();
        }

        private void SchedReportsActivity_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Given a Log object returns a ListViewItem object created from this Log
        /// </summary>
        /// <param name="log">Log object</param>
        /// <returns>ListViewItem Object</returns>
        private ListViewItem GetLVItemFromLog(ScheduledActivityLog log)
        {
            ListViewItem item = null;
            try
            {
                int type = 0;
                string sType = "";
                item = new ListViewItem();
                
                // SAType is stored as text and must parse as an integer before it can be cast to
                // the enum.
                if (int.TryParse(log.SAType, out type) == true)
                {
                    // A parsed value outside the four cases leaves the item's default image index
                    // and an empty type text.
                    switch ((ScheduledActivityType)type)
                    {
                        case ScheduledActivityType.Info:
                            item.ImageIndex = IMGINDEX_INFO;
                            sType = ReporterFramework.Properties.Resources.IDS_Type_Info;
                            break;
                        case ScheduledActivityType.Warning:
                            item.ImageIndex = IMGINDEX_WARNING;
                            sType = ReporterFramework.Properties.Resources.IDS_Type_Warning;
                            break;
                        case ScheduledActivityType.Error:
                            item.ImageIndex = IMGINDEX_ERROR;
                            sType = ReporterFramework.Properties.Resources.IDS_Type_Error;
                            break;
                        case ScheduledActivityType.Success:
                            item.ImageIndex = IMGINDEX_SUCCESS;
                            sType = ReporterFramework.Properties.Resources.IDS_Type_Success;
                            break;
                    }
                }
                else
                    item.ImageIndex = IMGINDEX_INFO;

                // Sub-items must follow the column order set in the designer: Date, Type, Report
                // Name, Description.
                item.Text = log.SADate;
                item.SubItems.Add(sType);
                item.SubItems.Add(log.SARepName);
                item.SubItems.Add(log.SADescr);

            }
            catch (Exception exc)
            {
                // On any failure the method returns null instead of a partial row.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
                item = null;
            }
            return item;

        }

        /// <summary>
        /// Load all logs in the list
        /// </summary>
        /// <param name="logs"></param>
        private void LoadAllLogsInList(List<ScheduledActivityLog> logs)
        {
            try
            {
                // Clearing first makes this a full reload, unlike FillLogsList, which only
                // appends.
                lvSchedRepsActivity.Items.Clear();
                if (logs != null && logs.Count > 0)
                {
                    for (int i = 0; i < logs.Count; i++)
                    {
                        ListViewItem item = GetLVItemFromLog(logs[i]);
                        lvSchedRepsActivity.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            
        }

        /// <summary>
        /// Update visible logs list with the newest added logs
        /// </summary>
        private void UpdateLogs()
        {
            try
            {
                // GetLogs returns the complete log set, not just the new entries; FillLogsList
                // picks out the new ones.
                ScheduledActivityLogs.GetLogs(out m_logs);
                FillLogsList(m_logs);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }            
            
        }

        private void FillLogsList(List<ScheduledActivityLog> logs)
        {
            try
            {
                if (logs != null && logs.Count > 0)
                {
                    // The current row count is taken as the number of logs already shown, which
                    // holds only while the log list grows by appending. For example, with 5 rows
                    // and 8 logs, logs[5] to logs[7] are added; with 8 or fewer logs nothing is
                    // added.
                    int actualIndex = (lvSchedRepsActivity.Items != null) ? lvSchedRepsActivity.Items.Count : 0;
                    for (int i = actualIndex; i < logs.Count; i++)
                    {
                        ListViewItem item = GetLVItemFromLog(logs[i]);
                        lvSchedRepsActivity.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }

        }

        #endregion

        #region New Log Notification
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Both timestamps are formatted the same way and compared as strings, so only
                // differences that show up in this format count as a change.
                string oldTimeStamp = m_lastFileWrite.ToString("dd/MM/yyyy.hh:mm:ss");
                DateTime lastWrite = ScheduledActivityLogs.GetLogFileTimestamp();
                string newTimeStamp = lastWrite.ToString("dd/MM/yyyy.hh:mm:ss");
                // check to see if the log file has changed 
                if (string.Compare(oldTimeStamp, newTimeStamp) != 0)
                {
                    // the file was just updated
                    m_lastFileWrite = lastWrite;
                    // update the list with the new logs
                    UpdateLogs();
                }
            }
            catch (Exception exc)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        #endregion

    }
}
