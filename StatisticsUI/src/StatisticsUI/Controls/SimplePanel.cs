/*
 * Provides a white user control with a thin coloured strip across its top and two exclusive views:
 * a data panel that derived panels fill, or a label showing a no-data or custom message. On load,
 * the strip colours come from the shared display colour table when one is set. Derived panels also
 * get helpers that check a pie chart's structure, poll a background worker for cancellation, and
 * sort and shorten paired lists of operating system names and counts.
 */
using CalvaTro.UI.ToolStrips;
using Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Trace = System.Diagnostics.Trace;

namespace StatisticsUI.Controls
{
    /// <summary>
    /// Simple user control.
    /// </summary>
    public class SimplePanel : UserControl
    {
        /// <summary>
        /// Largest number of entries ReduceOSList leaves in the lists; the last kept slot becomes
        /// the merged 'other' entry.
        /// </summary>
        private const int OSListMaxSize = 10;
        private string _sNoDataText;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopBorder;
        private System.Windows.Forms.Label lblNoData;
        protected System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Panel pnlTopBackground;

        public SimplePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent; without a colour table, the
        /// designer's default strip colours stay.
        /// </summary>
        private void SimplePanel_Load(object sender, EventArgs e)
        {
            if (DisplayInformation.ColorTable != null)
            {
                pnlTopBackground.BackColor = DisplayInformation.ColorTable.MonitorPanelBackground;
                pnlTopBorder.BackColor = DisplayInformation.ColorTable.BorderDark;
            }
        }

        /// <summary>
        /// Write-only; the stored text appears only when ShowInNoDataMode is called afterwards.
        /// </summary>
        public string NoDataText
        {
            set
            {
                _sNoDataText = value;
            }
        }

        public void ShowInDataMode()
        {
            lblNoData.Visible = false;
            pnlData.Visible = true;
        }

        public void ShowInNoDataMode()
        {
            pnlData.Visible = false;
            lblNoData.Visible = true;
            lblNoData.Text = _sNoDataText;
        }

        public void ShowInCustomTextMode(string sCustomText)
        {
            pnlData.Visible = false;
            lblNoData.Visible = true;
            lblNoData.Text = sCustomText;
        }

        /// <summary>
        /// Throws InvalidOperationException unless the chart has a first legend with at least three
        /// cell columns and a first series with a point collection; on success it changes nothing.
        /// </summary>
        protected void CheckPieChart(Dundas.Charting.WinControl.Chart pieChart)
        {
            if (pieChart == null)
            {
                throw new InvalidOperationException("pieChart cannot be null.");
            }

            if (pieChart.Legends == null || pieChart.Legends.Count < 1)
            {
                throw new InvalidOperationException("pieChart.Legends cannot be null or empty.");
            }

            if (pieChart.Legends[0].CellColumns == null || pieChart.Legends[0].CellColumns.Count < 3)
            {
                throw new InvalidOperationException("pieChart.Legends[0].CellColumns cannot be null and must have at least 3 members.");
            }
            if (pieChart.Series == null || pieChart.Series.Count < 1)
            {
                throw new InvalidOperationException("pieChart.Series cannot be null or empty.");
            }

            if (pieChart.Series[0].Points == null)
            {
                throw new InvalidOperationException("pieChart.Series[0].Points cannot be null.");
            }
        }

        /// <summary>
        /// Returns true and logs a warning only when cancellation was requested, and log is used
        /// only in that case.
        /// </summary>
        protected bool ThreadCancelled(BackgroundWorker backgroundWorker, ILog log)
        {
            if (backgroundWorker == null)
            {
                throw new ArgumentNullException("backgroundWorker");
            }

            if (backgroundWorker.CancellationPending)
            {
                log.WarnFormat("Cancelled");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example with 12 entries: entry 9 is renamed to the localized 'other' text, its count
        /// gains counts 10 and 11, and entries 10 and 11 are removed from both lists, leaving 10.
        /// Lists of 10 or fewer are left unchanged, and the two lists are expected to run in
        /// parallel.
        /// </summary>
        protected void ReduceOSList(ref List<string> osList, ref List<int> osCount)
        {
            if (osList.Count > OSListMaxSize)
            {
                osList[OSListMaxSize - 1] = Properties.Resources.IDS_Other;
                for (int k = OSListMaxSize; k < osList.Count; k++)
                {
                    osCount[OSListMaxSize - 1] += osCount[k];
                }
                osList.RemoveRange(OSListMaxSize, osList.Count - OSListMaxSize);
                osCount.RemoveRange(OSListMaxSize, osCount.Count - OSListMaxSize);
            }
        }

        /// <summary>
        /// Bubble sort by count, largest first, swapping the names along with the counts so both
        /// lists stay paired. Passes repeat until one makes no swap, and equal counts keep their
        /// order. Example: counts 2,5,3 become 5,3,2 in the first pass, and a second pass with no
        /// swap ends the loop.
        /// </summary>
        protected void SortOSListDesc(ref List<string> osList, ref List<int> osCount)
        {
            bool bExitLoop = false;
            while (!bExitLoop)
            {
                int i = 0;
                bExitLoop = true;
                for (; i < osList.Count - 1; i++)
                {
                    if (osCount[i] < osCount[i + 1])
                    {
                        osCount.Reverse(i, 2);
                        osList.Reverse(i, 2);
                        bExitLoop = false;
                    }
                }
            }
        }

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable Support

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimplePanel));
            this.lblNoData = new System.Windows.Forms.Label();
            this.pnlTopBorder = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.pnlTopBackground = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblNoData
            // 
            this.lblNoData.AutoEllipsis = true;
            resources.ApplyResources(this.lblNoData, "lblNoData");
            this.lblNoData.Name = "lblNoData";
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.BackColor = System.Drawing.Color.Teal;
            resources.ApplyResources(this.pnlTopBorder, "pnlTopBorder");
            this.pnlTopBorder.MaximumSize = new System.Drawing.Size(0, 1);
            this.pnlTopBorder.MinimumSize = new System.Drawing.Size(0, 1);
            this.pnlTopBorder.Name = "pnlTopBorder";
            // 
            // pnlData
            // 
            resources.ApplyResources(this.pnlData, "pnlData");
            this.pnlData.Name = "pnlData";
            // 
            // pnlTopBackground
            // 
            this.pnlTopBackground.BackColor = System.Drawing.Color.LightBlue;
            resources.ApplyResources(this.pnlTopBackground, "pnlTopBackground");
            this.pnlTopBackground.MaximumSize = new System.Drawing.Size(0, 5);
            this.pnlTopBackground.MinimumSize = new System.Drawing.Size(0, 5);
            this.pnlTopBackground.Name = "pnlTopBackground";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlTopBorder);
            this.Controls.Add(this.pnlTopBackground);
            this.Controls.Add(this.lblNoData);
            this.Name = "SimplePanel";
            this.Load += new System.EventHandler(this.SimplePanel_Load);
            this.ResumeLayout(false);

        }
    }
}
