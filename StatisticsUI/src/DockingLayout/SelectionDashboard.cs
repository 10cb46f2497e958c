/*
 * Hosts a dashboard of dock panels that callers fill through the Bind_ methods, and keeps the
 * user's arrangement of those panels between sessions. On load, the designer arrangement is
 * written to a default layout file if none exists yet, and then any saved custom layout file is
 * applied. After that, theme, context menu, dock options and anchoring are reapplied. Docking and
 * auto-hide changes mark the layout as customized, and only then is it written to the custom file
 * when the parent form closes. Restoring the default reloads the default file and deletes the
 * custom one.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

using Logging;
using CommonUtils;
using Branding;
using StatisticsUI;
using StatisticsUI.Controls;

namespace DockingLayout
{
    public partial class SelectionDashboard : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public string CustomLayoutConfigFile { get; set; }
        public string DefaultLayoutConfigFile { get; set; }
        /// <summary>
        /// Set by the docking and auto-hide handlers and cleared by RestoreDefaultLayout.
        /// SaveCustomLayout writes only while it is true, so a session with no layout changes
        /// leaves the custom file alone.
        /// </summary>
        private bool _customized = false;

        /// <summary>
        /// Snapshot taken by the Opening handler. The copy action uses the text present when the
        /// menu opened, even though the Closing handler empties the public field.
        /// </summary>
        private string clipboardText = string.Empty;
        public string ClipboardText = string.Empty;

        public SelectionDashboard()
        {
            InitializeComponent();


            _customized = false;
        }
        protected override void OnCreateControl()
        {
            // If the control has no parent form when it is created, no save-on-close hook is
            // attached.
            if (ParentForm != null)
            {
                this.ParentForm.FormClosing += ParentForm_FormClosing;
            }

            base.OnCreateControl();
       }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCustomLayout();
        }

        private void SelectionDashboard_Load(object sender, EventArgs e)
        {
            try
            {
                /******************************/
                /******* CUSTOM LAYOUT ********/
                /******************************/
                var ndir = new NonConfigurableProductDirectory();
                var productDir = ndir.Get(NonConfigurableProductDirectoryID.Base);

                // Plain concatenation, so the directory value must already end with a path
                // separator for these files to land inside it.
                CustomLayoutConfigFile = productDir + "dashboard_selectioncustomlayout.xml";
                DefaultLayoutConfigFile = productDir + "dashboard_selectiondefaultlayout.xml";

                // This runs before the custom layout is loaded, so the default file captures the
                // designer arrangement rather than a user's one.
                if (!File.Exists(DefaultLayoutConfigFile))
                {
                    // default layout
                    BackupDefaultLayout();
                }

                if (File.Exists(CustomLayoutConfigFile))
                {
                    // restore custom layout
                    Utils.LoadLayoutFromFile(dockManager1, CustomLayoutConfigFile);
                }

                /******************************/
                /******* CUSTOM LAYOUT ********/
                /******************************/

                StandardizePanelsLayout();
            }
            catch (Exception ex)
            {
                // A failure anywhere above is only logged, which also skips
                // StandardizePanelsLayout for this load.
                Log.Error(ex);
            }
        }

        private void StandardizePanelsLayout()
        {
            // Reapplied after every load, restore and docking change, so that panels in the
            // resulting layout share the same theme, context menu and dock options.
            Utils.SetDockpanelsTheme(barAndDockingController1);

            Utils.BindContextMenuToAllPanels(cmnuProfiles, dockManager1);
            Utils.ApplyStandardDockOptionsToAllPanels(dockManager1);

            Utils.AnchorDockedPanels(this, dockManager1, true);
        }

        private void SelectionDashboard_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize, passing false where the load path passes true.
            Utils.AnchorDockedPanels(this, dockManager1, false);
        }
        
        /********************************/
        /******* UPDATE HEADERS **********/
        /********************************/

        public void Bind_VulnLevelPanel(string caption, SimplePanel pnl)
        {
            // Every Bind_ method follows this pattern. The caption goes on the dock panel and the
            // content fills it, added to the dock panel's own Controls beside its designer
            // ControlContainer. Calling one twice adds a second control.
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

        public void Bind_MostVulnCompsPanel(string caption, SimplePanel pnl)
        {
            this.dpMostVulnComps.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpMostVulnComps.Controls.Add(pnl);
        }

        public void Bind_VulnTrendPanel(string caption, SimplePanel pnl)
        {
            this.dpVulnTrend.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpVulnTrend.Controls.Add(pnl);
        }

        public void Bind_CompVulnDistrPanel(string caption, SimplePanel pnl)
        {
            this.dpCompVulnDistr.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpCompVulnDistr.Controls.Add(pnl);
        }

        public void Bind_AgentStatusPanel(string caption, SimplePanel pnl)
        {
            this.dpAgentStatus.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpAgentStatus.Controls.Add(pnl);
        }

        public void Bind_AuditStatusPanel(string caption, SimplePanel pnl)
        {
            this.dpAuditStatus.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpAuditStatus.Controls.Add(pnl);
        }

        public void Bind_CompsByNetRolePanel(string caption, SimplePanel pnl)
        {
            this.dpCompsByNetRole.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpCompsByNetRole.Controls.Add(pnl);
        }

        public void Bind_CompsByOSPanel(string caption, SimplePanel pnl)
        {
            this.dpCompsByOS.Text = caption;

            pnl.Dock = DockStyle.Fill;
            this.dpCompsByOS.Controls.Add(pnl);
        }

        /********************************/
        /******* UPDATE HEADERS **********/
        /********************************/

        /******************************/
        /******* CUSTOM LAYOUT ********/
        /******************************/

        private void mnuRestoreDefault_Click(object sender, EventArgs e)
        {
            try
            {
                RestoreDefaultLayout();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BackupDefaultLayout()
        {
            try
            {
                // Writes the dock manager's current arrangement, whatever it is at the time of the
                // call.
                dockManager1.SaveLayoutToXml(DefaultLayoutConfigFile);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void RestoreDefaultLayout()
        {
            try
            {
                // If the default file is missing, the current arrangement stays. The custom file
                // is still deleted and the flag cleared, so the next close saves nothing.
                if (File.Exists(DefaultLayoutConfigFile))
                {
                    dockManager1.RestoreLayoutFromXml(DefaultLayoutConfigFile);

                    StandardizePanelsLayout();
                }

                DeleteCustomLayout();
                _customized = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void DeleteCustomLayout()
        {
            if (File.Exists(CustomLayoutConfigFile))
            {
                UsefulMethods.TryDeleteFile(CustomLayoutConfigFile);
            }
        }

        private void SaveCustomLayout()
        {
            try
            {
                // An unchanged session skips the write and keeps any existing custom file.
                if (_customized)
                {
                    Utils.BackupLayoutToFile(dockManager1, CustomLayoutConfigFile);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void dockManager1_EndDocking(object sender, EndDockingEventArgs e)
        {
            this._customized = true;
            StandardizePanelsLayout();
        }

        private void dockManager1_CreateAutoHideContainer(object sender, AutoHideContainerEventArgs e)
        {
            // This handler is also wired to DestroyAutoHideContainer, so both creating and
            // removing an auto-hide container count as customization.
            this._customized = true;
            StandardizePanelsLayout();
        }
        /******************************/
        /******* CUSTOM LAYOUT ********/
        /******************************/

        private void copySelectedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string. The Opening handler hides this item
            // whenever the text is empty, so it is reached only with text.
            Clipboard.Clear();
            Clipboard.SetText(clipboardText);
        }

        private void cmnuProfiles_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Emptied on every close, so the copy item appears only if new text is set before the
            // next opening.
            ClipboardText = String.Empty;
        }

        private void cmnuProfiles_Opening(object sender, CancelEventArgs e)
        {
            // The item is hidden when no text was provided. The value is copied into the private
            // snapshot that the Click handler reads.
            copySelectedTextToolStripMenuItem.Visible = !(ClipboardText == "");

            clipboardText = ClipboardText;
        }
    }
}
