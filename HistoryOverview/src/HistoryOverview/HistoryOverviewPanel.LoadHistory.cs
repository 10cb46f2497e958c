using System;
using System.ComponentModel;
using NorveRio;

namespace HistoryOverview
{
    public partial class HistoryOverviewPanel
    {
        /// <summary>
        /// Shows the history report for the current tree selection: the first time, the report
        /// display plug-in is loaded into the data panel; then the report is prepared and generated
        /// in the background (m_bwHistoryLoading), unless a generation is still running.
        /// </summary>
        private void LoadHistory()
        {
            try
            {
                if (m_repControl == null)
                {
                    m_repControl = gm_pluginLoader.LoadPlugin(global::Utils.ProductDirectories.GetMainAppDir() + ReporterFramework.Consts.ReportPluginName);
                    if (m_repControl == null)
                    {
                        return;
                    }
                    m_repControl.Visible = false;
                    this.pnlData.Controls.Add(m_repControl);
                    m_repControl.BringToFront();
                    m_bwHistoryLoading = new BackgroundWorker();
                    m_bwHistoryLoading.DoWork += new DoWorkEventHandler(m_bwHistoryLoading_DoWork);
                    m_bwHistoryLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_bwHistoryLoading_RunWorkerCompleted);
                }
                if (!m_bwHistoryLoading.IsBusy)
                {
                    _lastRefreshTimestamp = DateTime.Now;
                    m_bwHistoryLoading.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
