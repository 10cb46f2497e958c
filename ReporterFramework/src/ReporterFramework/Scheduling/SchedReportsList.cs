/*
 * Shows the scheduled reports in a grid with an activity log list below it, and swaps both for an
 * embedded add/edit wizard control that uses the same area. Init loads the schedules store and the
 * log file once, and a 2-second timer then appends new log entries whenever the log file's
 * timestamp changes; an appended entry with event type 0 or 1 also updates the matching grid row's
 * state image, and a successful end of a run-once schedule deletes that schedule. The grid is
 * bound to a BindingList cache of row items that FillScheduledReportsList rebuilds from the store.
 * Context-menu handlers map the selected grid rows back to cache indexes by schedule ID, then
 * enable, disable, delete, edit or generate those schedules; generation runs on one
 * BackgroundWorker per report, and the row shows as running until the worker completes. The
 * m_bAddEditOPInProgress flag stops ShowSchedReportsList from replacing the wizard until the
 * wizard reports an add, an edit or a cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using NorveRio; 


namespace ReporterFramework.Scheduling
{
	/// <summary>
	/// Summary description for SchedReportsList.
	/// </summary>
    public class SchedReportsList : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Host framework object. ShowAddScheduledReport and ShowAddEditSchedReportWizard hand it
        /// to the wizard, but only while the wizard's own Framework is still null.
        /// </summary>
        private RepFramework _Framework;

        /// <summary>
        /// Scheduled Report item image index for disabled scheduled report.
        /// </summary>
        private int IMGINDEX_DISABLED = 0;

        /// <summary>
        /// Scheduled Report item image index for enabled scheduled report.
        /// </summary>
        private int IMGINDEX_ENABLED = 1;

        /// <summary>
        /// Scheduled Report item image index for enabled scheduled report in running state.
        /// </summary>
        private int IMGINDEX_ENABLEDRUNNING = 2;

        /// <summary>
        /// Scheduled log item image index for information type log.
        /// </summary>
        private int IMGINDEX_INFO = 0;

        /// <summary>
        /// Scheduled log item image index for warning type log.
        /// </summary>
        private int IMGINDEX_WARNING = 1;

        /// <summary>
        /// Scheduled log item image index for error type log.
        /// </summary>
        private int IMGINDEX_ERROR = 2; 

        /// <summary>
        /// Scheduled log item image index for success type log.
        /// </summary>
        private int IMGINDEX_SUCCESS = 3;

        /// <summary>
        /// ReporterOP data object.
        /// </summary>
        ReporterOP.Data m_reportsDatas; 

        /// <summary>
        /// Schedules list XML wrapper object.
        /// </summary>
        private ReporterOP.Scheduling.ScheduledReports m_schedReps;

        /// <summary>
        /// Flag declaring that a scheduled report add/edit operation is in progress.
        /// </summary>
        private bool m_bAddEditOPInProgress;

        /// <summary>
        /// List of log items.
        /// </summary>
        private List<ReporterOP.Scheduling.ScheduledActivityLog> m_logs;

        /// <summary>
        /// The last time a write has occured for the log xml file
        /// </summary>
        private DateTime m_lastFileWrite;

        /// <summary>
        /// Flag declaring that the control was intialized and its components allocated.
        /// </summary>
        private bool m_bInitialized;

        /// <summary>
        /// Scheduled report items list.
        /// </summary>
        private BindingList<SchedRepItem> _schedRepItemsCache;

        /// <summary>
        /// List view context menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxtMnuSchedList;

        /// <summary>
        /// New Scheduled Report item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniNewSchedRep;

        /// <summary>
        /// 'Add/Edit Scheduled Report' control.
        /// </summary>
        private AddEditSchedReport ctrlAddEditSchedReport;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 'Scheduled Reports' header panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlHeader;

        /// <summary>
        /// Icon.
        /// </summary>
        private System.Windows.Forms.PictureBox picbIcon;

        /// <summary>
        /// Description.
        /// </summary>
        private System.Windows.Forms.Label lblDescription;

        /// <summary>
        /// Title.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Panel top margin.
        /// </summary>
        private System.Windows.Forms.Panel pnlTopMargin;

        /// <summary>
        /// Scheduled reports states image list.
        /// </summary>
        private System.Windows.Forms.ImageList imglstRepStates;

        /// <summary>
        /// Enable item. It is visible when one or more rows are selected. For a single row it is
        /// enabled only when that schedule's recurrence is disabled (see gvSchedReps_ShowGridMenu).
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniEnable;

        /// <summary>
        /// Disable item. Its visibility matches Enable, and for a single row it is enabled only
        /// when that schedule's recurrence is enabled.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniDisable;

        private System.Windows.Forms.ToolStripSeparator mniSep2;

        /// <summary>
        /// Delete item, also reached through the Delete key handler. It asks for confirmation
        /// before removing rows from both the store and the cache.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniDelete;

        private System.Windows.Forms.ToolStripSeparator mniSep3;

        /// <summary>
        /// Opens the edit wizard for the first selected row. The menu shows it only for a single
        /// selection, but the Enter key and a double-click on a row call its handler directly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniProperties;

        /// <summary>
        /// Placeholder shown over the list when there are no schedules. AddSchedRepToList hides it
        /// when the first row is added, and clicking it starts the new-schedule wizard.
        /// </summary>
        private System.Windows.Forms.Label lblNoSchedRep;

        /// <summary>
        /// Generate item. For a single selection its Enabled state follows the schedule's
        /// recurrence Enabled flag, and it is hidden when several rows are selected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mniGenerate;

        private System.Windows.Forms.ToolStripSeparator mniSep1;

        /// <summary>
        /// Scheduled log types image list.
        /// </summary>
        private System.Windows.Forms.ImageList imglstRepTypes;

        /// <summary>
        /// Polls the activity log file every 2000 ms (interval set in InitializeComponent). Init
        /// starts it once, and tmrRefresh_Tick handles it.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefresh;

        /// <summary>
        /// Context menu of the activity log list. Its Clear item empties both the stored logs and
        /// the list view.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxtMnuSchedActivity;

        private System.Windows.Forms.ToolStripMenuItem mniRefresh;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripMenuItem mniClear;

        private System.Windows.Forms.Panel pnlLogsHeader;

        private System.Windows.Forms.Label lblLogsHeader;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Holds the schedules grid in the upper panel and the activity log list in the lower,
        /// fixed-size panel. It and the wizard control trade places by changing Dock, z-order and
        /// Visible.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitMain;

        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Activity log rows, one per log entry in file order. FillLogsList treats the row count as
        /// the number of entries already shown.
        /// </summary>
        private System.Windows.Forms.ListView lvSchedRepsActivity;

        private System.Windows.Forms.ColumnHeader colDate;

        private System.Windows.Forms.ColumnHeader colType;

        private System.Windows.Forms.ColumnHeader colRepName;

        private System.Windows.Forms.ColumnHeader colDescription;

        /// <summary>
        /// Grid whose DataSource is the _schedRepItemsCache binding list, so adding or removing
        /// cache items adds or removes grid rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvSchedReps;

        /// <summary>
        /// Main view of the grid, with multi-select on and editing off. Its selected row handles
        /// become cache indexes by reading the colSchedRepID cell.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchedReps;

        /// <summary>
        /// Bound to each item's ImageIndex and drawn through reposCmbSchedRepState, so the stored
        /// number selects the state picture.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;

        /// <summary>
        /// Maps values 0, 1 and 2 to the disabled, enabled and running pictures of imglstRepStates.
        /// These are the same numbers held by IMGINDEX_DISABLED, IMGINDEX_ENABLED and
        /// IMGINDEX_ENABLEDRUNNING, so the grid shows whatever state the code assigns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbSchedRepState;

        private DevExpress.XtraGrid.Columns.GridColumn colSchedName;

        private DevExpress.XtraGrid.Columns.GridColumn colReportName;

        private DevExpress.XtraGrid.Columns.GridColumn colTargets;

        private DevExpress.XtraGrid.Columns.GridColumn colLastGen;

        private DevExpress.XtraGrid.Columns.GridColumn colNextGen;

        private DevExpress.XtraGrid.Columns.GridColumn colDetails;

        /// <summary>
        /// Bound to the item's SchedRepID field. The selection helpers read this cell and look the
        /// ID up in the cache rather than treating a row handle as a list index, so the mapping
        /// does not depend on the grid's row order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSchedRepID;

        /// <summary>
        /// Host framework for this control. Setting it does not reach the wizard directly; the
        /// wizard copies it only while its own Framework is still null.
        /// </summary>
        public RepFramework Framework
        {
            set
            {
                _Framework = value;
            }
            get
            {
                return _Framework;
            }
        }



        /// <summary>
        /// Constructor.
        /// </summary>
        public SchedReportsList()
        {
            // Builds the designer layout and leaves the wizard hidden. Schedules and logs are
            // loaded later by Init, which ShowSchedReportsList and ShowAddEditSchedReportWizard
            // call on first use; a failure here is logged and the constructor returns normally.
            try
            {
                // Required designer support.
                InitializeComponent();

                // initialized flag
                m_bInitialized = false;

                // The wizard shares this control's surface with splitMain, so hiding it leaves the
                // grid-and-logs layout as the starting view.
                ctrlAddEditSchedReport.Visible = false;

                m_bAddEditOPInProgress = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);

                return;
            }
        }

        /// <summary>
        /// Schedules list XML initialization.
        /// </summary>
        public void Init()
        {
            // Performs the one-time setup, in this order: load the schedules store, subscribe to
            // the wizard's events, create the row cache, read the logs and their file timestamp,
            // fill the log list, then start the polling timer.
            LANDETROLog.LogInfo(">>");
            try
            {
                // The flag is raised before any loading. If something further down throws, the
                // error is logged and later calls skip setup instead of retrying it.
                if (m_bInitialized == false)
                {
                    m_bInitialized = true;
                    LANDETROLog.LogInfo("Loading scheduled reports data from configuration XML.");
                    // load scheduled reports from configuration XML
                    m_schedReps = new ReporterOP.Scheduling.ScheduledReports();
                    m_schedReps.LoadScheduledReports();

                    LANDETROLog.LogInfo("Subscribing to Add Scheduled report events");
                    // subscribe for add scheduled report event
                    ctrlAddEditSchedReport.CancelAdd += new ReporterFramework.Scheduling.AddEditSchedReport.CancelAddDelegate(ctrlAddEditSchedReport_CancelAdd);
                    ctrlAddEditSchedReport.AddScheduled += new ReporterFramework.Scheduling.AddEditSchedReport.ScheduleAddEditDelegate(ctrlAddEditSchedReport_AddScheduled);
                    ctrlAddEditSchedReport.EditScheduled += new ReporterFramework.Scheduling.AddEditSchedReport.ScheduleAddEditDelegate(ctrlAddEditSchedReport_EditScheduled);

                    // allocate the scheduled report items list
                    _schedRepItemsCache = new BindingList<SchedRepItem>();

                    // load the logs from the file
                    ReporterOP.Scheduling.ScheduledActivityLogs.GetLogs(out m_logs);

                    // get the last writen time
                    m_lastFileWrite = ReporterOP.Scheduling.ScheduledActivityLogs.GetLogFileTimestamp();

                    LANDETROLog.LogInfo("Loading scheduled reports logs from cached file");
                    // The cache was just created empty, so UpdateScheduledReportState returns
                    // early for every entry loaded here. This initial load therefore changes no
                    // row states; only entries appended later by the timer do.
                    LoadAllLogsInList(m_logs);

                    // Started after m_lastFileWrite is stored, so the first tick reloads only if
                    // the file was written after this load.
                    tmrRefresh.Start();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Returns a ListView item for the cached file log.
        /// </summary>
        /// <param name="log">A ScheduledActivityLog object which represent the cached file log.</param>
        /// <returns>A ListView item for the given ScheduledActivityLog object.</returns>
        System.Windows.Forms.ListViewItem GetLVItemFromLog(ReporterOP.Scheduling.ScheduledActivityLog log)
        {
            // Builds one log row: Date as the item text, then Type, report name and description
            // sub-items in column order. When SAType parses, it chooses the image and localized
            // type text and, for event types 0 and 1, updates the matching schedule row as a side
            // effect. When SAType does not parse, the row gets the info image, an empty type and
            // no state update; if anything throws, null is returned.
            LANDETROLog.LogInfo(">>");
            System.Windows.Forms.ListViewItem lvItem = null;
            int nType = 0;
            string s_type = "";

            try
            {
                lvItem = new System.Windows.Forms.ListViewItem();

                // set the image and type text based on the log type
                if (int.TryParse(log.SAType, out nType))
                {
                    // A value outside 0 to 3 matches no case, so the item keeps its default image
                    // index and an empty type text, yet the event-type handling below still runs.
                    switch (nType)
                    {
                        case 0:
                            lvItem.ImageIndex = IMGINDEX_INFO;
                            s_type = Properties.Resources.IDS_Type_Info;
                            break;
                        case 1:
                            lvItem.ImageIndex = IMGINDEX_WARNING;
                            s_type = Properties.Resources.IDS_Type_Warning;
                            break;
                        case 2:
                            lvItem.ImageIndex = IMGINDEX_ERROR;
                            s_type = Properties.Resources.IDS_Type_Error;
                            break;
                        case 3:
                            lvItem.ImageIndex = IMGINDEX_SUCCESS;
                            s_type = Properties.Resources.IDS_Type_Success;
                            break;
                    }

                    int nEventType = 0;
                    if (int.TryParse(log.SAEventType, out nEventType))
                    {
                        // Only events 0 and 1 change schedule state. For example, SAType "3" with
                        // SAEventType "1" calls UpdateScheduledReportState(id, 1, 3), which
                        // deletes the schedule if it is run-once.
                        if (nEventType == 0 || nEventType == 1)
                        {
                            UpdateScheduledReportState(log.SARepID, nEventType, nType);
                        }                            
                    }
                    else
                    {
                        LANDETROLog.LogWarning("failed to parse scheduled activity event type into a valid integer");
                    }
                }
                else
                {
                    lvItem.ImageIndex = IMGINDEX_INFO;
                }

                // set the log data
                lvItem.Text = log.SADate;
                // Sub-items follow the Type, Report Name and Description columns of
                // lvSchedRepsActivity. The date text goes in as logged, without parsing.
                lvItem.SubItems.Add(s_type);
                lvItem.SubItems.Add(log.SARepName);
                lvItem.SubItems.Add(log.SADescr);                
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }
            LANDETROLog.LogInfo("<<");

            return lvItem;
        }

        /// <summary>
        /// Applies a log event to the matching cache row. Event 0 moves an enabled row to running,
        /// and any other value ends a run. For a run-once schedule (Recurrence.type -1), a success
        /// result (nType 3) deletes it from the store and the list, while other results return a
        /// running row to enabled. A recurring schedule that was running returns to enabled and has
        /// its last-generation text refreshed from the stored schedule.
        /// </summary>
        private void UpdateScheduledReportState(string repID, int nEventType, int nType)
		{
            LANDETROLog.LogInfo(">>");
		    try
		    {
                LANDETROLog.LogInfo("Locating scheduled report with Id:{0} in scheduled reports listview",repID);		        
                bool bFoundInRecentList = false; 

                // This is also the path taken during Init's first log load, before
                // FillScheduledReportsList has filled the cache.
                if (_schedRepItemsCache == null || _schedRepItemsCache.Count == 0)
                {
                    LANDETROLog.LogInfo("Scheduled reports list is empty or failed to load. Aborting update operation");                                        
                    return;
                }

                SchedRepItem schedRepItem = null;
                for (int nIndex = 0; nIndex < _schedRepItemsCache.Count; nIndex++)
                {
                    // IDs are compared with exact, case-sensitive equality here, whereas
                    // GetSchedRepItemCacheIndex ignores case.
                    if (_schedRepItemsCache[nIndex].SchedRep.ID == repID)
                    {
                        bFoundInRecentList = true;
                        schedRepItem = _schedRepItemsCache[nIndex];
                        break;
                    }
                }

                if (bFoundInRecentList == false)
                {
                    LANDETROLog.LogWarning("Failed to locate scheduled report with ID:{0} in the scheduled reports listview.", repID);
                    return;
                }
                
                LANDETROLog.LogInfo("Scheduled report with ID:{0} and name:'{1}' was located in the scheduled reports listview. Updating it.", repID, schedRepItem.SchedRep.Name);

                if (nEventType == 0)
                {
                    LANDETROLog.LogInfo("Setting scheduled report to running state");
                    // Only a row showing the enabled image moves to running. A disabled row, or
                    // one already running, is left unchanged with a warning.
                    if (schedRepItem.ImageIndex == IMGINDEX_ENABLED)
                    {
                        schedRepItem.ImageIndex = IMGINDEX_ENABLEDRUNNING;
                    }
                    else 
                    {
                        LANDETROLog.LogWarning("An attempt to set 'AS RUNNING' a so called disabled scheduled report was made");
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Checking scheduled report if it was set to run only once.");
                    // A recurrence type of -1 is what this code treats as a run-once schedule.
                    if (schedRepItem.SchedRep.Recurrence.type == -1)
                    {
                        LANDETROLog.LogInfo("It's a run once scheduled report. Checking if scheduled report generate operation was sucessfull"); 
                        if (nType == 3 /*success*/)
                        {
                            LANDETROLog.LogInfo("Run once scheduled report: '{0}' generated sucessfully. Deleting it.",schedRepItem.SchedRep.Name);
							
                            // remove the selected scheduled report item
                            m_schedReps.RemoveScheduledReport(schedRepItem.SchedRep);
                            _schedRepItemsCache.Remove(schedRepItem);
                            if (_schedRepItemsCache.Count == 0)
                            {
                                ShowNoScheduledReportInfo();
                            }
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Run once scheduled report: '{0}' was not generated properly. Keeping it until a succesfull generate operation",schedRepItem.SchedRep.Name);
                            // if anything goes wrong just enable it
                            if (schedRepItem.ImageIndex == IMGINDEX_ENABLEDRUNNING)
                            {
                                schedRepItem.ImageIndex = IMGINDEX_ENABLED;
                            }
                            else
                            {
                                LANDETROLog.LogWarning("An attempt to set 'AS ENDED (with failure)' a so called disabled scheduled report was made");
                            }
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("It's not a run once scheduled report."); 
                        if (schedRepItem.ImageIndex == IMGINDEX_ENABLEDRUNNING)
                        {
                            schedRepItem.ImageIndex = IMGINDEX_ENABLED;
                            // Reloads the schedule from the store by its own ID, so
                            // Recurrence.LastDate is read from the stored data rather than from
                            // the copy held since the list was filled.
                            schedRepItem.SchedRep.LoadScheduledReportWithID(schedRepItem.SchedRep.ID);
                            DateTime dt;
                            // LastDate is expected as fourteen digits, year through seconds. A
                            // value that does not parse leaves the shown text unchanged; a parsed
                            // value is shown with DateTime.ToString() in the current culture's
                            // format.
                            if (DateTime.TryParseExact(schedRepItem.SchedRep.Recurrence.LastDate, "yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt))
                            {
                                schedRepItem.LastGenDate = dt.ToString();
                            }                                
                        }
                        else
                        {
                            LANDETROLog.LogWarning("An attempt to set 'AS ENDED (with failure)' a so called disabled scheduled report was made");
                        }
                    }
                }
		    }
		    catch (Exception ex)
		    {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
		    }
            LANDETROLog.LogInfo("<<");
		}

        /// <summary>
        /// populates the log items
        /// </summary>
        /// <param name="logs">A list object containing log items</param>
        void LoadAllLogsInList(List<ReporterOP.Scheduling.ScheduledActivityLog> logs)
        {
            // Rebuilds the log list from scratch, clearing it first so the row count equals the
            // number of entries added. FillLogsList relies on that count when it later appends. A
            // null or empty list leaves the view empty.
            LANDETROLog.LogInfo(">>");
            try
            {
                // clear existing items
                lvSchedRepsActivity.Items.Clear();

                if (logs != null && logs.Count > 0)
                {
                    for (int i = 0; i < logs.Count; i++)
                    {
                        System.Windows.Forms.ListViewItem lvItem = GetLVItemFromLog(logs[i]);
                        lvSchedRepsActivity.Items.Add(lvItem);
                    }
                }                
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Shows scheduled reports list GUI.
        /// 
        /// Note: The control is not disposed, when hidden, to persist the scheduled reports list.
        /// </summary>
        public void ShowSchedReportsList(ReporterOP.Data reportsDatas)
        {
            // Switches the view back to the schedules grid and refills the grid from the store,
            // initializing on first use. While an add/edit is in progress it returns without any
            // change. The three wizard handlers clear the flag before calling it so that their
            // call goes through.
            LANDETROLog.LogInfo(">>");
            try
            {
                if (m_bInitialized == false)
                {
                    Init();
                }

                if (m_bAddEditOPInProgress)
                {
                    return;
                }

                // Stored after the in-progress check, so a call rejected while the wizard is open
                // keeps the earlier report data.
                m_reportsDatas = reportsDatas;

                // show scheduled reports list
                LANDETROLog.LogInfo("Showing scheduled reports lists.");
                // Dock, z-order and visibility are all set because the wizard and splitMain occupy
                // the same area. ShowAddEditSchedReportWizard applies the reverse settings.
                splitMain.Dock = DockStyle.Fill;
                splitMain.BringToFront();
                splitMain.Visible = true;

                // populate scheduled reports list items
                LANDETROLog.LogInfo("Populating Scheduled reports list.");
                // The rows are rebuilt on every show, so they reflect the store after adds, edits
                // and removals made through the wizard.
                FillScheduledReportsList();

                // hide add/edit scheduled report wizard
                LANDETROLog.LogInfo("Hidding new/edit scheduled report wizard");
                ctrlAddEditSchedReport.Visible = false;
                ctrlAddEditSchedReport.SendToBack();
                ctrlAddEditSchedReport.Dock = DockStyle.None;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Brings the wizard forward and hides the grid-and-logs split, the reverse of
        /// ShowSchedReportsList. It does not set m_bAddEditOPInProgress itself;
        /// ShowAddScheduledReport and ShowEditScheduledReport raise the flag before calling it.
        /// </summary>
        void ShowAddEditSchedReportWizard()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                if (m_bInitialized == false)
                {
                    Init();
                }

                LANDETROLog.LogInfo("Showing new/edit scheduled report wizard");
                ctrlAddEditSchedReport.Dock = DockStyle.Fill;
                ctrlAddEditSchedReport.BringToFront();
                if (ctrlAddEditSchedReport.Framework == null)
                {
                    ctrlAddEditSchedReport.Framework = _Framework;
                }
                ctrlAddEditSchedReport.Visible = true;                

                LANDETROLog.LogInfo("Hiding scheduled reports lists.");
                splitMain.Visible = false;
                splitMain.SendToBack();
                splitMain.Dock = DockStyle.None;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Builds one grid row from a stored schedule and appends it to the cache. The state image
        /// depends on Recurrence.Enabled alone, so a freshly filled list shows no row as running.
        /// The report name is looked up in m_reportsDatas by SourceID, so that data must be stored
        /// first; if any lookup throws, the row is logged and not added.
        /// </summary>
        void AddSchedRepToList(ReporterOP.Scheduling.ScheduledReport schedRep)
        {
            LANDETROLog.LogInfo(">>");
            // schedRep must not be null: its name is read here, before the try block, so a null
            // argument throws out of this method.
            LANDETROLog.LogInfo("Called for scheduled report wit name:'{0}'", schedRep.Name);
            try
            {
                SchedRepItem lvItem = new SchedRepItem();
                lvItem.SchedRep = schedRep;

                // set scheduled report item image index according to its state
                if (schedRep.Recurrence.Enabled == true)
                {
                    lvItem.ImageIndex = IMGINDEX_ENABLED;
                }
                else
                {
                    lvItem.ImageIndex = IMGINDEX_DISABLED;
                }

                LANDETROLog.LogInfo("Setting scheduled list item data");

                lvItem.SchedName = schedRep.Name;

                lvItem.ReportName = m_reportsDatas.GetReportConfig(schedRep.SourceID).Name;

                lvItem.Target = GetTargetAsString(schedRep.Targets);

                DateTime dt;
                // The Last Generation column shows the parsed LastDate, or the not-available text
                // when LastDate is missing or not in the fourteen-digit form.
                if (DateTime.TryParseExact(schedRep.Recurrence.LastDate, "yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt))
                {
                    lvItem.LastGenDate = dt.ToString();
                }
                else
                {
                    lvItem.LastGenDate = Properties.Resources.IDS_NA;
                }

                // The next occurrence is recomputed from the recurrence each time the list is
                // filled, not stored on the item.
                lvItem.NextGenDate = schedRep.Recurrence.GetNextOccurrence().ToString();

                lvItem.Description = schedRep.Description;
                
                // hide the no scheduled report message
                if (_schedRepItemsCache.Count == 0)
                {
                    lblNoSchedRep.Visible = false;
                }

                // add the scheduled report item to the scheduled reports list
                _schedRepItemsCache.Add(lvItem);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Returns a string with all selected targets.
        /// </summary>
        /// <param name="targets">The scheduled report targets.</param>
        /// <returns>String with all selected targets.</returns>
        private string GetTargetAsString(List<ReporterOP.Scheduling.SingleTarget> targets)
        {
            // Joins one display name per target with commas and no spaces. Computers and
            // other-computer groups show their own names, groups go through the domain format
            // string, and entire-network and local-domain targets show fixed texts. For example,
            // computers A then B give "A,B". A null or empty list gives the not-available text,
            // and an exception gives an empty string.
            LANDETROLog.LogInfo(">>");
            string strTarget = "";

            try
            {
                if (targets != null && targets.Count > 0)
                {
                    for (int i = 0; i < targets.Count; i++)
                    {
                        string temp = "";
                        // A target type not listed here adds an empty piece. If it comes first,
                        // the next name replaces the still-empty result; if it comes later, it
                        // leaves a trailing comma.
                        switch (targets[i].Type)
                        {
                            case FrameworkLib.Utils.Enums.EntityType.Computer:

                                temp = targets[i].Name;
                                break;
                            case FrameworkLib.Utils.Enums.EntityType.EntireNetwork:

                                temp = Properties.Resources.IDS_EntireNetwork;
                                break;
                            case FrameworkLib.Utils.Enums.EntityType.Group:

                                temp = string.Format(Properties.Resources.IDS_DomainFormat, targets[i].Name);
                                break;
                            case FrameworkLib.Utils.Enums.EntityType.LocalDomain:

                                temp = Properties.Resources.IDS_LocalDomain;
                                break;
                            case FrameworkLib.Utils.Enums.EntityType.OtherComputersGroup:

                                temp = targets[i].Name;
                                break;
                        }

                        if (string.IsNullOrEmpty(strTarget))
                        {
                            strTarget = temp;
                        }
                        else
                        {
                            strTarget += "," + temp;
                        }
                    }
                }
                else
                {
                    strTarget = Properties.Resources.IDS_NA;  
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }

            LANDETROLog.LogInfo("Target as text:'{0}'",strTarget);
            LANDETROLog.LogInfo("<<");
            return strTarget;
        }

        /// <summary>
        /// Adds every scheduled report item to scheduled reports list
        /// </summary>
        void FillScheduledReportsList()
        {
            // Clears the cache and rebuilds one row per stored schedule, in store order. The
            // grid's DataSource is set to null and back so the grid rebinds to the refilled list.
            // When the store is empty, the cache stays empty, the DataSource is left as it was,
            // and the placeholder is shown.
            LANDETROLog.LogInfo(">>");
            try
            {
                _schedRepItemsCache.Clear();
                if (m_schedReps.Reports.Count > 0)
                {
                    LANDETROLog.LogInfo("Adding existing scheduled reports to the scheduled reports list");
                    for (int i = 0; i < m_schedReps.Reports.Count; i++)
                    {
                        AddSchedRepToList(m_schedReps.Reports[i]);
                    }
                    dgvSchedReps.DataSource = null;
                    dgvSchedReps.DataSource = _schedRepItemsCache;
                }
                else
                {
                    LANDETROLog.LogInfo("No scheduled report to add to the scheduled reports list. Notifying user");
                    ShowNoScheduledReportInfo();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Notifies the user that neither exists scheduled reports available yet nor they have been retrieved due to an error.
        /// </summary>
        void ShowNoScheduledReportInfo()
        {
            // Shows the placeholder over the grid with the localized no-schedule text. Only
            // AddSchedRepToList hides it again, when it adds a row to an empty cache.
            try
            {
                lblNoSchedRep.Text = Properties.Resources.IDS_NoSchedRepDefined;
                lblNoSchedRep.BringToFront();
                lblNoSchedRep.Visible = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shows wizard control for the add of a new scheduled report for the given report ID.
        /// </summary>
        /// <param name="sourceReportID">Source report ID</param>
        public void ShowAddScheduledReport(string sourceReportID, ReporterOP.Data reportsDatas)
        {
            // Opens the wizard in add mode; the New menu item and the placeholder label pass a
            // null sourceReportID. InitForAdd runs before the flag is raised and the view
            // switched, so if it throws, the list stays showing and the flag stays clear.
            LANDETROLog.LogInfo(">>");
            try
            {
                m_reportsDatas = reportsDatas;

                LANDETROLog.LogInfo("Call initialization for Add scheduled report for given reportID");
                if (ctrlAddEditSchedReport.Framework == null)
                {
                    ctrlAddEditSchedReport.Framework = _Framework;
                }
                ctrlAddEditSchedReport.InitForAdd(sourceReportID, m_reportsDatas);

                LANDETROLog.LogInfo("Showing wizard.");
                m_bAddEditOPInProgress = true;
                ShowAddEditSchedReportWizard();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Notification that a new scheduled report may be added again.
        /// </summary>
        public delegate void AllowNewScheduleDelegate();
        /// <summary>
        /// Raised by the add, edit and cancel handlers once the wizard is done, without arguments.
        /// </summary>
        public event AllowNewScheduleDelegate AllowNewScheduled;


        /// <summary>
        /// Propagates the allow new scheduled report event to the container form.
        /// </summary>
        void OnAllowNewScheduled()
        {
            // Does nothing when no handler is attached.
            if (AllowNewScheduled != null)
                AllowNewScheduled();
        }


        /// <summary>
        /// Handler for add scheduled report events.
        /// </summary>
        /// <param name="schedReport">New scheduled report object.</param>
        private void ctrlAddEditSchedReport_AddScheduled(ReporterOP.Scheduling.ScheduledReport schedReport)
        {
            // Saves the wizard's new schedule to the store, raises AllowNewScheduled, clears the
            // in-progress flag, then shows the list, which refills from the store so the new row
            // appears. A null schedule is logged, and the wizard stays up with the flag still set.
            LANDETROLog.LogInfo(">>");

            if (schedReport == null)
            {
                LANDETROLog.LogError("Add scheduled report notification received but scheduled report object is not set.");
                return;
            }

            LANDETROLog.LogInfo("Add scheduled report notification received for scheduled report with id:'{0}'", schedReport.ID);

            try
            {
                m_schedReps.AddScheduledReport(schedReport);
                OnAllowNewScheduled();
                // The flag has to be cleared before ShowSchedReportsList, or that call returns
                // without switching views.
                m_bAddEditOPInProgress = false;
                ShowSchedReportsList(m_reportsDatas);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Handler for edit scheduled report.
        /// </summary>
        /// <param name="schedReport">New scheduled report object.</param>
        private void ctrlAddEditSchedReport_EditScheduled(ReporterOP.Scheduling.ScheduledReport schedReport)
        {
            // Finds the stored schedule whose ID matches ignoring case, replaces it at that index,
            // then returns to the refilled list. If no ID matches, nothing is saved, the flag
            // stays set and the wizard stays in view.
            LANDETROLog.LogInfo(">>");

            if (schedReport == null)
            {
                LANDETROLog.LogError("Edit scheduled report notification received but scheduled report object is not set.");
                return;
            }

            LANDETROLog.LogInfo("Edit scheduled report notification received for scheduled report with id:'{0}'", schedReport.ID);

            try
            {
                for (int i = 0; i < m_schedReps.Reports.Count; i++)
                {
                    if (string.Compare(m_schedReps.Reports[i].ID, schedReport.ID, true) == 0)
                    {
                        m_schedReps.UpdateScheduledReport(i, schedReport);

                        m_bAddEditOPInProgress = false;
                        OnAllowNewScheduled();
                        ShowSchedReportsList(m_reportsDatas);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Leaves the store untouched. It clears the flag, raises AllowNewScheduled and returns to
        /// the list, which is refilled from the store.
        /// </summary>
        public void ctrlAddEditSchedReport_CancelAdd()
        {
            LANDETROLog.LogInfo(">>");
            LANDETROLog.LogInfo("Cancel add/edit scheduled report notification received. Returning to reports list.");

            try
            {
                m_bAddEditOPInProgress = false;
                OnAllowNewScheduled();
                ShowSchedReportsList(m_reportsDatas);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Shows wizard control for the edit of an existing scheduled report.
        /// </summary>
        /// <param name="schedReport">Scheduled report object to be edited.</param>
        public void ShowEditScheduledReport(ReporterOP.Scheduling.ScheduledReport schedReport, ReporterOP.Data reportsDatas)
        {
            // Opens the wizard in edit mode for an existing schedule. Unlike the add path, it does
            // not hand _Framework to the wizard before InitForEdit; ShowAddEditSchedReportWizard
            // does that afterwards if the wizard still has none.
            LANDETROLog.LogInfo(">>");
            try
            {
                // pass the report config
                m_reportsDatas = reportsDatas;

                // call wizard's edit initialization
                ctrlAddEditSchedReport.InitForEdit(schedReport, m_reportsDatas);

                LANDETROLog.LogInfo("Show wizard");
                m_bAddEditOPInProgress = true; 
                ShowAddEditSchedReportWizard();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Starts the synchronized generation of the selected scheduled reports.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mniGenerate_Click(object sender, System.EventArgs e)
        {
            // For each selected row showing the enabled image, marks the row running, calls Update
            // on its schedule and starts a BackgroundWorker with the schedule ID. Disabled and
            // already running rows are skipped with a log entry. An exception in the loop stops it
            // for the remaining rows and is logged by the inner catch.
            LANDETROLog.LogInfo(">>");
            LANDETROLog.LogInfo("Generating scheduled report at user direct request (GENERATE).");

            try
            {
                LANDETROLog.LogInfo(">>");
                try
                {
                    int nSelectedRowsCount = gvSchedReps.GetSelectedRows().Count();

                    if (nSelectedRowsCount > 0)
                    {
                        LANDETROLog.LogInfo("Generating selected scheduled reports");

                        List<int> SchedRepsCacheItemIndexes = GetAllSelectedSchedRepItemCacheIndexes();

                        for (int i = 0; i < SchedRepsCacheItemIndexes.Count; i++)
                        {
                            // Comparing with IMGINDEX_ENABLED instead of Recurrence.Enabled also
                            // skips rows already running, so a report in progress is not started a
                            // second time from here.
                            if (_schedRepItemsCache[SchedRepsCacheItemIndexes[i]].ImageIndex == IMGINDEX_ENABLED)
                            {
                                ReporterOP.Scheduling.ScheduledReport sr = _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep;

                                if (sr != null)
                                {
                                    // Each report gets its own worker, so several reports can
                                    // generate at once; each completion finds its row again by the
                                    // ID returned as the result.
                                    BackgroundWorker bw = new BackgroundWorker();
                                    bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                                    // update the ui
                                    _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].ImageIndex = IMGINDEX_ENABLEDRUNNING;
                                    _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep.Update();

                                    bw.RunWorkerAsync(sr.ID);
                                }
                                else
                                {
                                    LANDETROLog.LogWarning("Schedule report is invalid");
                                }
                            }
                            else
                            {
                                LANDETROLog.LogInfo("Scheduled report '{0}' will not be generated because it is disabled", _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedName);
                            }
                        }
                    }
                    else
                    {
                        LANDETROLog.LogWarning("No scheduled reports is selected though the enable context menu button was clicked");
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
                LANDETROLog.LogInfo("<<");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. It generates the schedule with the
        /// given ID and returns that ID as the result. If generation throws, the exception is
        /// logged here and e.Result stays null.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                string strSchedRepID = (string)e.Argument;
                LANDETROLog.LogInfo("Generating scheduled report");

                // start report generation in a BackgroundWorker thread
                ReporterOP.RepGen op = new ReporterOP.RepGen();
                op.GenerateScheduled(strSchedRepID);

                e.Result = strSchedRepID;

                LANDETROLog.LogInfo("Passing generate result to worker complete method");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs when the worker finishes, on the thread that started it, which here is the UI
        /// thread. It sets the row back to the enabled image and shows the current local time as
        /// the last generation.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Updating generated scheduled report UI status");

                string strSchedRepID = (string)e.Result;
                // The row is found again by ID because the cache may have been refilled or had
                // rows removed while the worker ran. A null result matches no row, so nothing
                // changes.
                int nCacheIndex = GetSchedRepItemCacheIndex(strSchedRepID);
                if (nCacheIndex >= 0)
                {
                    _schedRepItemsCache[nCacheIndex].ImageIndex = IMGINDEX_ENABLED;
                    _schedRepItemsCache[nCacheIndex].LastGenDate = DateTime.Now.ToString();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Searches the cache linearly for the ID, ignoring case. It returns the first match's
        /// index, or -1 when nothing matches or the search throws.
        /// </summary>
        private int GetSchedRepItemCacheIndex(string schedRepID)
        {
            LANDETROLog.LogInfo(">>");
            int nCacheIndex = -1;

            try
            {
                for (int i = 0; i < _schedRepItemsCache.Count; i++)
                {
                    if (string.Compare(schedRepID, _schedRepItemsCache[i].SchedRep.ID, true) == 0)
                    {
                        nCacheIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return -1;
            }
            LANDETROLog.LogInfo("<<");

            return nCacheIndex;
        }

        /// <summary>
        /// Reads the ID cell of the first selected row handle and maps it to a cache index. Returns
        /// -1 when nothing is selected, when the ID is not in the cache, or on error.
        /// </summary>
        private int GetFirstSelectedSchedRepCacheIndex()
        {
            int nItemIndex = -1;

            try
            {
                if (gvSchedReps.GetSelectedRows().Count() > 0)
                {
                    string strSchedRepId = gvSchedReps.GetRowCellValue(gvSchedReps.GetSelectedRows()[0], colSchedRepID).ToString();

                    nItemIndex = GetSchedRepItemCacheIndex(strSchedRepId);
                }
                else
                {
                    LANDETROLog.LogInfo("No scheduled report selected");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return -1;
            }

            return nItemIndex;
        }

        /// <summary>
        /// Builds one cache index per selected row, in the order the grid reports them, re-reading
        /// the selection on each pass. An ID with no cache match adds -1, and an exception returns
        /// null instead of a list.
        /// </summary>
        private List<int> GetAllSelectedSchedRepItemCacheIndexes()
        {
            List<int> arrayIndexes = null;

            try
            {
                arrayIndexes = new List<int>(0);

                if (gvSchedReps.GetSelectedRows().Count() > 0)
                {
                    for(int nItemIndex = 0; nItemIndex < gvSchedReps.GetSelectedRows().Count(); nItemIndex++)
                    {
                        string strSchedRepId = gvSchedReps.GetRowCellValue(gvSchedReps.GetSelectedRows()[nItemIndex], colSchedRepID).ToString();
                        arrayIndexes.Add(GetSchedRepItemCacheIndex(strSchedRepId));
                    }
                    
                }
                else
                {
                    LANDETROLog.LogInfo("No scheduled report selected");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }

            return arrayIndexes;
        }

        #region Restored form ListViewMenu
        /// <summary>
        /// Starts new scheduled report wizard.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mnuItemNewSchedRep_Click(object sender, System.EventArgs e)
        {
            // Shared by the New menu item and the placeholder label. It passes a null source
            // report ID and the report data stored by the last show call.
            LANDETROLog.LogInfo(">>");
            try
            {
                ShowAddScheduledReport(null, m_reportsDatas);                
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion // Restored form ListViewMenu

        /// <summary>
        /// Show context menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSchedReps_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            // Sets item visibility before the grid's context menu opens, in three cases. With no
            // selection, only New shows. With one selection every item shows, and Enable, Disable
            // and Generate are enabled from that schedule's recurrence flag. With several
            // selections, Delete, Enable, Disable and the middle separator show, but not Generate
            // or Properties.
            try
            {
                mniNewSchedRep.Visible = true;

                if (gvSchedReps.GetSelectedRows().Count() <= 0)
                {
                    LANDETROLog.LogInfo("Setting context in no scheduled report selected state");
                    mniDelete.Visible = false;
                    mniEnable.Visible = false;
                    mniDisable.Visible = false;
                    mniGenerate.Visible = false;
                    mniProperties.Visible = false;
                    mniSep1.Visible = false;
                    mniSep2.Visible = false;
                    mniSep3.Visible = false;
                }
                else if (gvSchedReps.GetSelectedRows().Count() == 1)
                {
                    LANDETROLog.LogInfo("Setting context in single scheduled report selected state");
                    int nItemIndex = GetFirstSelectedSchedRepCacheIndex();

                    // If the single selected row maps to no cache entry, the items keep whatever
                    // visibility they had when the menu last opened.
                    if (nItemIndex >= 0)
                    {
                        // set selected menu entries state for properties and enable/disable
                        // check also scheduled report current status                    
                        mniDelete.Visible = true;
                        mniEnable.Visible = true;
                        mniDisable.Visible = true;
                        mniEnable.Enabled = !_schedRepItemsCache[nItemIndex].SchedRep.Recurrence.Enabled;
                        mniDisable.Enabled = _schedRepItemsCache[nItemIndex].SchedRep.Recurrence.Enabled;
                        mniGenerate.Visible = true;
                        mniGenerate.Enabled = _schedRepItemsCache[nItemIndex].SchedRep.Recurrence.Enabled;
                        mniProperties.Visible = true;
                        mniSep1.Visible = true;
                        mniSep2.Visible = true;
                        mniSep3.Visible = true;
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to retrieve the scheduled report item though a scheduled report is selected");
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Setting context in multiple scheduled reports selected state");
                    mniDelete.Visible = true;
                    mniEnable.Visible = true;
                    mniDisable.Visible = true;
                    mniGenerate.Visible = false;
                    mniProperties.Visible = false;
                    mniSep1.Visible = false;
                    mniSep2.Visible = true;
                    mniSep3.Visible = false;                    
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Enables the selected scheduled report.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mniEnable_Click(object sender, System.EventArgs e)
        {
            // Enables every selected schedule: sets the row's image to enabled, sets
            // Recurrence.Enabled and calls Update on the schedule. The image is set whatever it
            // was before, so a running row also shows as enabled afterwards.
            LANDETROLog.LogInfo(">>");
            try
            {
                int nSelectedRowsCount = gvSchedReps.GetSelectedRows().Count();

                if (nSelectedRowsCount > 0)
                {
                    LANDETROLog.LogInfo("Enablind selected scheduled reports");

                    List<int> SchedRepsCacheItemIndexes = GetAllSelectedSchedRepItemCacheIndexes();

                    for (int i = 0; i < SchedRepsCacheItemIndexes.Count; i++)
                    {
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].ImageIndex = IMGINDEX_ENABLED;
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep.Recurrence.Enabled = true;
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep.Update();
                    }

                    // update the scheduled reports menu
                    if (nSelectedRowsCount == 1)
                    {
                        mniEnable.Enabled = false;
                        mniDisable.Enabled = true;
                        mniGenerate.Enabled = true;
                    }
                    else
                    {
                        mniGenerate.Enabled = false;
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("No scheduled reports is selected though the enable context menu button was clicked");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Disables the selected scheduled report.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mniDisable_Click(object sender, System.EventArgs e)
        {
            // Mirror of mniEnable_Click. For each selected schedule it sets the disabled image,
            // clears Recurrence.Enabled and calls Update; with one row selected, Enable turns on
            // and Disable and Generate turn off.
            LANDETROLog.LogInfo(">>");
            try
            {
                int nSelectedRowsCount = gvSchedReps.GetSelectedRows().Count();
                if (nSelectedRowsCount > 0)
                {
                    LANDETROLog.LogInfo("Disabling selected scheduled reports");
                    
                    List<int> SchedRepsCacheItemIndexes = GetAllSelectedSchedRepItemCacheIndexes();

                    for (int i = 0; i < SchedRepsCacheItemIndexes.Count; i++ )
                    {
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].ImageIndex = IMGINDEX_DISABLED;
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep.Recurrence.Enabled = false;
                        _schedRepItemsCache[SchedRepsCacheItemIndexes[i]].SchedRep.Update();
                    }

                    // update the scheduled reports menu
                    if (nSelectedRowsCount == 1)
                    {
                        mniEnable.Enabled = true;
                        mniDisable.Enabled = false;
                        mniGenerate.Enabled = false;
                    }
                    else
                    {
                        mniGenerate.Enabled = false;
                    }                    
                }
                else
                {
                    LANDETROLog.LogWarning("No scheduled reports is selected though the disable context menu button was clicked");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Deletes the selected scheduled report.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mniDelete_Click(object sender, System.EventArgs e)
        {
            // After a Yes answer, repeats once per row that was selected at the start. Each pass
            // maps the grid's first selected row to a cache index, removes that schedule from the
            // store, then removes the cache item, which also drops its grid row.
            LANDETROLog.LogInfo(">>");
            try
            {
                int nSelectedRowsCount = gvSchedReps.GetSelectedRows().Count();

                if (nSelectedRowsCount > 0)
                {
                    // ask user confirmation about the deletion
                    string text = nSelectedRowsCount == 1 ? Properties.Resources.IDS_RemoveMsgText_Single : Properties.Resources.IDS_RemoveMsgText_Multi;

                    if (MessageBox.Show(text, Properties.Resources.IDS_RemoveMsgTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        LANDETROLog.LogInfo("Removing selected scheduled reports");                       

                        for (int i = 0; i < nSelectedRowsCount; i++)
                        {
                            // get selected item
                            int nItemIndex = GetFirstSelectedSchedRepCacheIndex();

                            // remove the selected scheduled report item
                            m_schedReps.RemoveScheduledReport(_schedRepItemsCache[nItemIndex].SchedRep);
                            _schedRepItemsCache.RemoveAt(nItemIndex);
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("User chose not to delete the selected scheduled reports");
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("No scheduled reports is selected though the delete context menu button was clicked");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Opens the Edit wizard for the selected scheduled report.
        /// </summary>
        /// <param name="sender">Event source object.</param>
        /// <param name="e">Event object.</param>
        private void mniProperties_Click(object sender, System.EventArgs e)
        {
            // Opens the edit wizard for the first selected row's schedule. With no selection, or
            // no matching cache entry, it only logs a warning.
            LANDETROLog.LogInfo(">>");
            try
            {
                int nItemIndex = GetFirstSelectedSchedRepCacheIndex();

                if (nItemIndex >= 0)
                {
                    if (_schedRepItemsCache[nItemIndex].SchedRep != null)
                    {
                        ShowEditScheduledReport(_schedRepItemsCache[nItemIndex].SchedRep, m_reportsDatas);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Scheduled report data for retrieved schdrepitem is invalid");
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to retrieve SchedRepItem for selected scheduled report");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Enter opens the edit wizard and Delete starts deletion for the current selection. Both
        /// handlers receive a null EventArgs, which they do not read.
        /// </summary>
        private void lvSchedRepsList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Handle keypressed when the list items are on screen
                if (e.KeyCode == Keys.Enter) // Enter is used to open the item
                {
                    mniProperties_Click(sender, null);
                }
                else if (e.KeyCode == Keys.Delete) // delete the item
                {
                    mniDelete_Click(sender, null);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        #region Logs

        /// <summary>
        /// clears all items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniClear_Click(object sender, System.EventArgs e)
        {
            // Clears the stored logs and then the list view. With the view at zero rows,
            // FillLogsList starts appending from the first entry once new entries are written.
            LANDETROLog.LogInfo(">>");
            try
            {
                // clear the stored logs
                ReporterOP.Scheduling.ScheduledActivityLogs.ClearLogs();

                // clear listview as well
                lvSchedRepsActivity.Items.Clear();

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// populate the listview and reset the label
        /// </summary>
        void UpdateLogs()
        {
            // Rereads the whole log file into m_logs and passes it to FillLogsList, which appends
            // only the entries beyond the rows already shown.
            try
            {
                // sync the logs from the file
                ReporterOP.Scheduling.ScheduledActivityLogs.GetLogs(out m_logs);

                // populate the listview with the latest scheduled reports logs
                FillLogsList(m_logs);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Appends the entries whose index is at or beyond the current row count, then scrolls the
        /// newest row into view. For example, with 5 rows shown and 8 entries read, entries 5, 6
        /// and 7 are added. Each appended entry also runs the state update in GetLVItemFromLog. If
        /// the file holds no more entries than rows shown, or logs is null or empty, nothing is
        /// added.
        /// </summary>
        void FillLogsList(List<ReporterOP.Scheduling.ScheduledActivityLog> logs)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                if (logs != null && logs.Count > 0)
                {
                    System.Windows.Forms.ListViewItem lvItem = null;
                    int nInitialSize = lvSchedRepsActivity.Items != null ? lvSchedRepsActivity.Items.Count : 0;

                    for (int i = nInitialSize; i < logs.Count; i++)
                    {
                        lvItem = GetLVItemFromLog(logs[i]);
                        lvSchedRepsActivity.Items.Add(lvItem);
                    }
                    lvSchedRepsActivity.Items[lvSchedRepsActivity.Items.Count - 1].EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        #endregion Logs

        /// <summary>
        /// Compares the stored and current log file timestamps as tick-count strings, so any
        /// difference, earlier or later, triggers UpdateLogs. The new timestamp is stored before
        /// reloading, so a reload that fails is not retried until the file changes again.
        /// </summary>
        private void tmrRefresh_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // get timestamp of last file edit
                // if the timestamp has changed then refresh the list
                string strTimeLast = this.m_lastFileWrite.Ticks.ToString();
                DateTime dt = ReporterOP.Scheduling.ScheduledActivityLogs.GetLogFileTimestamp();
                string strTimeNew = dt.Ticks.ToString();

                if (string.Compare(strTimeLast, strTimeNew) != 0)
                {
                    m_lastFileWrite = dt;
                    UpdateLogs();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Converts the screen mouse position to grid client coordinates and opens the edit wizard
        /// only when the point falls on a row or row cell. Double-clicks on headers or empty space
        /// do nothing.
        /// </summary>
        private void gvSchedReps_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Point pt = gvSchedReps.GridControl.PointToClient(MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvSchedReps.CalcHitInfo(pt);
                if (info.InRow || info.InRowCell)
                {
                    mniProperties_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns both context menus, both image lists and
            // the timer created with it. The base call then disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedReportsList));
            this.ctxtMnuSchedList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniNewSchedRep = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstRepStates = new System.Windows.Forms.ImageList(this.components);
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picbIcon = new System.Windows.Forms.PictureBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTopMargin = new System.Windows.Forms.Panel();
            this.lblNoSchedRep = new System.Windows.Forms.Label();
            this.imglstRepTypes = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ctxtMnuSchedActivity = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClear = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLogsHeader = new System.Windows.Forms.Panel();
            this.lblLogsHeader = new System.Windows.Forms.Label();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.dgvSchedReps = new DevExpress.XtraGrid.GridControl();
            this.gvSchedReps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSchedRepID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbSchedRepState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSchedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargets = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lvSchedRepsActivity = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colRepName = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ctrlAddEditSchedReport = new ReporterFramework.Scheduling.AddEditSchedReport();
            this.ctxtMnuSchedList.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbIcon)).BeginInit();
            this.panel1.SuspendLayout();
            this.ctxtMnuSchedActivity.SuspendLayout();
            this.pnlLogsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedReps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedReps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbSchedRepState)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxtMnuSchedList
            // 
            this.ctxtMnuSchedList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGenerate,
            this.mniSep1,
            this.mniNewSchedRep,
            this.mniEnable,
            this.mniDisable,
            this.mniSep2,
            this.mniDelete,
            this.mniSep3,
            this.mniProperties});
            this.ctxtMnuSchedList.Name = "ctxtMnuSchedList";
            this.ctxtMnuSchedList.Size = new System.Drawing.Size(195, 154);
            // 
            // mniGenerate
            // 
            this.mniGenerate.Name = "mniGenerate";
            this.mniGenerate.Size = new System.Drawing.Size(194, 22);
            this.mniGenerate.Text = "&Generate";
            this.mniGenerate.Click += new System.EventHandler(this.mniGenerate_Click);
            // 
            // mniSep1
            // 
            this.mniSep1.Name = "mniSep1";
            this.mniSep1.Size = new System.Drawing.Size(191, 6);
            // 
            // mniNewSchedRep
            // 
            this.mniNewSchedRep.Name = "mniNewSchedRep";
            this.mniNewSchedRep.Size = new System.Drawing.Size(194, 22);
            this.mniNewSchedRep.Text = "&New Scheduled Report";
            this.mniNewSchedRep.Click += new System.EventHandler(this.mnuItemNewSchedRep_Click);
            // 
            // mniEnable
            // 
            this.mniEnable.Name = "mniEnable";
            this.mniEnable.Size = new System.Drawing.Size(194, 22);
            this.mniEnable.Text = "&Enable";
            this.mniEnable.Visible = false;
            this.mniEnable.Click += new System.EventHandler(this.mniEnable_Click);
            // 
            // mniDisable
            // 
            this.mniDisable.Name = "mniDisable";
            this.mniDisable.Size = new System.Drawing.Size(194, 22);
            this.mniDisable.Text = "&Disable";
            this.mniDisable.Visible = false;
            this.mniDisable.Click += new System.EventHandler(this.mniDisable_Click);
            // 
            // mniSep2
            // 
            this.mniSep2.Name = "mniSep2";
            this.mniSep2.Size = new System.Drawing.Size(191, 6);
            this.mniSep2.Visible = false;
            // 
            // mniDelete
            // 
            this.mniDelete.Name = "mniDelete";
            this.mniDelete.Size = new System.Drawing.Size(194, 22);
            this.mniDelete.Text = "De&lete";
            this.mniDelete.Visible = false;
            this.mniDelete.Click += new System.EventHandler(this.mniDelete_Click);
            // 
            // mniSep3
            // 
            this.mniSep3.Name = "mniSep3";
            this.mniSep3.Size = new System.Drawing.Size(191, 6);
            this.mniSep3.Visible = false;
            // 
            // mniProperties
            // 
            this.mniProperties.Name = "mniProperties";
            this.mniProperties.Size = new System.Drawing.Size(194, 22);
            this.mniProperties.Text = "&Properties";
            this.mniProperties.Visible = false;
            this.mniProperties.Click += new System.EventHandler(this.mniProperties_Click);
            // 
            // imglstRepStates
            // 
            this.imglstRepStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstRepStates.ImageStream")));
            this.imglstRepStates.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstRepStates.Images.SetKeyName(0, "repDisabled.png");
            this.imglstRepStates.Images.SetKeyName(1, "repEnabled.png");
            this.imglstRepStates.Images.SetKeyName(2, "repEnabledRunning.png");
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.picbIcon);
            this.pnlHeader.Controls.Add(this.lblDescription);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(953, 67);
            this.pnlHeader.TabIndex = 3;
            // 
            // picbIcon
            // 
            this.picbIcon.Image = global::ReporterFramework.Properties.Resources.repSchedIcon;
            this.picbIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picbIcon.Location = new System.Drawing.Point(15, 10);
            this.picbIcon.Name = "picbIcon";
            this.picbIcon.Size = new System.Drawing.Size(48, 48);
            this.picbIcon.TabIndex = 6;
            this.picbIcon.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(79, 38);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(191, 13);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Manage LANguard Scheduled Reports";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(75, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(298, 24);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "LANDETRO LANguard Scheduled Reports";
            // 
            // pnlTopMargin
            // 
            this.pnlTopMargin.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTopMargin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMargin.Location = new System.Drawing.Point(0, 67);
            this.pnlTopMargin.Name = "pnlTopMargin";
            this.pnlTopMargin.Size = new System.Drawing.Size(953, 1);
            this.pnlTopMargin.TabIndex = 4;
            // 
            // lblNoSchedRep
            // 
            this.lblNoSchedRep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoSchedRep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNoSchedRep.ForeColor = System.Drawing.Color.Gray;
            this.lblNoSchedRep.ImageList = this.imglstRepTypes;
            this.lblNoSchedRep.Location = new System.Drawing.Point(93, 123);
            this.lblNoSchedRep.Name = "lblNoSchedRep";
            this.lblNoSchedRep.Size = new System.Drawing.Size(776, 49);
            this.lblNoSchedRep.TabIndex = 42;
            this.lblNoSchedRep.Text = "No Target!";
            this.lblNoSchedRep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoSchedRep.Visible = false;
            this.lblNoSchedRep.Click += new System.EventHandler(this.mnuItemNewSchedRep_Click);
            // 
            // imglstRepTypes
            // 
            this.imglstRepTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstRepTypes.ImageStream")));
            this.imglstRepTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstRepTypes.Images.SetKeyName(0, "logInfo.png");
            this.imglstRepTypes.Images.SetKeyName(1, "logWarning.png");
            this.imglstRepTypes.Images.SetKeyName(2, "logError.png");
            this.imglstRepTypes.Images.SetKeyName(3, "logSuccess.png");
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ReporterFramework.Properties.Resources.step_mark_bck;            
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 27);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(618, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Scheduled Reports List";
            // 
            // ctxtMnuSchedActivity
            // 
            this.ctxtMnuSchedActivity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRefresh,
            this.toolStripSeparator1,
            this.mniClear});
            this.ctxtMnuSchedActivity.Name = "ctxtMnuSchedList";
            this.ctxtMnuSchedActivity.Size = new System.Drawing.Size(114, 54);
            // 
            // mniRefresh
            // 
            this.mniRefresh.Name = "mniRefresh";
            this.mniRefresh.Size = new System.Drawing.Size(113, 22);
            this.mniRefresh.Text = "&Refresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(110, 6);
            // 
            // mniClear
            // 
            this.mniClear.Name = "mniClear";
            this.mniClear.Size = new System.Drawing.Size(113, 22);
            this.mniClear.Text = "&Clear";
            this.mniClear.Click += new System.EventHandler(this.mniClear_Click);
            // 
            // pnlLogsHeader
            // 
            this.pnlLogsHeader.BackgroundImage = global::ReporterFramework.Properties.Resources.step_mark_bck;            
            this.pnlLogsHeader.Controls.Add(this.lblLogsHeader);
            this.pnlLogsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLogsHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlLogsHeader.Name = "pnlLogsHeader";
            this.pnlLogsHeader.Size = new System.Drawing.Size(953, 27);
            this.pnlLogsHeader.TabIndex = 3;
            // 
            // lblLogsHeader
            // 
            this.lblLogsHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblLogsHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogsHeader.Location = new System.Drawing.Point(1, 4);
            this.lblLogsHeader.Name = "lblLogsHeader";
            this.lblLogsHeader.Size = new System.Drawing.Size(618, 20);
            this.lblLogsHeader.TabIndex = 2;
            this.lblLogsHeader.Text = "Scheduled Reports Activity Logs";
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 2000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitMain.Horizontal = false;
            this.splitMain.Location = new System.Drawing.Point(0, 68);
            this.splitMain.LookAndFeel.SkinName = "The Asphalt World";
            this.splitMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.dgvSchedReps);
            this.splitMain.Panel1.Controls.Add(this.panel1);
            this.splitMain.Panel1.Text = "Panel1";
            this.splitMain.Panel2.Controls.Add(this.lvSchedRepsActivity);
            this.splitMain.Panel2.Controls.Add(this.panel2);
            this.splitMain.Panel2.Controls.Add(this.pnlLogsHeader);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(953, 363);
            this.splitMain.SplitterPosition = 169;
            this.splitMain.TabIndex = 5;
            this.splitMain.Text = "splitContainerControl1";
            // 
            // dgvSchedReps
            // 
            this.dgvSchedReps.ContextMenuStrip = this.ctxtMnuSchedList;
            this.dgvSchedReps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedReps.Location = new System.Drawing.Point(0, 27);
            this.dgvSchedReps.LookAndFeel.SkinName = "iMaginary";
            this.dgvSchedReps.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvSchedReps.MainView = this.gvSchedReps;
            this.dgvSchedReps.Name = "dgvSchedReps";
            this.dgvSchedReps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbSchedRepState});
            this.dgvSchedReps.Size = new System.Drawing.Size(953, 161);
            this.dgvSchedReps.TabIndex = 24;
            this.dgvSchedReps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSchedReps});
            // 
            // gvSchedReps
            // 
            this.gvSchedReps.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvSchedReps.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gvSchedReps.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gvSchedReps.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gvSchedReps.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gvSchedReps.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gvSchedReps.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gvSchedReps.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gvSchedReps.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gvSchedReps.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gvSchedReps.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gvSchedReps.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gvSchedReps.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gvSchedReps.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gvSchedReps.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gvSchedReps.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSchedReps.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvSchedReps.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gvSchedReps.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvSchedReps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSchedRepID,
            this.colImageIndex,
            this.colSchedName,
            this.colReportName,
            this.colTargets,
            this.colLastGen,
            this.colNextGen,
            this.colDetails});
            this.gvSchedReps.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSchedReps.GridControl = this.dgvSchedReps;
            this.gvSchedReps.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvSchedReps.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(Count = {0})")});
            this.gvSchedReps.Name = "gvSchedReps";
            this.gvSchedReps.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvSchedReps.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvSchedReps.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvSchedReps.OptionsBehavior.Editable = false;
            this.gvSchedReps.OptionsMenu.EnableColumnMenu = false;
            this.gvSchedReps.OptionsMenu.EnableFooterMenu = false;
            this.gvSchedReps.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvSchedReps.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gvSchedReps.OptionsPrint.EnableAppearanceOddRow = true;
            this.gvSchedReps.OptionsPrint.ExpandAllDetails = true;
            this.gvSchedReps.OptionsPrint.PrintDetails = true;
            this.gvSchedReps.OptionsPrint.PrintFilterInfo = true;
            this.gvSchedReps.OptionsPrint.PrintHorzLines = false;
            this.gvSchedReps.OptionsPrint.PrintVertLines = false;
            this.gvSchedReps.OptionsPrint.UsePrintStyles = true;
            this.gvSchedReps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSchedReps.OptionsSelection.MultiSelect = true;
            this.gvSchedReps.OptionsView.ColumnAutoWidth = false;
            this.gvSchedReps.OptionsView.RowAutoHeight = true;
            this.gvSchedReps.OptionsView.ShowFooter = true;
            this.gvSchedReps.OptionsView.ShowGroupPanel = false;
            this.gvSchedReps.OptionsView.ShowHorzLines = false;
            this.gvSchedReps.OptionsView.ShowIndicator = false;
            this.gvSchedReps.OptionsView.ShowVertLines = false;
            this.gvSchedReps.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;            
            this.gvSchedReps.DoubleClick += new System.EventHandler(this.gvSchedReps_DoubleClick);
            this.gvSchedReps.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvSchedReps_ShowGridMenu);
            // 
            // colSchedRepID
            // 
            this.colSchedRepID.Caption = "gridColumn1";
            this.colSchedRepID.FieldName = "SchedRepID";
            this.colSchedRepID.Name = "colSchedRepID";
            // 
            // colImageIndex
            // 
            this.colImageIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colImageIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImageIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colImageIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImageIndex.Caption = "gridColumn1";
            this.colImageIndex.ColumnEdit = this.reposCmbSchedRepState;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colImageIndex.ImageIndex = 1;
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowEdit = false;
            this.colImageIndex.OptionsColumn.AllowFocus = false;
            this.colImageIndex.OptionsColumn.AllowMove = false;
            this.colImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImageIndex.OptionsColumn.AllowSize = false;
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colImageIndex.OptionsColumn.FixedWidth = true;
            this.colImageIndex.OptionsColumn.ReadOnly = true;
            this.colImageIndex.OptionsColumn.ShowCaption = false;
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colImageIndex.OptionsColumn.TabStop = false;
            this.colImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colImageIndex.OptionsFilter.AllowFilter = false;
            this.colImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colImageIndex.Visible = true;
            this.colImageIndex.VisibleIndex = 0;
            this.colImageIndex.Width = 26;
            // 
            // reposCmbSchedRepState
            // 
            this.reposCmbSchedRepState.AutoHeight = false;
            this.reposCmbSchedRepState.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbSchedRepState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disabled", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Enabled", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Running", 2, 2)});
            this.reposCmbSchedRepState.Name = "reposCmbSchedRepState";
            this.reposCmbSchedRepState.NullText = "0";
            this.reposCmbSchedRepState.ReadOnly = true;
            this.reposCmbSchedRepState.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbSchedRepState.ShowPopupShadow = false;
            this.reposCmbSchedRepState.SmallImages = this.imglstRepStates;
            // 
            // colSchedName
            // 
            this.colSchedName.AppearanceCell.Options.UseTextOptions = true;
            this.colSchedName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSchedName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSchedName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSchedName.Caption = "Schedule Name";
            this.colSchedName.FieldName = "SchedName";
            this.colSchedName.MinWidth = 100;
            this.colSchedName.Name = "colSchedName";
            this.colSchedName.OptionsColumn.AllowEdit = false;
            this.colSchedName.OptionsColumn.AllowShowHide = false;
            this.colSchedName.OptionsColumn.ReadOnly = true;
            this.colSchedName.OptionsColumn.ShowInCustomizationForm = false;
            this.colSchedName.OptionsFilter.AllowAutoFilter = false;
            this.colSchedName.OptionsFilter.AllowFilter = false;
            this.colSchedName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Default;
            this.colSchedName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSchedName.SummaryItem.DisplayFormat = "Count={0}";
            this.colSchedName.SummaryItem.FieldName = "DisplayName";
            this.colSchedName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSchedName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSchedName.Visible = true;
            this.colSchedName.VisibleIndex = 1;
            this.colSchedName.Width = 340;
            // 
            // colReportName
            // 
            this.colReportName.AppearanceCell.Options.UseTextOptions = true;
            this.colReportName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReportName.AppearanceHeader.Options.UseTextOptions = true;
            this.colReportName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReportName.Caption = "Report Name";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colReportName.MinWidth = 100;
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.OptionsColumn.AllowShowHide = false;
            this.colReportName.OptionsColumn.ReadOnly = true;
            this.colReportName.OptionsColumn.ShowInCustomizationForm = false;
            this.colReportName.OptionsFilter.AllowAutoFilter = false;
            this.colReportName.OptionsFilter.AllowFilter = false;
            this.colReportName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 2;
            this.colReportName.Width = 200;
            // 
            // colTargets
            // 
            this.colTargets.AppearanceCell.Options.UseTextOptions = true;
            this.colTargets.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTargets.AppearanceHeader.Options.UseTextOptions = true;
            this.colTargets.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTargets.Caption = "Target Computers";
            this.colTargets.FieldName = "Target";
            this.colTargets.MinWidth = 100;
            this.colTargets.Name = "colTargets";
            this.colTargets.OptionsColumn.AllowEdit = false;
            this.colTargets.OptionsColumn.AllowShowHide = false;
            this.colTargets.OptionsColumn.ReadOnly = true;
            this.colTargets.OptionsColumn.ShowInCustomizationForm = false;
            this.colTargets.OptionsFilter.AllowAutoFilter = false;
            this.colTargets.OptionsFilter.AllowFilter = false;
            this.colTargets.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTargets.Visible = true;
            this.colTargets.VisibleIndex = 3;
            this.colTargets.Width = 140;
            // 
            // colLastGen
            // 
            this.colLastGen.AppearanceCell.Options.UseTextOptions = true;
            this.colLastGen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastGen.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastGen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastGen.Caption = "Last Generation";
            this.colLastGen.FieldName = "LastGenDate";
            this.colLastGen.MinWidth = 80;
            this.colLastGen.Name = "colLastGen";
            this.colLastGen.OptionsColumn.AllowShowHide = false;
            this.colLastGen.OptionsColumn.ReadOnly = true;
            this.colLastGen.OptionsColumn.ShowInCustomizationForm = false;
            this.colLastGen.OptionsFilter.AllowAutoFilter = false;
            this.colLastGen.OptionsFilter.AllowFilter = false;
            this.colLastGen.Visible = true;
            this.colLastGen.VisibleIndex = 4;
            this.colLastGen.Width = 140;
            // 
            // colNextGen
            // 
            this.colNextGen.AppearanceCell.Options.UseTextOptions = true;
            this.colNextGen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNextGen.AppearanceHeader.Options.UseTextOptions = true;
            this.colNextGen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNextGen.Caption = "Next Generation";
            this.colNextGen.FieldName = "NextGenDate";
            this.colNextGen.MinWidth = 80;
            this.colNextGen.Name = "colNextGen";
            this.colNextGen.OptionsColumn.AllowShowHide = false;
            this.colNextGen.OptionsColumn.ReadOnly = true;
            this.colNextGen.OptionsColumn.ShowInCustomizationForm = false;
            this.colNextGen.OptionsFilter.AllowAutoFilter = false;
            this.colNextGen.OptionsFilter.AllowFilter = false;
            this.colNextGen.Visible = true;
            this.colNextGen.VisibleIndex = 5;
            this.colNextGen.Width = 140;
            // 
            // colDetails
            // 
            this.colDetails.AppearanceCell.Options.UseTextOptions = true;
            this.colDetails.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetails.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetails.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetails.Caption = "Description";
            this.colDetails.FieldName = "Description";
            this.colDetails.MinWidth = 150;
            this.colDetails.Name = "colDetails";
            this.colDetails.OptionsColumn.AllowShowHide = false;
            this.colDetails.OptionsColumn.ReadOnly = true;
            this.colDetails.OptionsColumn.ShowInCustomizationForm = false;
            this.colDetails.OptionsFilter.AllowAutoFilter = false;
            this.colDetails.OptionsFilter.AllowFilter = false;
            this.colDetails.Visible = true;
            this.colDetails.VisibleIndex = 6;
            this.colDetails.Width = 270;
            // 
            // lvSchedRepsActivity
            // 
            this.lvSchedRepsActivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSchedRepsActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colType,
            this.colRepName,
            this.colDescription});
            this.lvSchedRepsActivity.ContextMenuStrip = this.ctxtMnuSchedActivity;
            this.lvSchedRepsActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSchedRepsActivity.FullRowSelect = true;
            this.lvSchedRepsActivity.LargeImageList = this.imglstRepTypes;
            this.lvSchedRepsActivity.Location = new System.Drawing.Point(0, 28);
            this.lvSchedRepsActivity.Name = "lvSchedRepsActivity";
            this.lvSchedRepsActivity.Size = new System.Drawing.Size(953, 141);
            this.lvSchedRepsActivity.SmallImageList = this.imglstRepTypes;
            this.lvSchedRepsActivity.TabIndex = 6;
            this.lvSchedRepsActivity.UseCompatibleStateImageBehavior = false;
            this.lvSchedRepsActivity.View = System.Windows.Forms.View.Details;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 124;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 122;
            // 
            // colRepName
            // 
            this.colRepName.Text = "Report Name";
            this.colRepName.Width = 354;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 467;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(953, 1);
            this.panel2.TabIndex = 5;
            // 
            // ctrlAddEditSchedReport
            // 
            this.ctrlAddEditSchedReport.BackColor = System.Drawing.Color.White;
            this.ctrlAddEditSchedReport.Framework = null;
            this.ctrlAddEditSchedReport.Location = new System.Drawing.Point(0, 100);
            this.ctrlAddEditSchedReport.Name = "ctrlAddEditSchedReport";
            this.ctrlAddEditSchedReport.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ctrlAddEditSchedReport.Size = new System.Drawing.Size(475, 244);
            this.ctrlAddEditSchedReport.TabIndex = 2;
            // 
            // SchedReportsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.lblNoSchedRep);
            this.Controls.Add(this.pnlTopMargin);
            this.Controls.Add(this.ctrlAddEditSchedReport);
            this.Controls.Add(this.pnlHeader);
            this.Name = "SchedReportsList";
            this.Size = new System.Drawing.Size(953, 431);
            this.ctxtMnuSchedList.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbIcon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ctxtMnuSchedActivity.ResumeLayout(false);
            this.pnlLogsHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedReps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedReps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbSchedRepState)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
