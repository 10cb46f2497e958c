/*
 * Hosts the computer dashboard's docked panels and keeps their arrangement in XML files in the
 * product directory. On load it applies the saved custom layout if one exists, then
 * StandardizePanelsLayout reapplies theme, the shared context menu, dock options and anchoring;
 * the same pass runs again after each docking or auto-hide change. The _customized flag is set by
 * those docking events and cleared by a restore, and it decides whether closing the parent form
 * writes the custom layout. The shared context menu copies text put in ClipboardText, restores the
 * default layout, or saves the current one as the default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using System.IO;
using StatisticsUI;
using StatisticsUI.Controls;
using CommonUtils;
using Logging;
using System.Reflection;
using Branding;

namespace DockingLayout
{
    public partial class ComputerDashboard : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// True once the user has moved or auto-hidden a panel since load or the last restore; only
        /// then does SaveCustomLayout write a file.
        /// </summary>
        private bool _customized;
        string clipboardText = string.Empty;
        /// <summary>
        /// Public so outside code can set the text before the menu opens; cmnuProfiles_Opening
        /// copies it into clipboardText and cmnuProfiles_Closing clears it.
        /// </summary>
        public string ClipboardText = string.Empty;

        public ComputerDashboard()
        {
            InitializeComponent();
            _customized = false;
        }

        /// <summary>
        /// The parent form is first reachable here, not in the constructor. If ParentForm is null
        /// at this point, no handler is attached and the layout is never saved on close.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (this.ParentForm != null)
            {
                this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            }
            base.OnCreateControl();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveCustomLayout();
        }

        private void ComputerDashboard_Load(object sender, EventArgs e)
        {
            try
            {
                var productDir = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.ProductDirectory);
                // Paths are joined by plain concatenation, so productDir must already end with a
                // separator for the files to land inside it.
                this.CustomLayoutConfigFile = productDir + "dashboard_computercustomlayout.xml";
                this.DefaultLayoutConfigFile = productDir + "dashboard_computerdefaultlayout.xml";
                if (System.IO.File.Exists(this.CustomLayoutConfigFile))
                {
                    Utils.LoadLayoutFromFile(this.dockManager1, this.CustomLayoutConfigFile);
                }
                // Runs whether or not a custom file was loaded, so the designer layout gets the
                // same standard options.
                StandardizePanelsLayout();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void StandardizePanelsLayout()
        {
            Utils.SetDockpanelsTheme(this.barAndDockingController1);
            Utils.BindContextMenuToAllPanels(this.cmnuProfiles, this.dockManager1);
            Utils.ApplyStandardDockOptionsToAllPanels(this.dockManager1);
            Utils.AnchorDockedPanels(this, this.dockManager1, true);
        }


        /// <summary>
        /// Passes false where StandardizePanelsLayout passes true, re-anchoring panels on every
        /// resize.
        /// </summary>
        private void ComputerDashboard_SizeChanged(object sender, EventArgs e)
        {
            Utils.AnchorDockedPanels(this, this.dockManager1, false);
        }

        /// <summary>
        /// Each Bind_ method titles one dock panel and fills it with the given panel; calling one
        /// twice adds a second control rather than replacing the first.
        /// </summary>
        public void Bind_VulnLevelPanel(string caption, SimplePanel pnl)
        {
            this.dpVulnLevel.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpVulnLevel.Controls.Add(pnl);
        }

        public void Bind_SecSensorsPanel(string caption, SimplePanel pnl)
        {
            this.dpSecSensors.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpSecSensors.Controls.Add(pnl);
        }

        public void Bind_Top5IssuesPanel(string caption, SimplePanel pnl)
        {
            this.dpTop5Issues.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpTop5Issues.Controls.Add(pnl);
        }

        public void Bind_CompDetailsPanel(string caption, SimplePanel pnl)
        {
            this.dpCompDetails.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpCompDetails.Controls.Add(pnl);
        }

        public void Bind_ResultsPanel(string caption, SimplePanel pnl)
        {
            this.dpResults.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpResults.Controls.Add(pnl);
        }

        public void Bind_AgentStatusPanel(string caption, SimplePanel pnl)
        {
            this.dpAgentStatus.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpAgentStatus.Controls.Add(pnl);
        }

        public void Bind_VulnTrendPanel(string caption, SimplePanel pnl)
        {
            this.dpVulnTrend.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpVulnTrend.Controls.Add(pnl);
        }

        public void Bind_RemedActivityPanel(string caption, SimplePanel pnl)
        {
            this.dpRemedActivity.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpRemedActivity.Controls.Add(pnl);
        }

        public void Bind_ScanActivityPanel(string caption, SimplePanel pnl)
        {
            this.dpScanActivity.Text = caption;
            pnl.Dock = DockStyle.Fill;
            this.dpScanActivity.Controls.Add(pnl);
        }

        /// <summary>
        /// The designer wires the mnuSaveLayout item's Click to this handler.
        /// </summary>
        private void mnuRestoreDefault_Click(object sender, EventArgs e)
        {
            try
            {
                this.RestoreDefaultLayout();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void BackupDefaultLayout()
        {
            try
            {
                this.dockManager1.SaveLayoutToXml(this.DefaultLayoutConfigFile);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Deletes the custom file and clears _customized even when no default file exists, so the
        /// next start uses the designer layout.
        /// </summary>
        private void RestoreDefaultLayout()
        {
            try
            {
                if (System.IO.File.Exists(this.DefaultLayoutConfigFile))
                {
                    this.dockManager1.RestoreLayoutFromXml(this.DefaultLayoutConfigFile);
                    // Restoring from XML replaces the panel settings, so the standard options must
                    // be applied again afterwards.
                    this.StandardizePanelsLayout();
                }
                DeleteCustomLayout();
                this._customized = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        private void DeleteCustomLayout()
        {
            if (System.IO.File.Exists(this.CustomLayoutConfigFile))
            {
                UsefulMethods.TryDeleteFile(this.CustomLayoutConfigFile);
            } 
        }

        /// <summary>
        /// Called from the parent form's FormClosing; errors are only logged so closing is not
        /// blocked.
        /// </summary>
        private void SaveCustomLayout()
        {
            try
            {
                if (this._customized)
                {
                    Utils.BackupLayoutToFile(this.dockManager1, this.CustomLayoutConfigFile);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public bool AllowCopyToClipboard { get; set; }

        private void dockManager1_EndDocking(object sender, EndDockingEventArgs e)
        {
            this._customized = true;
            this.StandardizePanelsLayout();
        }

        /// <summary>
        /// The designer wires both CreateAutoHideContainer and DestroyAutoHideContainer to this
        /// handler, so pinning and unpinning both count as customization.
        /// </summary>
        private void dockManager1_CreateAutoHideContainer(object sender, AutoHideContainerEventArgs e)
        {
            this._customized = true;
            this.StandardizePanelsLayout();
        }

        private void copySelectedTextToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(this.clipboardText);
        }

        /// <summary>
        /// Only the public field is cleared; the copy taken at opening stays for the Click handler.
        /// </summary>
        private void cmnuProfiles_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            this.ClipboardText = string.Empty;
        }

        private void cmnuProfiles_Opening(object sender, CancelEventArgs e)
        {
            // The copy item is shown only when some text was supplied, e.g. "" hides it and "abc"
            // shows it.
            this.copySelectedTextToClipboardToolStripMenuItem.Visible = (this.ClipboardText == "" ? false : true);
            this.clipboardText = this.ClipboardText;
        }

        private void saveDefaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackupDefaultLayout();
        }

        public string CustomLayoutConfigFile { get; set; }

        public string DefaultLayoutConfigFile { get; set; }
    }
}
