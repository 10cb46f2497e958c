namespace DockingLayout
{
    using System;
    using DevExpress.XtraBars.Docking;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.Utils;
    
    
    public partial class ComputerDashboard
    {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraBars.Docking.DockManager dockManager1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerDashboard));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.dpVulnTrend = new DevExpress.XtraBars.Docking.DockPanel();
            this.cmnuProfiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copySelectedTextToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefaultLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpAgentStatus = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpResults = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel7_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpVulnLevel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpTop5Issues = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpSecSensors = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpCompDetails = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpScanActivity = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpRemedActivity = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel8_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.dpVulnTrend.SuspendLayout();
            this.cmnuProfiles.SuspendLayout();
            this.panelContainer3.SuspendLayout();
            this.dpAgentStatus.SuspendLayout();
            this.dpResults.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dpVulnLevel.SuspendLayout();
            this.dpTop5Issues.SuspendLayout();
            this.dpSecSensors.SuspendLayout();
            this.panelContainer2.SuspendLayout();
            this.dpCompDetails.SuspendLayout();
            this.panelContainer4.SuspendLayout();
            this.dpScanActivity.SuspendLayout();
            this.dpRemedActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpVulnTrend,
            this.panelContainer3,
            this.panelContainer1,
            this.dpSecSensors,
            this.panelContainer2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager1.EndDocking += new DevExpress.XtraBars.Docking.EndDockingEventHandler(this.dockManager1_EndDocking);
            this.dockManager1.CreateAutoHideContainer += new DevExpress.XtraBars.Docking.AutoHideContainerEventHandler(this.dockManager1_CreateAutoHideContainer);
            this.dockManager1.DestroyAutoHideContainer += new DevExpress.XtraBars.Docking.AutoHideContainerEventHandler(this.dockManager1_CreateAutoHideContainer);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesDocking.PanelCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("barAndDockingController1.AppearancesDocking.PanelCaption.BackColor")));
            this.barAndDockingController1.AppearancesDocking.PanelCaption.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor = ((System.Drawing.Color)(resources.GetObject("barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor")));
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.Options.UseBackColor = true;
            this.barAndDockingController1.LookAndFeel.SkinName = "Lilian";
            this.barAndDockingController1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = true;
            this.barAndDockingController1.LookAndFeel.UseWindowsXPTheme = true;
            this.barAndDockingController1.PaintStyleName = "Office2003";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // dpVulnTrend
            // 
            this.dpVulnTrend.ContextMenuStrip = this.cmnuProfiles;
            this.dpVulnTrend.Controls.Add(this.dockPanel6_Container);
            this.dpVulnTrend.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpVulnTrend.FloatVertical = true;
            this.dpVulnTrend.ID = new System.Guid("fb19c05f-eab6-4fcc-9783-2c46c3103125");
            resources.ApplyResources(this.dpVulnTrend, "dpVulnTrend");
            this.dpVulnTrend.Name = "dpVulnTrend";
            this.dpVulnTrend.OriginalSize = new System.Drawing.Size(403, 118);
            // 
            // cmnuProfiles
            // 
            this.cmnuProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySelectedTextToClipboardToolStripMenuItem,
            this.mnuSaveLayout,
            this.saveDefaultLayoutToolStripMenuItem});
            this.cmnuProfiles.Name = "cmnuProfiles";
            resources.ApplyResources(this.cmnuProfiles, "cmnuProfiles");
            this.cmnuProfiles.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmnuProfiles_Closing);
            this.cmnuProfiles.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuProfiles_Opening);
            // 
            // copySelectedTextToClipboardToolStripMenuItem
            // 
            this.copySelectedTextToClipboardToolStripMenuItem.Name = "copySelectedTextToClipboardToolStripMenuItem";
            resources.ApplyResources(this.copySelectedTextToClipboardToolStripMenuItem, "copySelectedTextToClipboardToolStripMenuItem");
            this.copySelectedTextToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copySelectedTextToClipboardToolStripMenuItem_Click);
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            resources.ApplyResources(this.mnuSaveLayout, "mnuSaveLayout");
            this.mnuSaveLayout.Click += new System.EventHandler(this.mnuRestoreDefault_Click);
            // 
            // saveDefaultLayoutToolStripMenuItem
            // 
            this.saveDefaultLayoutToolStripMenuItem.Name = "saveDefaultLayoutToolStripMenuItem";
            resources.ApplyResources(this.saveDefaultLayoutToolStripMenuItem, "saveDefaultLayoutToolStripMenuItem");
            this.saveDefaultLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveDefaultLayoutToolStripMenuItem_Click);
            // 
            // dockPanel6_Container
            // 
            resources.ApplyResources(this.dockPanel6_Container, "dockPanel6_Container");
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            // 
            // panelContainer3
            // 
            this.panelContainer3.Controls.Add(this.dpAgentStatus);
            this.panelContainer3.Controls.Add(this.dpResults);
            this.panelContainer3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer3.DockVertical = DevExpress.Utils.DefaultBoolean.True;
            this.panelContainer3.FloatVertical = true;
            this.panelContainer3.ID = new System.Guid("81318d70-d1e2-419d-9676-52e60ddbfb54");
            resources.ApplyResources(this.panelContainer3, "panelContainer3");
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.OriginalSize = new System.Drawing.Size(742, 142);
            // 
            // dpAgentStatus
            // 
            this.dpAgentStatus.ContextMenuStrip = this.cmnuProfiles;
            this.dpAgentStatus.Controls.Add(this.dockPanel5_Container);
            this.dpAgentStatus.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpAgentStatus.FloatSize = new System.Drawing.Size(250, 100);
            this.dpAgentStatus.FloatVertical = true;
            this.dpAgentStatus.ID = new System.Guid("8a312c25-7126-445c-b910-e46dbecf6561");
            resources.ApplyResources(this.dpAgentStatus, "dpAgentStatus");
            this.dpAgentStatus.Name = "dpAgentStatus";
            this.dpAgentStatus.OriginalSize = new System.Drawing.Size(366, 110);
            // 
            // dockPanel5_Container
            // 
            resources.ApplyResources(this.dockPanel5_Container, "dockPanel5_Container");
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            // 
            // dpResults
            // 
            this.dpResults.ContextMenuStrip = this.cmnuProfiles;
            this.dpResults.Controls.Add(this.dockPanel7_Container);
            this.dpResults.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpResults.ID = new System.Guid("fa65ac47-a6b4-41a5-a28a-3a1859cfb493");
            resources.ApplyResources(this.dpResults, "dpResults");
            this.dpResults.Name = "dpResults";
            this.dpResults.OriginalSize = new System.Drawing.Size(376, 110);
            // 
            // dockPanel7_Container
            // 
            resources.ApplyResources(this.dockPanel7_Container, "dockPanel7_Container");
            this.dockPanel7_Container.Name = "dockPanel7_Container";
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dpVulnLevel);
            this.panelContainer1.Controls.Add(this.dpTop5Issues);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.ID = new System.Guid("c6e886d5-6039-4f65-b634-79c11561a535");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(218, 200);
            // 
            // dpVulnLevel
            // 
            this.dpVulnLevel.ContextMenuStrip = this.cmnuProfiles;
            this.dpVulnLevel.Controls.Add(this.dockPanel1_Container);
            this.dpVulnLevel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpVulnLevel.ID = new System.Guid("b174ac9d-e778-4a32-8fd9-1615d46cd033");
            resources.ApplyResources(this.dpVulnLevel, "dpVulnLevel");
            this.dpVulnLevel.Name = "dpVulnLevel";
            this.dpVulnLevel.OriginalSize = new System.Drawing.Size(218, 128);
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dpTop5Issues
            // 
            this.dpTop5Issues.ContextMenuStrip = this.cmnuProfiles;
            this.dpTop5Issues.Controls.Add(this.dockPanel2_Container);
            this.dpTop5Issues.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpTop5Issues.ID = new System.Guid("9ecc7c35-0065-415c-ae9b-76f2d0405ce9");
            resources.ApplyResources(this.dpTop5Issues, "dpTop5Issues");
            this.dpTop5Issues.Name = "dpTop5Issues";
            this.dpTop5Issues.OriginalSize = new System.Drawing.Size(218, 196);
            // 
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // dpSecSensors
            // 
            this.dpSecSensors.ContextMenuStrip = this.cmnuProfiles;
            this.dpSecSensors.Controls.Add(this.dockPanel3_Container);
            this.dpSecSensors.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpSecSensors.FloatSize = new System.Drawing.Size(220, 300);
            this.dpSecSensors.FloatVertical = true;
            this.dpSecSensors.ID = new System.Guid("23b80b4e-3729-4cba-8295-6d8623fd5854");
            resources.ApplyResources(this.dpSecSensors, "dpSecSensors");
            this.dpSecSensors.Name = "dpSecSensors";
            this.dpSecSensors.OriginalSize = new System.Drawing.Size(200, 263);
            // 
            // dockPanel3_Container
            // 
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // panelContainer2
            // 
            this.panelContainer2.Controls.Add(this.dpCompDetails);
            this.panelContainer2.Controls.Add(this.panelContainer4);
            this.panelContainer2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer2.ID = new System.Guid("daa99933-b4b7-4622-8cba-a5a28b92a544");
            resources.ApplyResources(this.panelContainer2, "panelContainer2");
            this.panelContainer2.Name = "panelContainer2";
            this.panelContainer2.OriginalSize = new System.Drawing.Size(324, 200);
            // 
            // dpCompDetails
            // 
            this.dpCompDetails.ContextMenuStrip = this.cmnuProfiles;
            this.dpCompDetails.Controls.Add(this.dockPanel4_Container);
            this.dpCompDetails.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpCompDetails.FloatVertical = true;
            this.dpCompDetails.ID = new System.Guid("f73fb419-3312-4c24-8858-6b23b9979e0b");
            resources.ApplyResources(this.dpCompDetails, "dpCompDetails");
            this.dpCompDetails.Name = "dpCompDetails";
            this.dpCompDetails.OriginalSize = new System.Drawing.Size(324, 129);
            // 
            // dockPanel4_Container
            // 
            resources.ApplyResources(this.dockPanel4_Container, "dockPanel4_Container");
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // panelContainer4
            // 
            this.panelContainer4.ActiveChild = this.dpScanActivity;
            this.panelContainer4.ContextMenuStrip = this.cmnuProfiles;
            this.panelContainer4.Controls.Add(this.dpScanActivity);
            this.panelContainer4.Controls.Add(this.dpRemedActivity);
            this.panelContainer4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer4.FloatVertical = true;
            this.panelContainer4.ID = new System.Guid("484f2a3d-6abb-454b-a54d-7da628f7df5d");
            resources.ApplyResources(this.panelContainer4, "panelContainer4");
            this.panelContainer4.Name = "panelContainer4";
            this.panelContainer4.OriginalSize = new System.Drawing.Size(324, 195);
            this.panelContainer4.Tabbed = true;
            // 
            // dpScanActivity
            // 
            this.dpScanActivity.ContextMenuStrip = this.cmnuProfiles;
            this.dpScanActivity.Controls.Add(this.controlContainer1);
            this.dpScanActivity.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpScanActivity.FloatVertical = true;
            this.dpScanActivity.ID = new System.Guid("de6342c5-d4a3-48ce-a071-3093376018d4");
            resources.ApplyResources(this.dpScanActivity, "dpScanActivity");
            this.dpScanActivity.Name = "dpScanActivity";
            this.dpScanActivity.OriginalSize = new System.Drawing.Size(318, 142);
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // dpRemedActivity
            // 
            this.dpRemedActivity.ContextMenuStrip = this.cmnuProfiles;
            this.dpRemedActivity.Controls.Add(this.dockPanel8_Container);
            this.dpRemedActivity.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpRemedActivity.FloatVertical = true;
            this.dpRemedActivity.ID = new System.Guid("b0d121eb-8716-4447-a40b-5bf989547335");
            resources.ApplyResources(this.dpRemedActivity, "dpRemedActivity");
            this.dpRemedActivity.Name = "dpRemedActivity";
            this.dpRemedActivity.OriginalSize = new System.Drawing.Size(318, 142);
            // 
            // dockPanel8_Container
            // 
            resources.ApplyResources(this.dockPanel8_Container, "dockPanel8_Container");
            this.dockPanel8_Container.Name = "dockPanel8_Container";
            // 
            // ComputerDashboard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelContainer2);
            this.Controls.Add(this.dpSecSensors);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.panelContainer3);
            this.Controls.Add(this.dpVulnTrend);
            this.Name = "ComputerDashboard";
            this.Load += new System.EventHandler(this.ComputerDashboard_Load);
            this.SizeChanged += new System.EventHandler(this.ComputerDashboard_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.dpVulnTrend.ResumeLayout(false);
            this.cmnuProfiles.ResumeLayout(false);
            this.panelContainer3.ResumeLayout(false);
            this.dpAgentStatus.ResumeLayout(false);
            this.dpResults.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dpVulnLevel.ResumeLayout(false);
            this.dpTop5Issues.ResumeLayout(false);
            this.dpSecSensors.ResumeLayout(false);
            this.panelContainer2.ResumeLayout(false);
            this.dpCompDetails.ResumeLayout(false);
            this.panelContainer4.ResumeLayout(false);
            this.dpScanActivity.ResumeLayout(false);
            this.dpRemedActivity.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DockPanel dpVulnLevel;

        private ControlContainer dockPanel1_Container;

        private DockPanel dpTop5Issues;

        private ControlContainer dockPanel2_Container;

        private DockPanel dpSecSensors;

        private ControlContainer dockPanel3_Container;

        private DockPanel dpCompDetails;

        private ControlContainer dockPanel4_Container;

        private DockPanel dpAgentStatus;

        private ControlContainer dockPanel5_Container;

        private DockPanel dpVulnTrend;

        private ControlContainer dockPanel6_Container;

        private DockPanel dpScanActivity;

        private ControlContainer controlContainer1;

        private DockPanel dpResults;

        private ControlContainer dockPanel7_Container;

        private DockPanel dpRemedActivity;

        private ControlContainer dockPanel8_Container;

        private ContextMenuStrip cmnuProfiles;

        private ToolStripMenuItem mnuSaveLayout;

        private DockPanel panelContainer1;

        private DockPanel panelContainer2;

        private DockPanel panelContainer3;

        private DockPanel panelContainer4;

        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;

        private ToolStripMenuItem copySelectedTextToClipboardToolStripMenuItem;
        private ToolStripMenuItem saveDefaultLayoutToolStripMenuItem;

    }
}
