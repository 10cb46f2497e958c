namespace FrameworkLib
{
    partial class LinksPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelNavHolder = new System.Windows.Forms.Panel();
            this.navPanelReports = new CalvaTro.UI.ActionsNavigationPanel();
            this.linkGenerateReportFromView = new CalvaTro.UI.ActionLinkLabel();
            this.linkOtherReports = new CalvaTro.UI.ActionLinkLabel();
            this.navPanelCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
            this.linkAddMoreComputers = new CalvaTro.UI.ActionLinkLabel();
            this.linkScanAndRefreshInfo = new CalvaTro.UI.ActionLinkLabel();
            this.linkCustomScan = new CalvaTro.UI.ActionLinkLabel();
            this.linkSetCredentials = new CalvaTro.UI.ActionLinkLabel();
            this.linkDelpoyAgent = new CalvaTro.UI.ActionLinkLabel();
            this.panelPlaceHolderLeft = new System.Windows.Forms.Panel();
            this.linkManageAgents = new CalvaTro.UI.ActionLinkLabel();
            this.panelNavHolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavHolder
            // 
            this.panelNavHolder.AutoSize = true;
            this.panelNavHolder.BackColor = System.Drawing.SystemColors.Window;
            this.panelNavHolder.Controls.Add(this.navPanelReports);
            this.panelNavHolder.Controls.Add(this.navPanelCommonTasks);
            this.panelNavHolder.Controls.Add(this.panelPlaceHolderLeft);
            this.panelNavHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNavHolder.Location = new System.Drawing.Point(0, 0);
            this.panelNavHolder.Name = "panelNavHolder";
            this.panelNavHolder.Size = new System.Drawing.Size(254, 225);
            this.panelNavHolder.TabIndex = 1;
            // 
            // navPanelReports
            // 
            this.navPanelReports.ActionsList.Add(this.linkGenerateReportFromView);
            this.navPanelReports.ActionsList.Add(this.linkOtherReports);
            this.navPanelReports.BackColor = System.Drawing.SystemColors.Window;
            this.navPanelReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navPanelReports.Location = new System.Drawing.Point(0, 150);
            this.navPanelReports.Name = "navPanelReports";
            this.navPanelReports.Size = new System.Drawing.Size(254, 75);
            this.navPanelReports.TabIndex = 7;
            this.navPanelReports.Title = "Reports:";
            // 
            // linkGenerateReportFromView
            // 
            this.linkGenerateReportFromView.AutoSize = true;
            this.linkGenerateReportFromView.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkGenerateReportFromView.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkGenerateReportFromView.Location = new System.Drawing.Point(10, 5);
            this.linkGenerateReportFromView.Name = "linkGenerateReportFromView";
            this.linkGenerateReportFromView.Size = new System.Drawing.Size(144, 13);
            this.linkGenerateReportFromView.StartsGroup = false;
            this.linkGenerateReportFromView.TabIndex = 0;
            this.linkGenerateReportFromView.TabStop = true;
            this.linkGenerateReportFromView.Text = "Generate from current view...";
            this.linkGenerateReportFromView.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkGenerateReportFromView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGenerateReportFromView_LinkClicked);
            // 
            // linkOtherReports
            // 
            this.linkOtherReports.AutoSize = true;
            this.linkOtherReports.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkOtherReports.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkOtherReports.Location = new System.Drawing.Point(10, 20);
            this.linkOtherReports.Name = "linkOtherReports";
            this.linkOtherReports.Size = new System.Drawing.Size(77, 13);
            this.linkOtherReports.StartsGroup = false;
            this.linkOtherReports.TabIndex = 1;
            this.linkOtherReports.TabStop = true;
            this.linkOtherReports.Text = "Other reports...";
            this.linkOtherReports.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkOtherReports.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOtherReports_LinkClicked);
            // 
            // navPanelCommonTasks
            // 
            this.navPanelCommonTasks.ActionsList.Add(this.linkManageAgents);
            this.navPanelCommonTasks.ActionsList.Add(this.linkAddMoreComputers);
            this.navPanelCommonTasks.ActionsList.Add(this.linkScanAndRefreshInfo);
            this.navPanelCommonTasks.ActionsList.Add(this.linkCustomScan);
            this.navPanelCommonTasks.ActionsList.Add(this.linkSetCredentials);
            this.navPanelCommonTasks.ActionsList.Add(this.linkDelpoyAgent);
            this.navPanelCommonTasks.BackColor = System.Drawing.SystemColors.Window;
            this.navPanelCommonTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.navPanelCommonTasks.Location = new System.Drawing.Point(0, 8);
            this.navPanelCommonTasks.Name = "navPanelCommonTasks";
            this.navPanelCommonTasks.Size = new System.Drawing.Size(254, 138);
            this.navPanelCommonTasks.TabIndex = 6;
            this.navPanelCommonTasks.Title = "Common Tasks:";
            // 
            // linkAddMoreComputers
            // 
            this.linkAddMoreComputers.AutoSize = true;
            this.linkAddMoreComputers.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkAddMoreComputers.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkAddMoreComputers.Location = new System.Drawing.Point(10, 20);
            this.linkAddMoreComputers.Name = "linkAddMoreComputers";
            this.linkAddMoreComputers.Size = new System.Drawing.Size(113, 13);
            this.linkAddMoreComputers.StartsGroup = false;
            this.linkAddMoreComputers.TabIndex = 1;
            this.linkAddMoreComputers.TabStop = true;
            this.linkAddMoreComputers.Text = "Add more computers...";
            this.linkAddMoreComputers.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkAddMoreComputers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddMoreComputers_LinkClicked);
            // 
            // linkScanAndRefreshInfo
            // 
            this.linkScanAndRefreshInfo.AutoSize = true;
            this.linkScanAndRefreshInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkScanAndRefreshInfo.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkScanAndRefreshInfo.Location = new System.Drawing.Point(10, 40);
            this.linkScanAndRefreshInfo.Name = "linkScanAndRefreshInfo";
            this.linkScanAndRefreshInfo.Size = new System.Drawing.Size(165, 13);
            this.linkScanAndRefreshInfo.StartsGroup = true;
            this.linkScanAndRefreshInfo.TabIndex = 2;
            this.linkScanAndRefreshInfo.TabStop = true;
            this.linkScanAndRefreshInfo.Text = "Scan and refresh information now";
            this.linkScanAndRefreshInfo.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkScanAndRefreshInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkScanAndRefreshInfo_LinkClicked);
            // 
            // linkCustomScan
            // 
            this.linkCustomScan.AutoSize = true;
            this.linkCustomScan.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkCustomScan.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkCustomScan.Location = new System.Drawing.Point(10, 55);
            this.linkCustomScan.Name = "linkCustomScan";
            this.linkCustomScan.Size = new System.Drawing.Size(77, 13);
            this.linkCustomScan.StartsGroup = false;
            this.linkCustomScan.TabIndex = 3;
            this.linkCustomScan.TabStop = true;
            this.linkCustomScan.Text = "Custom scan...";
            this.linkCustomScan.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkCustomScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCustomScan_LinkClicked);
            // 
            // linkSetCredentials
            // 
            this.linkSetCredentials.AutoSize = true;
            this.linkSetCredentials.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkSetCredentials.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkSetCredentials.Location = new System.Drawing.Point(10, 75);
            this.linkSetCredentials.Name = "linkSetCredentials";
            this.linkSetCredentials.Size = new System.Drawing.Size(86, 13);
            this.linkSetCredentials.StartsGroup = true;
            this.linkSetCredentials.TabIndex = 4;
            this.linkSetCredentials.TabStop = true;
            this.linkSetCredentials.Text = "Set credentials...";
            this.linkSetCredentials.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkSetCredentials.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetCredentials_LinkClicked);
            // 
            // linkDelpoyAgent
            // 
            this.linkDelpoyAgent.AutoSize = true;
            this.linkDelpoyAgent.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkDelpoyAgent.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkDelpoyAgent.Location = new System.Drawing.Point(10, 90);
            this.linkDelpoyAgent.Name = "linkDelpoyAgent";
            this.linkDelpoyAgent.Size = new System.Drawing.Size(79, 13);
            this.linkDelpoyAgent.StartsGroup = false;
            this.linkDelpoyAgent.TabIndex = 5;
            this.linkDelpoyAgent.TabStop = true;
            this.linkDelpoyAgent.Text = "Deploy agent...";
            this.linkDelpoyAgent.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkDelpoyAgent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelpoyAgent_LinkClicked);
            // 
            // panelPlaceHolderLeft
            // 
            this.panelPlaceHolderLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPlaceHolderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelPlaceHolderLeft.Name = "panelPlaceHolderLeft";
            this.panelPlaceHolderLeft.Size = new System.Drawing.Size(254, 8);
            this.panelPlaceHolderLeft.TabIndex = 4;
            // 
            // linkManageAgents
            // 
            this.linkManageAgents.AutoSize = true;
            this.linkManageAgents.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkManageAgents.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkManageAgents.Location = new System.Drawing.Point(10, 5);
            this.linkManageAgents.Name = "linkManageAgents";
            this.linkManageAgents.Size = new System.Drawing.Size(90, 13);
            this.linkManageAgents.StartsGroup = false;
            this.linkManageAgents.TabIndex = 0;
            this.linkManageAgents.TabStop = true;
            this.linkManageAgents.Text = "Manage agents...";
            this.linkManageAgents.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.linkManageAgents.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManageAgents_LinkClicked);
            // 
            // LinksPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelNavHolder);
            this.Name = "LinksPanel";
            this.Size = new System.Drawing.Size(254, 225);
            this.Tag = "205";
            this.panelNavHolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        private System.Windows.Forms.Panel panelNavHolder;
        private CalvaTro.UI.ActionsNavigationPanel navPanelReports;
        private CalvaTro.UI.ActionLinkLabel linkGenerateReportFromView;
        private CalvaTro.UI.ActionLinkLabel linkOtherReports;
        private CalvaTro.UI.ActionsNavigationPanel navPanelCommonTasks;
        private System.Windows.Forms.Panel panelPlaceHolderLeft;
        private CalvaTro.UI.ActionLinkLabel linkAddMoreComputers;
        private CalvaTro.UI.ActionLinkLabel linkScanAndRefreshInfo;
        private CalvaTro.UI.ActionLinkLabel linkCustomScan;
        private CalvaTro.UI.ActionLinkLabel linkSetCredentials;
        private CalvaTro.UI.ActionLinkLabel linkDelpoyAgent;
        private CalvaTro.UI.ActionLinkLabel linkManageAgents;
    }
}
