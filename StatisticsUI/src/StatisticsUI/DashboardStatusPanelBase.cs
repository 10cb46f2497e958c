/*
 * Panel base that refreshes its status on a background worker and records progress in the Loading
 * and Completed flags. For an empty database, a refresh shows the no-data view. Otherwise it
 * cancels any running worker, creates one with the derived class's work and completion handlers
 * when none remains, and starts it. Derived classes must override both handlers, which throw
 * NotImplementedException here.
 */
using System;
using System.ComponentModel;
using Logging;
using StatisticsUI.Controls;

namespace StatisticsUI
{
    public class DashboardStatusPanelBase : SimplePanel
    {
        private BackgroundWorker _backgroundWorker;

        public bool Loading { get; set; }

        public bool Completed { get; set; }

        protected BackgroundWorker Worker
        {
            get
            {
                return _backgroundWorker;
            }
        }

        public void RefreshData(bool isDbEmpty, ILog log)
        {
            if (log == null)
            {
                throw new ArgumentNullException("log");
            }

            log.Debug(">>");
            try
            {
                if (isDbEmpty)
                {
                    ShowInNoDataMode();
                    return;
                }
                
                if(_backgroundWorker != null)
                {
                    // When CancelBW returns false, this refresh is dropped; a new worker is
                    // created only if the field is null afterwards.
                    if(Utils.CancelBW(ref _backgroundWorker) == false)
                    {
                        return;
                    }
                }
                if(_backgroundWorker == null)
                {
                    _backgroundWorker = new BackgroundWorker
                    {
                        WorkerSupportsCancellation = true,
                    };
                    _backgroundWorker.DoWork += _bw_DoWork;
                    _backgroundWorker.RunWorkerCompleted += bw_RunWorkerCompleted;
                }
                // Both flags are set just before the worker starts; this class changes them
                // nowhere else.
                Loading = true;
                Completed = false;
                _backgroundWorker.RunWorkerAsync();                
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            log.Debug("<<");
        }

        internal virtual void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        protected virtual void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Requests cancellation before disposing the worker, since its work may still be running.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _backgroundWorker != null)
            {
                _backgroundWorker.CancelAsync();
                _backgroundWorker.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
