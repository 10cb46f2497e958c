namespace DockingLayout
{
    partial class SelectionDashboard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDashboard));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.cmnuProfiles = new System.Windows.Forms.ContextMenuStrip();
            this.copySelectedTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestoreDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.dpVulnLevel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpMostVulnComps = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpAgentStatus = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpAuditStatus = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpSecSensors = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpVulnTrend = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpCompVulnDistr = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel7_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpCompsByOS = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpCompsByNetRole = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel8_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.cmnuProfiles.SuspendLayout();
            this.dpVulnLevel.SuspendLayout();
            this.dpMostVulnComps.SuspendLayout();
            this.panelContainer4.SuspendLayout();
            this.dpAgentStatus.SuspendLayout();
            this.dpAuditStatus.SuspendLayout();
            this.panelContainer2.SuspendLayout();
            this.dpSecSensors.SuspendLayout();
            this.dpVulnTrend.SuspendLayout();
            this.panelContainer5.SuspendLayout();
            this.dpCompVulnDistr.SuspendLayout();
            this.panelContainer3.SuspendLayout();
            this.dpCompsByOS.SuspendLayout();
            this.dpCompsByNetRole.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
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
            // panelContainer1
            // 
            this.panelContainer1.ContextMenuStrip = this.cmnuProfiles;
            this.panelContainer1.Controls.Add(this.dpVulnLevel);
            this.panelContainer1.Controls.Add(this.dpMostVulnComps);
            this.panelContainer1.Controls.Add(this.panelContainer4);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.ID = new System.Guid("9cc8353c-d6e9-499b-8414-48a47811f96c");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(214, 200);
            // 
            // cmnuProfiles
            // 
            this.cmnuProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySelectedTextToolStripMenuItem,
            this.mnuRestoreDefault});
            this.cmnuProfiles.Name = "cmnuProfiles";
            resources.ApplyResources(this.cmnuProfiles, "cmnuProfiles");
            this.cmnuProfiles.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmnuProfiles_Closing);
            this.cmnuProfiles.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuProfiles_Opening);
            // 
            // copySelectedTextToolStripMenuItem
            // 
            this.copySelectedTextToolStripMenuItem.Name = "copySelectedTextToolStripMenuItem";
            resources.ApplyResources(this.copySelectedTextToolStripMenuItem, "copySelectedTextToolStripMenuItem");
            this.copySelectedTextToolStripMenuItem.Click += new System.EventHandler(this.copySelectedTextToolStripMenuItem_Click);
            // 
            // mnuRestoreDefault
            // 
            this.mnuRestoreDefault.Name = "mnuRestoreDefault";
            resources.ApplyResources(this.mnuRestoreDefault, "mnuRestoreDefault");
            this.mnuRestoreDefault.Click += new System.EventHandler(this.mnuRestoreDefault_Click);
            // 
            // dpVulnLevel
            // 
            this.dpVulnLevel.ContextMenuStrip = this.cmnuProfiles;
            this.dpVulnLevel.Controls.Add(this.dockPanel1_Container);
            this.dpVulnLevel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpVulnLevel.FloatVertical = true;
            this.dpVulnLevel.ID = new System.Guid("b174ac9d-e778-4a32-8fd9-1615d46cd033");
            resources.ApplyResources(this.dpVulnLevel, "dpVulnLevel");
            this.dpVulnLevel.Name = "dpVulnLevel";
            this.dpVulnLevel.OriginalSize = new System.Drawing.Size(212, 119);
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dpMostVulnComps
            // 
            this.dpMostVulnComps.ContextMenuStrip = this.cmnuProfiles;
            this.dpMostVulnComps.Controls.Add(this.dockPanel2_Container);
            this.dpMostVulnComps.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpMostVulnComps.FloatSize = new System.Drawing.Size(200, 300);
            this.dpMostVulnComps.FloatVertical = true;
            this.dpMostVulnComps.ID = new System.Guid("9ecc7c35-0065-415c-ae9b-76f2d0405ce9");
            resources.ApplyResources(this.dpMostVulnComps, "dpMostVulnComps");
            this.dpMostVulnComps.Name = "dpMostVulnComps";
            this.dpMostVulnComps.OriginalSize = new System.Drawing.Size(212, 197);
            // 
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // panelContainer4
            // 
            this.panelContainer4.ActiveChild = this.dpAgentStatus;
            this.panelContainer4.Controls.Add(this.dpAgentStatus);
            this.panelContainer4.Controls.Add(this.dpAuditStatus);
            this.panelContainer4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer4.FloatSize = new System.Drawing.Size(400, 400);
            this.panelContainer4.FloatVertical = true;
            this.panelContainer4.ID = new System.Guid("d654ee6a-3205-4202-971d-e22e52a54137");
            resources.ApplyResources(this.panelContainer4, "panelContainer4");
            this.panelContainer4.Name = "panelContainer4";
            this.panelContainer4.OriginalSize = new System.Drawing.Size(212, 236);
            this.panelContainer4.Tabbed = true;
            // 
            // dpAgentStatus
            // 
            this.dpAgentStatus.ContextMenuStrip = this.cmnuProfiles;
            this.dpAgentStatus.Controls.Add(this.dockPanel5_Container);
            this.dpAgentStatus.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpAgentStatus.FloatSize = new System.Drawing.Size(400, 400);
            this.dpAgentStatus.ID = new System.Guid("8a312c25-7126-445c-b910-e46dbecf6561");
            resources.ApplyResources(this.dpAgentStatus, "dpAgentStatus");
            this.dpAgentStatus.Name = "dpAgentStatus";
            this.dpAgentStatus.OriginalSize = new System.Drawing.Size(206, 190);
            // 
            // dockPanel5_Container
            // 
            resources.ApplyResources(this.dockPanel5_Container, "dockPanel5_Container");
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            // 
            // dpAuditStatus
            // 
            this.dpAuditStatus.ContextMenuStrip = this.cmnuProfiles;
            this.dpAuditStatus.Controls.Add(this.dockPanel6_Container);
            this.dpAuditStatus.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpAuditStatus.FloatSize = new System.Drawing.Size(400, 400);
            this.dpAuditStatus.FloatVertical = true;
            this.dpAuditStatus.ID = new System.Guid("fb19c05f-eab6-4fcc-9783-2c46c3103125");
            resources.ApplyResources(this.dpAuditStatus, "dpAuditStatus");
            this.dpAuditStatus.Name = "dpAuditStatus";
            this.dpAuditStatus.OriginalSize = new System.Drawing.Size(206, 190);
            // 
            // dockPanel6_Container
            // 
            resources.ApplyResources(this.dockPanel6_Container, "dockPanel6_Container");
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            // 
            // panelContainer2
            // 
            this.panelContainer2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelContainer2.Appearance.BackColor")));
            this.panelContainer2.Appearance.Options.UseBackColor = true;
            this.panelContainer2.ContextMenuStrip = this.cmnuProfiles;
            this.panelContainer2.Controls.Add(this.dpSecSensors);
            this.panelContainer2.Controls.Add(this.dpVulnTrend);
            this.panelContainer2.Controls.Add(this.panelContainer5);
            this.panelContainer2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer2.ID = new System.Guid("e5a71e88-1fee-4f33-945e-bb5eff8eec29");
            resources.ApplyResources(this.panelContainer2, "panelContainer2");
            this.panelContainer2.Name = "panelContainer2";
            this.panelContainer2.OriginalSize = new System.Drawing.Size(528, 200);
            // 
            // dpSecSensors
            // 
            this.dpSecSensors.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dpSecSensors.Appearance.BackColor")));
            this.dpSecSensors.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("dpSecSensors.Appearance.BorderColor")));
            this.dpSecSensors.Appearance.Options.UseBackColor = true;
            this.dpSecSensors.Appearance.Options.UseBorderColor = true;
            this.dpSecSensors.ContextMenuStrip = this.cmnuProfiles;
            this.dpSecSensors.Controls.Add(this.dockPanel3_Container);
            this.dpSecSensors.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpSecSensors.FloatSize = new System.Drawing.Size(400, 240);
            this.dpSecSensors.FloatVertical = true;
            this.dpSecSensors.ID = new System.Guid("23b80b4e-3729-4cba-8295-6d8623fd5854");
            resources.ApplyResources(this.dpSecSensors, "dpSecSensors");
            this.dpSecSensors.Name = "dpSecSensors";
            this.dpSecSensors.OriginalSize = new System.Drawing.Size(530, 225);
            // 
            // dockPanel3_Container
            // 
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // dpVulnTrend
            // 
            this.dpVulnTrend.ContextMenuStrip = this.cmnuProfiles;
            this.dpVulnTrend.Controls.Add(this.dockPanel4_Container);
            this.dpVulnTrend.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpVulnTrend.FloatSize = new System.Drawing.Size(600, 250);
            this.dpVulnTrend.FloatVertical = true;
            this.dpVulnTrend.ID = new System.Guid("f73fb419-3312-4c24-8858-6b23b9979e0b");
            resources.ApplyResources(this.dpVulnTrend, "dpVulnTrend");
            this.dpVulnTrend.Name = "dpVulnTrend";
            this.dpVulnTrend.OriginalSize = new System.Drawing.Size(530, 175);
            // 
            // dockPanel4_Container
            // 
            resources.ApplyResources(this.dockPanel4_Container, "dockPanel4_Container");
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // panelContainer5
            // 
            this.panelContainer5.Controls.Add(this.dpCompVulnDistr);
            this.panelContainer5.Controls.Add(this.panelContainer3);
            this.panelContainer5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer5.FloatVertical = true;
            this.panelContainer5.ID = new System.Guid("e3fecc05-6083-4ff8-8331-4c40aa64aea6");
            resources.ApplyResources(this.panelContainer5, "panelContainer5");
            this.panelContainer5.Name = "panelContainer5";
            this.panelContainer5.OriginalSize = new System.Drawing.Size(530, 152);
            // 
            // dpCompVulnDistr
            // 
            this.dpCompVulnDistr.ContextMenuStrip = this.cmnuProfiles;
            this.dpCompVulnDistr.Controls.Add(this.dockPanel7_Container);
            this.dpCompVulnDistr.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpCompVulnDistr.FloatSize = new System.Drawing.Size(400, 400);
            this.dpCompVulnDistr.ID = new System.Guid("fa65ac47-a6b4-41a5-a28a-3a1859cfb493");
            resources.ApplyResources(this.dpCompVulnDistr, "dpCompVulnDistr");
            this.dpCompVulnDistr.Name = "dpCompVulnDistr";
            this.dpCompVulnDistr.OriginalSize = new System.Drawing.Size(253, 152);
            // 
            // dockPanel7_Container
            // 
            resources.ApplyResources(this.dockPanel7_Container, "dockPanel7_Container");
            this.dockPanel7_Container.Name = "dockPanel7_Container";
            // 
            // panelContainer3
            // 
            this.panelContainer3.ActiveChild = this.dpCompsByOS;
            this.panelContainer3.ContextMenuStrip = this.cmnuProfiles;
            this.panelContainer3.Controls.Add(this.dpCompsByOS);
            this.panelContainer3.Controls.Add(this.dpCompsByNetRole);
            this.panelContainer3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer3.FloatSize = new System.Drawing.Size(400, 400);
            this.panelContainer3.FloatVertical = true;
            this.panelContainer3.ID = new System.Guid("bab6328d-a83c-452c-bdb8-8c8e142c7c0e");
            resources.ApplyResources(this.panelContainer3, "panelContainer3");
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.OriginalSize = new System.Drawing.Size(277, 152);
            this.panelContainer3.Tabbed = true;
            // 
            // dpCompsByOS
            // 
            this.dpCompsByOS.ContextMenuStrip = this.cmnuProfiles;
            this.dpCompsByOS.Controls.Add(this.controlContainer1);
            this.dpCompsByOS.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpCompsByOS.FloatSize = new System.Drawing.Size(400, 400);
            this.dpCompsByOS.FloatVertical = true;
            this.dpCompsByOS.ID = new System.Guid("de6342c5-d4a3-48ce-a071-3093376018d4");
            resources.ApplyResources(this.dpCompsByOS, "dpCompsByOS");
            this.dpCompsByOS.Name = "dpCompsByOS";
            this.dpCompsByOS.OriginalSize = new System.Drawing.Size(271, 106);
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // dpCompsByNetRole
            // 
            this.dpCompsByNetRole.ContextMenuStrip = this.cmnuProfiles;
            this.dpCompsByNetRole.Controls.Add(this.dockPanel8_Container);
            this.dpCompsByNetRole.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpCompsByNetRole.FloatSize = new System.Drawing.Size(400, 400);
            this.dpCompsByNetRole.FloatVertical = true;
            this.dpCompsByNetRole.ID = new System.Guid("b0d121eb-8716-4447-a40b-5bf989547335");
            resources.ApplyResources(this.dpCompsByNetRole, "dpCompsByNetRole");
            this.dpCompsByNetRole.Name = "dpCompsByNetRole";
            this.dpCompsByNetRole.OriginalSize = new System.Drawing.Size(271, 106);
            // 
            // dockPanel8_Container
            // 
            resources.ApplyResources(this.dockPanel8_Container, "dockPanel8_Container");
            this.dockPanel8_Container.Name = "dockPanel8_Container";
            // 
            // SelectionDashboard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelContainer2);
            this.Controls.Add(this.panelContainer1);
            this.Name = "SelectionDashboard";
            this.Load += new System.EventHandler(this.SelectionDashboard_Load);
            this.SizeChanged += new System.EventHandler(this.SelectionDashboard_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.cmnuProfiles.ResumeLayout(false);
            this.dpVulnLevel.ResumeLayout(false);
            this.dpMostVulnComps.ResumeLayout(false);
            this.panelContainer4.ResumeLayout(false);
            this.dpAgentStatus.ResumeLayout(false);
            this.dpAuditStatus.ResumeLayout(false);
            this.panelContainer2.ResumeLayout(false);
            this.dpSecSensors.ResumeLayout(false);
            this.dpVulnTrend.ResumeLayout(false);
            this.panelContainer5.ResumeLayout(false);
            this.dpCompVulnDistr.ResumeLayout(false);
            this.panelContainer3.ResumeLayout(false);
            this.dpCompsByOS.ResumeLayout(false);
            this.dpCompsByNetRole.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dpVulnLevel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpMostVulnComps;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpSecSensors;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpVulnTrend;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpAgentStatus;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpAuditStatus;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel6_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpCompsByOS;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dpCompVulnDistr;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel7_Container;
        private DevExpress.XtraBars.Docking.DockPanel dpCompsByNetRole;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel8_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer2;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer3;
        private System.Windows.Forms.ContextMenuStrip cmnuProfiles;
        private System.Windows.Forms.ToolStripMenuItem mnuRestoreDefault;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer5;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer4;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private System.Windows.Forms.ToolStripMenuItem copySelectedTextToolStripMenuItem;
    }
}
