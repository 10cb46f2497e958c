/*
 * Charts one computer's daily scan counts, starting from the date Utils.GetLastMonthStartDate
 * returns, and shows its last scan time or an in-progress notice. RefreshData stores the install
 * and computer IDs, then starts a reused BackgroundWorker whose DoWork queries the database,
 * builds the padded point series and sets _maxCount, _lastScanStartDate, _bIsLicensed and _bRes.
 * These fields are written on the worker thread and read on the UI thread. DoWork then uses Invoke
 * to run PopulateUiControls and ShowDataPanel, or ShowNoDataPanel, on the UI thread. Clicking the
 * chart, the in-progress label or the licensing label sends a "Show" request through the parent's
 * framework.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

using NorveRio;

using Utils;
using ManagedCoreOP.Utils;
using FrameworkLib.Utils;
using CalvaTro;
using CalvaTro.UI;
using StatisticsUI.Properties;

namespace StatisticsUI.DashboardPanels
{
    public partial class ComputerScanActivityPanel : CalvaTro.UI.DashboardPanel
    {
        public delegate void PopulateUIDelegate(DateTime lastScanDate);
        public delegate void ShowPanelDelegate();

        /// <summary>
        /// Keeps dates and counts in two parallel lists. AddItem and InsertItem keep both lists the
        /// same length, so index i in ScanDates pairs with index i in ScanCounts. The properties
        /// return the live lists, so adding to them directly would break that pairing.
        /// </summary>
        private class ScanItems
        {
            private List<DateTime> _ScanDates;
            private List<double> _ScanCounts;

            public ScanItems()
            {
                _ScanDates = new List<DateTime>(0);
                _ScanCounts = new List<double>(0);
            }

            public void AddItem(DateTime scanDate, double scanCount)
            {
                _ScanDates.Add(scanDate);
                _ScanCounts.Add(scanCount);
            }

            public void InsertItem(int position, DateTime scanDate, double scanCount)
            {
                _ScanDates.Insert(position, scanDate);
                _ScanCounts.Insert(position, scanCount);
            }
            
            public List<DateTime> ScanDates
            {
                get
                {
                    return _ScanDates;
                }
            }

            public List<double> ScanCounts
            {
                get
                {
                    return _ScanCounts;
                }
            }

            /// <summary>
            /// Reads only the dates list, which relies on the two lists always having equal length.
            /// </summary>
            public int Count()
            {
                return (_ScanDates.Count);
            }

            public DateTime getScanDate(int index)
            {
                return _ScanDates[index];
            }                        
        }

        private const int CONST_DETAILSTEPSIZE = 20 ;

        /// <summary>
        /// Highest ScansCount seen among the rows; PopulateUiControls uses it to set the Y axis
        /// maximum.
        /// </summary>
        private int _maxCount;
        private ScanItems _lstScans;

        private String _installID;
        private int _compID;
        /// <summary>
        /// True when the query returned at least one row; this decides between the data panel and
        /// the no-data panel.
        /// </summary>
        private bool _bRes;

        /// <summary>
        /// Cleared when any row reports NotLicensedCount &gt; 0, which replaces the chart with the
        /// licensing label.
        /// </summary>
        private bool _bIsLicensed = true;
        private System.ComponentModel.BackgroundWorker _bw;
        /// <summary>
        /// Latest end and start times among rows with at least one scan; DateTime.MinValue means no
        /// such row was found.
        /// </summary>
        private DateTime _lastScanEndDate;
        private DateTime _lastScanStartDate;
        private EmptyPageControl _epcParent;
        
        /// <summary>
        /// Texts are set after InitializeComponent so these resource strings replace the designer
        /// values, including Title.
        /// </summary>
        public ComputerScanActivityPanel(EmptyPageControl parent)
        {
            InitializeComponent();

            _epcParent = parent;
            Title = Resources.IDS_ScanActivity;
            lblLastScan.Text = Resources.IDS_LastScan;
            lblNoComputers.Text = Resources.IDS_NoData;
            lblNoLicense.Text = Resources.IDS_NoLicense;
        }

        private void ShowScanState()
        {
            try
            {
                // The in-progress label shows only while the framework's computer tree lists this
                // _compID as a computer node being refreshed; it reuses _lastScanStartDate as the
                // start time.
                if (_epcParent.Framework.ComputersTree.RefreshingNodes != null
                    && _epcParent.Framework.ComputersTree.RefreshingNodes.Exists(
                    te => te.Type == FrameworkLib.Utils.Enums.EntityType.Computer && te.ComputerID == _compID))
                {
                    lnkScanInProgress.Text = string.Format(Resources.IDS_ScanInProgress_Formatted, _lastScanStartDate.ToString());
                    lnkScanInProgress.Visible = true;
                    lblLastScanDate.Visible = false;
                }
                else
                {
                    lnkScanInProgress.Visible = false;
                    lblLastScanDate.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
       
        public void RefreshData(bool isDbEmpty, string installID, int CompID, IFramework framework)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // An empty database shows the no-data label without starting a query.
                if (isDbEmpty)
                {
                    ShowNoDataPanel();
                    return;
                }

                _installID = installID;
                _compID = CompID;

                // When Utils.CancelBW returns false for a running worker, this refresh is dropped
                // and the new IDs are kept without a query.
                if (_bw != null && !Utils.CancelBW(ref _bw))
                {
                    return;
                }
                
                // The worker is created and the DoWork handler attached only once; reattaching on
                // each refresh would run DoWork several times per RunWorkerAsync.
                if (_bw == null)
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerSupportsCancellation = true;
                    _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }
                
                _bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception appeared while refreshing the Audit Status Panel : " +
                                        ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }


        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // Runs on the worker thread with the install ID and the period start date as
                // parameters.
                DataSet resultDS = DBUtils.GetDataSet("Single_CompScanActivity", 
                    _epcParent.Framework.DBConnection,
                    DBQueries.IDS_Single_Access_ScanActivity, 
                    DBQueries.IDS_Single_SQL_ScanActivity,
                    _installID, 
                    Utils.GetLastMonthStartDate());

                // Returning here leaves every shared field from the previous run untouched.
                if (_bw.CancellationPending)
                {
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                _bRes = false;
                if (resultDS.Tables.Count > 0 && resultDS.Tables[0].Rows.Count > 0)
                {
                    _bRes = true;
                    _lstScans = new ScanItems();
                    
                    _maxCount = 0;
                    int cScanCounter = 0;
                    int nNotLicenced = 0;
                    _lastScanEndDate = DateTime.MinValue;
                    _lastScanStartDate = DateTime.MinValue;
                    _bIsLicensed = true;
                    // Gap filling compares each row only with the last stored point, so it depends
                    // on rows arriving in ascending CreatedOnDate order.
                    foreach (DataRow row in resultDS.Tables[0].Rows)
                    {
                        DateTime scandate = Converter.ToDateTime(row.Field<object>("CreatedOnDate"), DateTime.MinValue);
                        DateTime scanendtime = Converter.ToDateTime(row.Field<object>("ScanEndTime"), DateTime.MinValue);
                        DateTime scanstarttime = Converter.ToDateTime(row.Field<object>("ScanStartTime"), DateTime.MinValue);
                        cScanCounter = Converter.ToInt(row.Field<object>("ScansCount"), 0);
                        nNotLicenced = Converter.ToInt(row.Field<object>("NotLicensedCount"), 0);

                        // The first unlicensed row ends the loop and leaves a partial list, but
                        // that list is never charted because PopulateUiControls is skipped when
                        // unlicensed.
                        if (nNotLicenced > 0)
                        {
                            _bIsLicensed = false;
                            break;
                        }

                        if (cScanCounter > _maxCount)
                        {
                            _maxCount = cScanCounter;
                        }

                        // Rows with zero scans never move the last start or end time.
                        if (scanendtime > _lastScanEndDate && cScanCounter > 0)
                        {
                            _lastScanEndDate = scanendtime;
                        }

                        if (scanstarttime > _lastScanStartDate && cScanCounter > 0)
                        {
                            _lastScanStartDate = scanstarttime;
                        }

                        // A gap of more than one day gets two 0.15 placeholders: the day after the
                        // previous point and the day before this row. For example, with the
                        // previous point on the 3rd and this row on the 7th, points are added for
                        // the 4th and the 6th, then the 7th with its count. A row on the 4th adds
                        // no placeholders.
                        if (_lstScans.Count() >= 1)
                        {
                            if (scandate.Date > (_lstScans.ScanDates[_lstScans.Count() - 1].Date.AddDays(1).Date))
                            {
                                _lstScans.AddItem(_lstScans.ScanDates[_lstScans.Count() - 1].Date.AddDays(1), 0.15);
                                _lstScans.AddItem(scandate.AddDays(-1), 0.15);
                            }
                        }
                        // The first row also gets a leading 0.15 point on the day before, so the
                        // line starts from near zero.
                        if (_lstScans.Count() == 0)
                        {
                            _lstScans.AddItem(scandate.AddDays(-1), 0.15);
                        }
                        _lstScans.AddItem(scandate, cScanCounter);

                        if (_bw.CancellationPending)
                        {
                            LANDETROLog.LogWarning("Cancelled");
                            return;
                        }
                    }
                    
                    if (_bw.CancellationPending)
                    {
                        LANDETROLog.LogWarning("Cancelled");
                        return;
                    }

                    if (_bw.CancellationPending)
                    {
                        LANDETROLog.LogWarning("Cancelled");
                        return;
                    }

                    // Pads the series up to today with the same below-one value. For example, if
                    // the last point is the 10th and today is the 15th, points are added for the
                    // 11th and the 15th.
                    if (_bIsLicensed)
                    {
                        DateTime lastdate = _lstScans.getScanDate(_lstScans.Count() - 1);
                        if (lastdate.Date.CompareTo(DateTime.Now.Date) < 0)
                        {
                            _lstScans.AddItem((_lstScans.getScanDate(_lstScans.Count() - 1)).Date.AddDays(1), 0.15);
                            _lstScans.AddItem(DateTime.Now.Date, 0.15);
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to get data from database");
                }

                if (_bw.CancellationPending)
                {
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                // Invoke blocks the worker until the UI thread has run each call. When unlicensed,
                // the chart keeps its old points, and ShowDataPanel still runs to show the
                // licensing label.
                if (_bRes)
                {
                    if (_bIsLicensed)
                    {
                        this.Invoke(new PopulateUIDelegate(PopulateUiControls), new object[] { _lastScanStartDate }); 
                    }
                    this.Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    this.Invoke(new ShowPanelDelegate(ShowNoDataPanel));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }


        /// <summary>
        /// Called through Invoke from DoWork with _lastScanStartDate. The Y axis runs from 0 to
        /// _maxCount + 1, so with a maximum of 5 the axis ends at 6 and the top point stays off the
        /// edge. Points are cleared first so Points[i] matches list index i. Any value below 1,
        /// meaning a 0.15 placeholder or a zero-scan day, gets no marker and no tooltip.
        /// </summary>
        public void PopulateUiControls(DateTime lastScanDate)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                this.scanActivityChart.ChartAreas[0].AxisY.Maximum = _maxCount + 1;
                this.scanActivityChart.ChartAreas[0].AxisY.Minimum = 0;
                
                this.scanActivityChart.Series[0].Points.Clear();
                for (int i = 0; i < _lstScans.Count(); i++)
                {
                    this.scanActivityChart.Series[0].Points.AddXY(_lstScans.ScanDates[i], _lstScans.ScanCounts[i]);
                    if (_lstScans.ScanCounts[i] >= 1)
                    {
                        this.scanActivityChart.Series[0].Points[i].ToolTip = string.Format("{0} - {1} {2}", _lstScans.ScanDates[i].ToShortDateString(), _lstScans.ScanCounts[i].ToString(), Resources.IDS_Scans);
                    }
                    else
                    {
                        this.scanActivityChart.Series[0].Points[i].MarkerStyle = MarkerStyle.None;
                    }
                }
                
                scanActivityChart.ChartAreas[0].ReCalc();

                // MinValue means no row with scans had a start time, so "not available" is shown
                // instead of a date.
                if (lastScanDate != DateTime.MinValue)
                {
                    lblLastScanDate.Visible = true;
                    lnkScanInProgress.Visible = false;
                    lblLastScanDate.Text = lastScanDate.ToString();
                }
                else
                {
                    lblLastScanDate.Text = Resources.IDS_NA;
                }

                // Runs last so an in-progress scan overrides the label visibility set above.
                ShowScanState();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Exactly one of the chart layout and the licensing label becomes visible, and the no-data
        /// label is hidden.
        /// </summary>
        private void ShowDataPanel()
        {
            try
            {
                if (_bIsLicensed)
                {
                    tableLayoutPanel.Visible = true;
                    lblNoLicense.Visible = false;
                }
                else
                {
                    lblNoLicense.Visible = true;
                    tableLayoutPanel.Visible = false;
                }

                lblNoComputers.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ShowNoDataPanel()
        {        
            try
            {
                lblNoComputers.Visible = true;
                lblNoLicense.Visible = false;                
                tableLayoutPanel.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Asks the framework, on behalf of this panel's parent ID, to show the licensing
        /// configuration module; failures are only logged.
        /// </summary>
        private void lblNoLicense_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing: Configuration > General > Licensing");
                _epcParent.Framework.SendRequest(_epcParent.ID, Mod_Config_General_Licensing.Path, "Show", true, null);
            }
            catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The chart and the in-progress label send the same request, which shows the security
        /// scans activity module.
        /// </summary>
        private void scanActivityChart_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing Action Center > Activity Monitor > Security Scans ");
                _epcParent.Framework.SendRequest(_epcParent.ID, Mod_Action_Activity_Scans.Path, "Show", true, null);

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void lnkScanInProgress_Click(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Focusing Action Center > Activity Monitor > Security Scans ");
                _epcParent.Framework.SendRequest(_epcParent.ID, Mod_Action_Activity_Scans.Path, "Show", true, null);

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
