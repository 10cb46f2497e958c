namespace StatisticsUI.DashboardPanels
{
  partial class ComputerSensorsPanel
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerSensorsPanel));
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.lblCredentials = new System.Windows.Forms.Label();
      this.lblAuditStatus = new System.Windows.Forms.Label();
      this.lblUnauthApps = new System.Windows.Forms.Label();
      this.lblFirewall = new System.Windows.Forms.Label();
      this.lblMalware = new System.Windows.Forms.Label();
      this.lblVulns = new System.Windows.Forms.Label();
      this.lblMissSP = new System.Windows.Forms.Label();
      this.pbCredentials = new System.Windows.Forms.PictureBox();
      this.pbAuditStatus = new System.Windows.Forms.PictureBox();
      this.pbUnauthApps = new System.Windows.Forms.PictureBox();
      this.pbFirewall = new System.Windows.Forms.PictureBox();
      this.pbMalware = new System.Windows.Forms.PictureBox();
      this.pbVulns = new System.Windows.Forms.PictureBox();
      this.pbMissSP = new System.Windows.Forms.PictureBox();
      this.dottedLinePanel6 = new StatisticsUI.Controls.DottedLinePanel();
      this.dottedLinePanel5 = new StatisticsUI.Controls.DottedLinePanel();
      this.dottedLinePanel4 = new StatisticsUI.Controls.DottedLinePanel();
      this.dottedLinePanel3 = new StatisticsUI.Controls.DottedLinePanel();
      this.dottedLinePanel2 = new StatisticsUI.Controls.DottedLinePanel();
      this.dottedLinePanel1 = new StatisticsUI.Controls.DottedLinePanel();
      this.dlpnl1 = new StatisticsUI.Controls.DottedLinePanel();
      this.pbMissPatches = new System.Windows.Forms.PictureBox();
      this.lblMissPatches = new System.Windows.Forms.Label();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.pnlClient.SuspendLayout();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCredentials)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAuditStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbUnauthApps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbFirewall)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMalware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbVulns)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMissSP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMissPatches)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlClient
      // 
      resources.ApplyResources(this.pnlClient, "pnlClient");
      this.pnlClient.Controls.Add(this.tableLayoutPanel);
      // 
      // tableLayoutPanel
      // 
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Controls.Add(this.lblCredentials, 1, 14);
      this.tableLayoutPanel.Controls.Add(this.lblAuditStatus, 1, 12);
      this.tableLayoutPanel.Controls.Add(this.lblUnauthApps, 1, 10);
      this.tableLayoutPanel.Controls.Add(this.lblFirewall, 1, 8);
      this.tableLayoutPanel.Controls.Add(this.lblMalware, 1, 6);
      this.tableLayoutPanel.Controls.Add(this.lblVulns, 1, 4);
      this.tableLayoutPanel.Controls.Add(this.lblMissSP, 1, 2);
      this.tableLayoutPanel.Controls.Add(this.pbCredentials, 0, 14);
      this.tableLayoutPanel.Controls.Add(this.pbAuditStatus, 0, 12);
      this.tableLayoutPanel.Controls.Add(this.pbUnauthApps, 0, 10);
      this.tableLayoutPanel.Controls.Add(this.pbFirewall, 0, 8);
      this.tableLayoutPanel.Controls.Add(this.pbMalware, 0, 6);
      this.tableLayoutPanel.Controls.Add(this.pbVulns, 0, 4);
      this.tableLayoutPanel.Controls.Add(this.pbMissSP, 0, 2);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel6, 0, 13);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel5, 0, 11);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel4, 0, 9);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel3, 0, 7);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel2, 0, 5);
      this.tableLayoutPanel.Controls.Add(this.dottedLinePanel1, 0, 3);
      this.tableLayoutPanel.Controls.Add(this.dlpnl1, 0, 1);
      this.tableLayoutPanel.Controls.Add(this.pbMissPatches, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.lblMissPatches, 1, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      // 
      // lblCredentials
      // 
      resources.ApplyResources(this.lblCredentials, "lblCredentials");
      this.lblCredentials.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblCredentials.Name = "lblCredentials";
      this.lblCredentials.Click += new System.EventHandler(this.lblCredentials_Click);
      // 
      // lblAuditStatus
      // 
      resources.ApplyResources(this.lblAuditStatus, "lblAuditStatus");
      this.lblAuditStatus.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblAuditStatus.Name = "lblAuditStatus";
      this.lblAuditStatus.Click += new System.EventHandler(this.lblAuditStatus_Click);
      // 
      // lblUnauthApps
      // 
      resources.ApplyResources(this.lblUnauthApps, "lblUnauthApps");
      this.lblUnauthApps.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblUnauthApps.Name = "lblUnauthApps";
      this.lblUnauthApps.Click += new System.EventHandler(this.lblUnauthApps_Click);
      // 
      // lblFirewall
      // 
      resources.ApplyResources(this.lblFirewall, "lblFirewall");
      this.lblFirewall.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFirewall.Name = "lblFirewall";
      this.lblFirewall.Click += new System.EventHandler(this.lblFirewall_Click);
      // 
      // lblMalware
      // 
      resources.ApplyResources(this.lblMalware, "lblMalware");
      this.lblMalware.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblMalware.Name = "lblMalware";
      this.lblMalware.Click += new System.EventHandler(this.lblMalware_Click);
      // 
      // lblVulns
      // 
      resources.ApplyResources(this.lblVulns, "lblVulns");
      this.lblVulns.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblVulns.Name = "lblVulns";
      this.lblVulns.Click += new System.EventHandler(this.lblVulns_Click);
      // 
      // lblMissSP
      // 
      resources.ApplyResources(this.lblMissSP, "lblMissSP");
      this.lblMissSP.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblMissSP.Name = "lblMissSP";
      this.lblMissSP.Click += new System.EventHandler(this.lblMissSP_Click);
      // 
      // pbCredentials
      // 
      this.pbCredentials.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbCredentials, "pbCredentials");
      this.pbCredentials.ErrorImage = null;
      this.pbCredentials.InitialImage = null;
      this.pbCredentials.Name = "pbCredentials";
      this.pbCredentials.TabStop = false;
      this.pbCredentials.Click += new System.EventHandler(this.lblCredentials_Click);
      // 
      // pbAuditStatus
      // 
      this.pbAuditStatus.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbAuditStatus, "pbAuditStatus");
      this.pbAuditStatus.ErrorImage = null;
      this.pbAuditStatus.InitialImage = null;
      this.pbAuditStatus.Name = "pbAuditStatus";
      this.pbAuditStatus.TabStop = false;
      this.pbAuditStatus.Click += new System.EventHandler(this.lblAuditStatus_Click);
      // 
      // pbUnauthApps
      // 
      this.pbUnauthApps.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbUnauthApps, "pbUnauthApps");
      this.pbUnauthApps.ErrorImage = null;
      this.pbUnauthApps.InitialImage = null;
      this.pbUnauthApps.Name = "pbUnauthApps";
      this.pbUnauthApps.TabStop = false;
      this.pbUnauthApps.Click += new System.EventHandler(this.lblUnauthApps_Click);
      // 
      // pbFirewall
      // 
      this.pbFirewall.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbFirewall, "pbFirewall");
      this.pbFirewall.ErrorImage = null;
      this.pbFirewall.InitialImage = null;
      this.pbFirewall.Name = "pbFirewall";
      this.pbFirewall.TabStop = false;
      this.pbFirewall.Click += new System.EventHandler(this.lblFirewall_Click);
      // 
      // pbMalware
      // 
      this.pbMalware.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbMalware, "pbMalware");
      this.pbMalware.ErrorImage = null;
      this.pbMalware.InitialImage = null;
      this.pbMalware.Name = "pbMalware";
      this.pbMalware.TabStop = false;
      this.pbMalware.Click += new System.EventHandler(this.lblMalware_Click);
      // 
      // pbVulns
      // 
      this.pbVulns.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbVulns, "pbVulns");
      this.pbVulns.ErrorImage = null;
      this.pbVulns.InitialImage = null;
      this.pbVulns.Name = "pbVulns";
      this.pbVulns.TabStop = false;
      this.pbVulns.Click += new System.EventHandler(this.lblVulns_Click);
      // 
      // pbMissSP
      // 
      this.pbMissSP.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbMissSP, "pbMissSP");
      this.pbMissSP.ErrorImage = null;
      this.pbMissSP.InitialImage = null;
      this.pbMissSP.Name = "pbMissSP";
      this.pbMissSP.TabStop = false;
      this.pbMissSP.Click += new System.EventHandler(this.lblMissSP_Click);
      // 
      // dottedLinePanel6
      // 
      this.dottedLinePanel6.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel6.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel6, 2);
      resources.ApplyResources(this.dottedLinePanel6, "dottedLinePanel6");
      this.dottedLinePanel6.IsVertical = false;
      this.dottedLinePanel6.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel6.Name = "dottedLinePanel6";
      // 
      // dottedLinePanel5
      // 
      this.dottedLinePanel5.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel5.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel5, 2);
      resources.ApplyResources(this.dottedLinePanel5, "dottedLinePanel5");
      this.dottedLinePanel5.IsVertical = false;
      this.dottedLinePanel5.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel5.Name = "dottedLinePanel5";
      // 
      // dottedLinePanel4
      // 
      this.dottedLinePanel4.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel4.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel4, 2);
      resources.ApplyResources(this.dottedLinePanel4, "dottedLinePanel4");
      this.dottedLinePanel4.IsVertical = false;
      this.dottedLinePanel4.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel4.Name = "dottedLinePanel4";
      // 
      // dottedLinePanel3
      // 
      this.dottedLinePanel3.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel3.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel3, 2);
      resources.ApplyResources(this.dottedLinePanel3, "dottedLinePanel3");
      this.dottedLinePanel3.IsVertical = false;
      this.dottedLinePanel3.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel3.Name = "dottedLinePanel3";
      // 
      // dottedLinePanel2
      // 
      this.dottedLinePanel2.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel2.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel2, 2);
      resources.ApplyResources(this.dottedLinePanel2, "dottedLinePanel2");
      this.dottedLinePanel2.IsVertical = false;
      this.dottedLinePanel2.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel2.Name = "dottedLinePanel2";
      // 
      // dottedLinePanel1
      // 
      this.dottedLinePanel1.BackColor = System.Drawing.Color.White;
      this.dottedLinePanel1.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dottedLinePanel1, 2);
      resources.ApplyResources(this.dottedLinePanel1, "dottedLinePanel1");
      this.dottedLinePanel1.IsVertical = false;
      this.dottedLinePanel1.LineColor = System.Drawing.Color.DarkGray;
      this.dottedLinePanel1.Name = "dottedLinePanel1";
      // 
      // dlpnl1
      // 
      this.dlpnl1.BackColor = System.Drawing.Color.White;
      this.dlpnl1.BackgroundColor = System.Drawing.Color.White;
      this.tableLayoutPanel.SetColumnSpan(this.dlpnl1, 2);
      resources.ApplyResources(this.dlpnl1, "dlpnl1");
      this.dlpnl1.IsVertical = false;
      this.dlpnl1.LineColor = System.Drawing.Color.DarkGray;
      this.dlpnl1.Name = "dlpnl1";
      // 
      // pbMissPatches
      // 
      this.pbMissPatches.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.pbMissPatches, "pbMissPatches");
      this.pbMissPatches.InitialImage = null;
      this.pbMissPatches.Name = "pbMissPatches";
      this.pbMissPatches.TabStop = false;
      this.pbMissPatches.Click += new System.EventHandler(this.lblMissPatches_Click);
      // 
      // lblMissPatches
      // 
      resources.ApplyResources(this.lblMissPatches, "lblMissPatches");
      this.lblMissPatches.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblMissPatches.Name = "lblMissPatches";
      this.toolTip.SetToolTip(this.lblMissPatches, resources.GetString("lblMissPatches.ToolTip"));
      this.lblMissPatches.Click += new System.EventHandler(this.lblMissPatches_Click);
      // 
      // ComputerSensorsPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CausesValidation = false;
      this.Name = "ComputerSensorsPanel";
      this.pnlClient.ResumeLayout(false);
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCredentials)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAuditStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbUnauthApps)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbFirewall)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMalware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbVulns)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMissSP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbMissPatches)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private StatisticsUI.Controls.DottedLinePanel dlpnl1;
    private System.Windows.Forms.PictureBox pbMissPatches;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel1;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel6;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel5;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel4;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel3;
    private StatisticsUI.Controls.DottedLinePanel dottedLinePanel2;
    private System.Windows.Forms.Label lblMissPatches;
    private System.Windows.Forms.Label lblVulns;
    private System.Windows.Forms.Label lblMissSP;
    private System.Windows.Forms.PictureBox pbCredentials;
    private System.Windows.Forms.PictureBox pbAuditStatus;
    private System.Windows.Forms.PictureBox pbUnauthApps;
    private System.Windows.Forms.PictureBox pbFirewall;
    private System.Windows.Forms.PictureBox pbMalware;
    private System.Windows.Forms.PictureBox pbVulns;
    private System.Windows.Forms.PictureBox pbMissSP;
    private System.Windows.Forms.Label lblCredentials;
    private System.Windows.Forms.Label lblAuditStatus;
    private System.Windows.Forms.Label lblUnauthApps;
    private System.Windows.Forms.Label lblFirewall;
    private System.Windows.Forms.Label lblMalware;
    private System.Windows.Forms.ToolTip toolTip;
  }
}
