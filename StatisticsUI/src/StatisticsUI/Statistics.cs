using System;
using System.Data;
using System.Windows.Forms;
using CalvaTro;
using CalvaTro.UI;
using DockingLayout;
using FrameworkLib.Communication;
using NorveRio;
using StatisticsUI.Controls;
using StatisticsUI.DashboardPanels;

namespace StatisticsUI
{
    /// <summary>
    /// The statistics page (module idStatusStatistics): for one computer selected in the console
    /// tree, the computer dashboard with its sensors, agent status, details, results statistics,
    /// top issues and activity panels; for several, the selection dashboard with its security
    /// sensors. The last statistics are read from their cache when the page is created and
    /// written back when it is disposed with the console's window.
    /// </summary>
    [Page(UsesComputersTree = true)]
    public class Statistics : EmptyPageControl
    {
        private ComputerDashboard computerDashboard;
        private SelectionDashboard selectionDashboard;
        private ComputerSensorsPanel sensors, selectionSensors;
        private ComputerAgentStatusPanel agentStatus;
        private ComputerDetailsPanel details;
        private ComputerResStatPanel results;
        private ComputerTop5IssuesPanel topIssues;
        private ComputerScanActivityPanel scanActivity;
        private ComputerRemediationActivityPanel remediationActivity;
        private DateTime lastRefreshTimestamp = DateTime.MinValue;

        /// <summary>
        /// Shows a dashboard panel in a dashboard's dock panel.
        /// </summary>
        private class PanelHolder : SimplePanel
        {
            public PanelHolder(Control panel)
            {
                panel.Dock = DockStyle.Fill;
                pnlData.Controls.Add(panel);
                ShowInDataMode();
            }
        }

        public Statistics()
        {
            LANDETROLog.InitializeLogging("StatisticsUI", "dashboard");
            LastStatistics.GetInstance.Load();
        }

        public override DateTime LastRefreshTimestamp
        {
            get { return lastRefreshTimestamp; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LastStatistics.GetInstance.Save();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads only when the computers tree changed after the last reload.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                if (Framework.ComputersTree.LastTreeSelectionChange > lastRefreshTimestamp)
                {
                    ShowSelection(Framework.ComputersTree.GetSelectionEventArgs().ComputersCount);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            base.OnSelect();
        }

        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            ShowSelection(e.ComputersCount);
        }

        /// <summary>
        /// Shows the computer dashboard for one computer and the selection dashboard otherwise,
        /// creating each once, and has its panels load the selection.
        /// </summary>
        private void ShowSelection(int computersCount)
        {
            lastRefreshTimestamp = DateTime.Now;
            string installID = LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingLsapi.INSTALLATION_ID);
            bool isDbEmpty = IsDbEmpty(installID);
            if (computersCount == 1)
            {
                if (computerDashboard == null)
                {
                    computerDashboard = new ComputerDashboard { Size = ClientSize, Dock = DockStyle.Fill };
                    Bind(computerDashboard.Bind_SecSensorsPanel, sensors = new ComputerSensorsPanel(this));
                    Bind(computerDashboard.Bind_AgentStatusPanel, agentStatus = new ComputerAgentStatusPanel(this));
                    Bind(computerDashboard.Bind_CompDetailsPanel, details = new ComputerDetailsPanel(this));
                    Bind(computerDashboard.Bind_ResultsPanel, results = new ComputerResStatPanel(this));
                    Bind(computerDashboard.Bind_Top5IssuesPanel, topIssues = new ComputerTop5IssuesPanel(this));
                    Bind(computerDashboard.Bind_ScanActivityPanel, scanActivity = new ComputerScanActivityPanel(this));
                    Bind(computerDashboard.Bind_RemedActivityPanel, remediationActivity = new ComputerRemediationActivityPanel(this));
                }
                ShowDashboard(computerDashboard);
                FrameworkLib.Utils.TargetEntity computer = Framework.ComputersTree.GetOneSelected();
                sensors.RefreshData(isDbEmpty, installID);
                agentStatus.RefreshData(isDbEmpty, installID);
                details.RefreshData(isDbEmpty, installID);
                results.RefreshData(isDbEmpty, installID);
                topIssues.RefreshData(isDbEmpty, installID);
                scanActivity.RefreshData(isDbEmpty, installID, computer == null ? 0 : computer.ComputerID, Framework);
                remediationActivity.RefreshData(isDbEmpty, installID);
            }
            else
            {
                if (selectionDashboard == null)
                {
                    selectionDashboard = new SelectionDashboard { Size = ClientSize, Dock = DockStyle.Fill };
                    Bind(selectionDashboard.Bind_SecSensorsPanel, selectionSensors = new ComputerSensorsPanel(this));
                }
                ShowDashboard(selectionDashboard);
                selectionSensors.RefreshData(isDbEmpty, installID);
            }
        }

        private static void Bind(Action<string, SimplePanel> bind, DashboardPanel panel)
        {
            bind(panel.Title, new PanelHolder(panel));
        }

        private void ShowDashboard(Control dashboard)
        {
            if (!Controls.Contains(dashboard))
            {
                Controls.Clear();
                Controls.Add(dashboard);
            }
        }

        /// <summary>
        /// True only when the database answers that it holds no computer.
        /// </summary>
        private bool IsDbEmpty(string installID)
        {
            try
            {
                DataSet ds = DBUtils.GetDataSet("CountComps", Framework.DBConnection, DBQueries.IDS_CountComps, installID);
                return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) == 0;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }
        }
    }
}
