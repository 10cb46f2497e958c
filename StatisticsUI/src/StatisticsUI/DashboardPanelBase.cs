/*
 * Base for dashboard panels that load their data on a background worker. For an empty database,
 * RefreshData shows the no-data view. Otherwise it runs an optional action, cancels any running
 * worker, creates a cancellable worker when none remains, lets the derived class attach its
 * handlers, and starts the worker. Derived classes provide the work handler, the no-data action
 * and the data set; the other two hooks are optional.
 */
using CalvaTro.UI;
using CalvaTro.UI.ToolStrips;
using Logging;
using StatisticsUI.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace StatisticsUI
{
    public abstract class DashboardPanelBase : SimplePanel
    {
        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        protected BackgroundWorker _backgroundWorker;

        protected abstract void AddWorkerDoWorkEvent();

        protected abstract Action GetShowInNoDataMode();

        protected abstract DataSet GetDataSet();

        protected void RefreshData(bool isDbEmpty, Action action = null)
        {
            Log.Debug(">>");
            try
            {
                if (isDbEmpty)
                {
                    // Like any exception in this block, this one is caught and logged below rather
                    // than reaching the caller.
                    var showNoData = GetShowInNoDataMode();
                    if (showNoData == null)
                    {
                        throw new InvalidOperationException("ShowInNoDataMode should not be null.");
                    }
                    showNoData();
                    return;
                }

                if (action != null)
                {
                    action();
                }

                if (_backgroundWorker != null)
                {
                    // When CancelBW returns false, the refresh stops here; otherwise a new worker
                    // is built only if the field is null afterwards.
                    if (Utils.CancelBW(ref _backgroundWorker) == false)
                    {
                        return;
                    }
                }
                if (_backgroundWorker == null)
                {
                    _backgroundWorker = new BackgroundWorker()
                    {
                        WorkerSupportsCancellation = true,
                    };
                    AddWorkerDoWorkEvent();
                    AddWorkerCompletedEvent();
                }
                UpdateLoadingAndCompletedFields();
                _backgroundWorker.RunWorkerAsync();
                // Attached after the worker starts; when the worker completes, this handler
                // disposes it.
                _backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw != null)
            {
                bw.Dispose();
            }
        }

        protected virtual void AddWorkerCompletedEvent()
        {
        }

        protected virtual void UpdateLoadingAndCompletedFields()
        {
        }
    }
}
