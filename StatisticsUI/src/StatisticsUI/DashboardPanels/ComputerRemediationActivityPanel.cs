/*
 * Loads a month of remediation counts for one install on a background worker, turns them into a
 * day-by-day line series and then switches the panel between a chart, a no-license notice and a
 * no-data notice. RefreshData starts or restarts the worker. _bw_DoWork queries the database and
 * fills the shared fields (_lstRemediations, _maxCount, _lastRemedDate, _bIsLicensed,
 * _bIsRemedInProgress) on the worker thread. It then marshals PopulateUiControls and ShowDataPanel
 * onto the UI thread through Invoke, which read those fields, so the fill must finish before those
 * calls. Clicks on the chart or labels ask the host framework to open the matching view.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using NorveRio;
using CalvaTro.UI;

#endregion

namespace StatisticsUI.DashboardPanels
{
    public partial class ComputerRemediationActivityPanel : DashboardPanel
    {
        #region Data Members
        private const Int32 CONST_DETAILSTEPSIZE = 20;

        /// <summary>
        /// Highest RemedsCount of the last read; the Y axis maximum becomes this plus one, so a
        /// peak of 7 gives an axis of 0 to 8.
        /// </summary>
        private int _maxCount = 0;

        /// <summary>
        /// Replaced by a new instance on every read that returns rows; holds the real daily counts
        /// mixed with 0.15 filler points.
        /// </summary>
        private RemediationItems _lstRemediations;

        private string _installID;
        /// <summary>
        /// True when the query returned at least one row; chooses between the data panel and the
        /// no-data panel.
        /// </summary>
        private bool _bRes;
        /// <summary>
        /// Reset to true on each read and set to false as soon as a row reports a NotLicensedCount
        /// above zero.
        /// </summary>
        private bool _bIsLicensed = true;
        /// <summary>
        /// Created lazily on the first refresh and reused afterwards; a running pass is cancelled
        /// before the next one starts.
        /// </summary>
        BackgroundWorker _bw;

        /// <summary>
        /// Overwritten by each processed row, so it ends with the LastDeplDate of the last row
        /// read; DateTime.MinValue makes the label show the not-available text.
        /// </summary>
        private DateTime _lastRemedDate = DateTime.MinValue;

        /// <summary>
        /// Host page that supplies the database connection and the framework used for navigation
        /// requests.
        /// </summary>
        private EmptyPageControl _epcParent;

        /// <summary>
        /// Overwritten per row, so only the last processed row's InProgressCount decides whether
        /// the in-progress link replaces the date label.
        /// </summary>
        private bool _bIsRemedInProgress;
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent must run first because it creates the labels set below, and this
        /// replaces the title text that the designer assigns.
        /// </summary>
        public ComputerRemediationActivityPanel(EmptyPageControl parent)
        {
            InitializeComponent();
            this._epcParent = parent;
            Title = StatisticsUI.Properties.Resources.IDS_RemediationActivity;
            lblNoComputers.Text = StatisticsUI.Properties.Resources.IDS_NoRemedData;
            lblLastRemediation.Text = StatisticsUI.Properties.Resources.IDS_LastRemediation;
            lblNoLicense.Text = StatisticsUI.Properties.Resources.IDS_NoLicense;
        }
        #endregion

        #region Event Handling

        #region Public
        /// <summary>
        /// An empty database shows the no-data notice at once and never touches the worker.
        /// Otherwise the install ID is stored for the worker and any running pass is cancelled
        /// first. Errors are only logged.
        /// </summary>
        public void RefreshData(bool isDbEmpty, string installID)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                if (isDbEmpty)
                {
                    ShowNoDataPanel();
                    return;
                }
                _installID = installID;

                // When a worker exists and Utils.CancelBW returns false, no new pass is started,
                // although _installID has already been updated.
                if (_bw != null && !Utils.CancelBW(ref _bw))
                {
                    return;
                }

                // The DoWork handler is attached only when the worker is created, so repeated
                // refreshes do not subscribe it twice.
                if(_bw == null)
                {
                    _bw = new BackgroundWorker();

                    _bw.WorkerSupportsCancellation = true;
                    _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }
                
                _bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion

        #region Private
        /// <summary>
        /// Runs on the worker thread; any exception is logged and swallowed, which leaves the panel
        /// showing whatever it showed before.
        /// </summary>
        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {       
                // Reads rows from Utils.GetLastMonthStartDate onward; the gap filling below
                // compares each row with the previous point, so it relies on rows arriving in
                // ascending date order.
                DataSet ds = DBUtils.GetDataSet("Single_CompRemedActivity", _epcParent.Framework.DBConnection,
                    DBQueries.IDS_Single_Access_RemedActivity, DBQueries.IDS_Single_SQL_RemedActivity, _installID, Utils.GetLastMonthStartDate());

                // Each cancellation check returns before any Invoke, so a cancelled pass leaves
                // the visible controls untouched.
                if (_bw.CancellationPending)
                {
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                // Cleared before the check so that an empty result leads to the no-data panel
                // rather than stale data.
                _bRes = false;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    _bRes = true;
                    _lstRemediations = new RemediationItems();
                    _maxCount = 0;

                    int nRemedCount = 0;
                    int inProgressCount = 0;
                    int nNotlicensedCount = 0;

                    // Reset per read so values from the previous refresh do not carry over.
                    _lastRemedDate = DateTime.MinValue;
                    _bIsLicensed = true;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Null or unconvertible column values fall back to DateTime.MinValue or 0
                        // through the converter defaults.
                        DateTime remedDate = global::Utils.Converter.ToDateTime(dr.Field<Object>("CreatedOnDate"), DateTime.MinValue);
                        _lastRemedDate = global::Utils.Converter.ToDateTime(dr.Field<Object>("LastDeplDate"), DateTime.MinValue);
                        nRemedCount = global::Utils.Converter.ToInt(dr.Field<Object>("RemedsCount"), 0);
                        inProgressCount = global::Utils.Converter.ToInt(dr.Field<Object>("InProgressCount"), 0);
                        nNotlicensedCount = global::Utils.Converter.ToInt(dr.Field<Object>("NotLicensedCount"), 0);

                        // check if remediation is really licensed
                        if (nNotlicensedCount > 0)
                        {
                            // Leaves the list partly filled; the licensed-only steps below are
                            // skipped, and ShowDataPanel then shows the no-license label instead
                            // of the chart.
                            _bIsLicensed = false;
                            // no need for going the entire read of data
                            break;
                        }
                        if (nRemedCount > _maxCount)
                        {
                            _maxCount = nRemedCount;
                        }

                        _bIsRemedInProgress = (inProgressCount > 0);

                        if (_lstRemediations.Count() >= 1)
                        {
                            // When this row's day is more than one day after the previous point's
                            // day, two 0.15 points are inserted to drop the line back to near zero
                            // between the spikes. Example: previous point on the 3rd, row on the
                            // 10th gives extra points on the 4th and on the 9th.
                            if (remedDate.Date > _lstRemediations.RemDates[_lstRemediations.Count() - 1].Date.AddDays(1))
                            {
                                // One day after the previous point.
                                _lstRemediations.AddItem(_lstRemediations.RemDates[_lstRemediations.Count() - 1].Date.Add(new TimeSpan(1, 0, 0, 0, 0)), 0.15);
                                // One day before this row's date.
                                _lstRemediations.AddItem(remedDate.Subtract(new TimeSpan(1, 0, 0, 0, 0)), 0.15);
                            }
                        }
                        // The first real point gets a 0.15 lead-in on the previous day; a first
                        // row on the 5th with 3 remediations yields (4th, 0.15) then (5th, 3).
                        if (_lstRemediations.Count() == 0)
                        {
                            _lstRemediations.AddItem(remedDate.AddDays(-1), 0.15);
                        }
                        // The real count is appended after any filler points so that dates stay in
                        // ascending order.
                        _lstRemediations.AddItem(remedDate, nRemedCount);

                        // check if process has been requested to stop
                        if (_bw.CancellationPending)
                        {
                            LANDETROLog.LogWarning("Cancelled");
                            return;
                        }
                    }

                    // check if process has been requested to stop
                    if (_bw.CancellationPending)
                    {
                        LANDETROLog.LogWarning("Cancelled");
                        return;
                    }

                    if (_bIsLicensed)
                    {
                        // The list is non-empty here because at least one row was read and no
                        // licence break happened, so the last index is valid and holds a real row.
                        DateTime lastRemeDatesAdd = _lstRemediations.getRemDate(_lstRemediations.Count() - 1);

                        // if the last remediation was not today, add a spike at the end representing the current day
                        if (lastRemeDatesAdd.Date.CompareTo(DateTime.Now.Date) < 0)
                        {
                            _lstRemediations.AddItem(_lstRemediations.getRemDate(_lstRemediations.Count() - 1).Date.AddDays(1), 0.15);
                            _lstRemediations.AddItem(DateTime.Now.Date, 0.15);
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to read data from database");
                }

                // check if process has been requested to stop
                if (_bw.CancellationPending)
                {
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                // Invoke blocks the worker until the UI thread has run the delegate; when
                // unlicensed, the chart is not rebuilt and only the panel switch runs.
                if (_bRes)
                {
                    if (_bIsLicensed)
                    {
                        Invoke(new PopulateUIDelegate(PopulateUiControls), _lastRemedDate);
                    }
                    Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    Invoke(new ShowPanelDelegate(ShowNoDataPanel));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        public delegate void PopulateUIDelegate(DateTime lastRemedDate);
        /// <summary>
        /// Must run on the UI thread; rebuilds the chart series from _lstRemediations and _maxCount
        /// and sets the last-remediation label.
        /// </summary>
        public void PopulateUiControls(DateTime lastRemediationDate)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // set the Y axis range
                remediationActivityChart.ChartAreas[0].AxisY.Maximum = _maxCount + 1;
                // The minimum is fixed at 0 while the maximum leaves one unit of headroom above
                // the tallest spike.
                remediationActivityChart.ChartAreas[0].AxisY.Minimum = 0;

                // Clearing keeps repeated refreshes from appending to old points, and it keeps
                // Points[i] aligned with list index i below.
                remediationActivityChart.Series[0].Points.Clear();

                for (int i = 0; i < _lstRemediations.Count(); i++)
                {
                    // set the value
                    remediationActivityChart.Series[0].Points.AddXY(_lstRemediations.RemDates[i], _lstRemediations.RemCounts[i]);
                    // update the tooltip
                    if (_lstRemediations.RemCounts[i] >= 1)
                    {
                        // Only points with a count of at least 1 get a tooltip such as "date - 3
                        // Remediations"; filler points (0.15) and zero counts lose their marker
                        // instead.
                        remediationActivityChart.Series[0].Points[i].ToolTip = string.Format("{0} - {1} {2}", _lstRemediations.RemDates[i].ToShortDateString(), _lstRemediations.RemCounts[i].ToString(), StatisticsUI.Properties.Resources.IDS_Remediations);
                    }
                    else
                    {
                        remediationActivityChart.Series[0].Points[i].MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.None;
                    }
                }

                // ReCalc
                remediationActivityChart.ChartAreas[0].ReCalc();

                // With no last date the visibility of the date label and the link is left as it
                // was, and only the label text changes.
                if (lastRemediationDate != DateTime.MinValue)
                {
                    // While a remediation is in progress, the clickable link takes the place of
                    // the date.
                    if (_bIsRemedInProgress)
                    {
                        // hide the last date label and show the link to the remediation operations
                        lnkRemedInProgress.Visible = true;
                        lblLastRemediationDate.Visible = false;

                        lnkRemedInProgress.Text = StatisticsUI.Properties.Resources.IDS_RemedInProgress;
                    }
                    else
                    {
                        // show the last date label and hide the link to the remediation operations
                        lblLastRemediationDate.Visible = true;
                        lnkRemedInProgress.Visible = false;

                        // populate the label
                        lblLastRemediationDate.Text = lastRemediationDate.ToString();
                    }
                }
                else
                {
                    lblLastRemediationDate.Text = StatisticsUI.Properties.Resources.IDS_NA;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        public delegate void ShowPanelDelegate();
        /// <summary>
        /// Shows either the chart table or the no-license label based on the last read, and hides
        /// the no-data label in both cases.
        /// </summary>
        private void ShowDataPanel()
        {
            try
            {
                if (!_bIsLicensed)
                {
                    lblNoLicense.Visible = true;
                    tableLayoutPanel.Visible = false;
                }
                else
                {
                    tableLayoutPanel.Visible = true;
                    lblNoLicense.Visible = false;
                }
                lblNoComputers.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Used both for an empty database and for a query that returned no rows.
        /// </summary>
        private void ShowNoDataPanel()
        {
            try
            {
                lblNoComputers.Visible = true;
                tableLayoutPanel.Visible = false;
                lblNoLicense.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Asks the host framework to show the licensing configuration view.
        /// </summary>
        private void lblNoLicense_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing: Configuration > General > Licensing");

                _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Config_General_Licensing.Path, "Show", true, null);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The chart and the in-progress link both send the same request to open the remediation
        /// operations view.
        /// </summary>
        private void remediationActivityChart_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing Action Center > Activity Monitor > Remediation Operations");

                _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Activity_Remediations.Path, "Show", true, null);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void lnkRemedInProgress_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing Action Center > Activity Monitor > Remediation Operations");

                _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Activity_Remediations.Path, "Show", true, null);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #endregion

        #region Data Members
        /// <summary>
        /// Two parallel lists that stay aligned by index because AddItem adds to both; index i in
        /// RemDates is the date of count i in RemCounts.
        /// </summary>
        private class RemediationItems
        {
            private List<DateTime> _RemDates;
            private List<double> _RemCounts;

            public RemediationItems()
            {
                _RemDates = new List<DateTime>(0);
                _RemCounts = new List<double>(0);
            }

            public void AddItem(DateTime remDate, double remCount)
            {
                _RemDates.Add(remDate);
                _RemCounts.Add(remCount);
            }
            public void InsertItem(int position, DateTime remDate, double remCount)
            {
                _RemDates.Insert(position, remDate);
                _RemCounts.Insert(position, remCount);
            }

            public List<DateTime> RemDates { get { return _RemDates; } }

            public List<double> RemCounts { get { return _RemCounts; } }

            /// <summary>
            /// Counts only the date list, which is valid because both lists always grow together.
            /// </summary>
            public int Count()
            {
                return _RemDates.Count;
            }

            /// <summary>
            /// Uses the list indexer, so an index outside the list throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public DateTime getRemDate(int index)
            {
                return _RemDates[index];
            }
        }
        #endregion
    }

}
