/*
 * Panel base whose worker loads one data set, resets the derived panel's fields and fills them
 * from the rows of the first table. It then either fills the chart, switches to the data view and
 * saves history, or switches to the no-data view. Derived classes must override GetDataSet,
 * InitializeFields, UpdateFields, IsValidData and PopulateDataToChart, because here they throw
 * NotImplementedException.
 */
using CalvaTro.UI;
using CalvaTro.UI.ToolStrips;
using Logging;
using StatisticsUI.Controls;
using System;
using System.ComponentModel;
using System.Data;
using StatisticsUI.Properties;
using HubBetweenProducts;
using System.Windows.Forms;
using System.Diagnostics;

namespace StatisticsUI
{
    public class DashboardSelectionPanelBase : DashboardPanelBase
    {
        private const string NotImplementedExplanation = "This method is not implemented because DashboardSelectionPanelBase class is used as abstract base class and the method is implemented in child classes";
        /// <summary>
        /// Written by DoWork on the worker thread; true only when the first table has at least one
        /// row.
        /// </summary>
        private bool _bRes;

        public delegate void ShowPanelDelegate();

        protected override DataSet GetDataSet()
        {
            throw new NotImplementedException(NotImplementedExplanation);
        }

        protected override void AddWorkerDoWorkEvent()
        {
            _backgroundWorker.DoWork += DoWork;
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            Log.Debug(">>");
            try
            {
                var ds = GetDataSet();
                // Checked after the query and again after the fields are filled, so a cancelled
                // refresh switches no view.
                if (_backgroundWorker.CancellationPending)
                {
                    Log.WarnFormat("Cancelled");
                    return;
                }
                _bRes = false;
                InitializeFields();
                // No tables or an empty first table leaves _bRes false, and IsValidData is then
                // never called.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    _bRes = true;
                    UpdateFields(ds.Tables[0].Rows);
                }
                else
                {
                    Log.WarnFormat("Failed to get data. Tables.Count={0}", ds.Tables.Count);
                }
                if (_backgroundWorker.CancellationPending)
                {
                    Log.WarnFormat("Cancelled");
                    return;
                }
                if (_bRes && IsValidData())
                {
                    PopulateDataToChart();
                    var action = GetShowInDataMode();
                    // Invoke runs the view change on the UI thread because DoWork runs on the
                    // worker thread; chart filling before it and SaveToHistory after it run on the
                    // worker thread.
                    Invoke(new ShowPanelDelegate(action));
                    SaveToHistory();
                }
                else
                {
                    var action = GetShowInNoDataMode();
                    Invoke(new ShowPanelDelegate(action));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // After a failure, the no-data view is shown unless cancellation was requested.
                if (!_backgroundWorker.CancellationPending)
                {
                    Invoke(new ShowPanelDelegate(GetShowInNoDataMode()));
                }
            }
            Log.Debug("<<");
        }

        protected override Action GetShowInNoDataMode()
        {
            return new Action(ShowInNoDataMode);
        }

        protected virtual Action GetShowInDataMode()
        {
            return new Action(ShowInDataMode);
        }

        protected virtual void SaveToHistory()
        {
        }

        protected virtual bool IsValidData()
        {
            throw new NotImplementedException(NotImplementedExplanation);
        }

        protected virtual void UpdateFields(DataRowCollection dataRows)
        {
            throw new NotImplementedException(NotImplementedExplanation);
        }

        protected virtual void InitializeFields()
        {
            throw new NotImplementedException(NotImplementedExplanation);
        }

        protected virtual void PopulateDataToChart()
        {
            throw new NotImplementedException(NotImplementedExplanation);
        }
    }
}
