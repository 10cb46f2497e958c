namespace computergroupproperties
{
    using System;
    using System.Windows.Forms;
    using Utils;
    using Microsoft.Win32;
    using System.Drawing;
    using CommonUtils;
    using System.Collections.Generic;
    using System.ComponentModel;

    partial class dlgDomainComputers
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDomains1;
        private ContextMenuStrip contextMenuDomains;
        private ToolStripMenuItem toolStripMenuItemRetrieveDomains;
        private Label label3;
        private ImageList imageListStates;
        private CheckTreeView tvDomains;
        private ImageList imageList;
        private Timer timer1;
        private BackgroundWorker backgroundWorkerDomains2;
        private BackgroundWorker backgroundWorkerDomains3;
        private BackgroundWorker backgroundWorkerDomains4;
        private ToolStripMenuItem StartRetrievingComputersToolStripMenuItem;
        private ToolStripMenuItem stopRetrievingComputersToolStripMenuItem;
        private TabControl tcDomainComputers;
        private TabPage tpGeneral;
        private PictureBox pictureBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDomainComputers));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuDomains = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRetrieveDomains = new System.Windows.Forms.ToolStripMenuItem();
            this.StartRetrievingComputersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopRetrievingComputersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.backgroundWorkerDomains1 = new System.ComponentModel.BackgroundWorker();
            this.label3 = new System.Windows.Forms.Label();
            this.imageListStates = new System.Windows.Forms.ImageList(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerDomains2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDomains3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDomains4 = new System.ComponentModel.BackgroundWorker();
            this.tcDomainComputers = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tvDomains = new CommonUtils.CheckTreeView();
            this.contextMenuDomains.SuspendLayout();
            this.tcDomainComputers.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NetworkGroup_16x16.ico");
            this.imageList1.Images.SetKeyName(1, "NetworkComputer_16x16.ico");
            this.imageList1.Images.SetKeyName(2, "network.png");
            this.imageList1.Images.SetKeyName(3, "gif_animate_6.png");
            this.imageList1.Images.SetKeyName(4, "gif_animate_5.png");
            this.imageList1.Images.SetKeyName(5, "gif_animate_4.png");
            this.imageList1.Images.SetKeyName(6, "gif_animate_3.png");
            this.imageList1.Images.SetKeyName(7, "gif_animate_2.png");
            this.imageList1.Images.SetKeyName(8, "gif_animate_1.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuDomains.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemRetrieveDomains,
                this.StartRetrievingComputersToolStripMenuItem,
                this.stopRetrievingComputersToolStripMenuItem});
            this.contextMenuDomains.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuDomains, "contextMenuDomains");
            this.contextMenuDomains.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuDomains_Closed);
            // 
            // toolStripMenuItemRetrieveDomains
            // 
            this.toolStripMenuItemRetrieveDomains.Name = "toolStripMenuItemRetrieveDomains";
            resources.ApplyResources(this.toolStripMenuItemRetrieveDomains, "toolStripMenuItemRetrieveDomains");
            this.toolStripMenuItemRetrieveDomains.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // StartRetrievingComputersToolStripMenuItem
            // 
            this.StartRetrievingComputersToolStripMenuItem.Name = "StartRetrievingComputersToolStripMenuItem";
            resources.ApplyResources(this.StartRetrievingComputersToolStripMenuItem, "StartRetrievingComputersToolStripMenuItem");
            this.StartRetrievingComputersToolStripMenuItem.Click += new System.EventHandler(this.StartRetrievingComputersToolStripMenuItem_Click);
            // 
            // stopRetrievingComputersToolStripMenuItem
            // 
            this.stopRetrievingComputersToolStripMenuItem.Name = "stopRetrievingComputersToolStripMenuItem";
            resources.ApplyResources(this.stopRetrievingComputersToolStripMenuItem, "stopRetrievingComputersToolStripMenuItem");
            this.stopRetrievingComputersToolStripMenuItem.Click += new System.EventHandler(this.stopRetrievingComputersToolStripMenuItem_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // backgroundWorkerDomains1
            // 
            this.backgroundWorkerDomains1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains_DoWork);
            this.backgroundWorkerDomains1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains_RunWorkerCompleted);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // imageListStates
            // 
            this.imageListStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStates.ImageStream")));
            this.imageListStates.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStates.Images.SetKeyName(0, "stateUnchecked.ico");
            this.imageListStates.Images.SetKeyName(1, "stateChecked.ico");
            this.imageListStates.Images.SetKeyName(2, "stateIntermediar.ico");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Profiles16x16.ico");
            this.imageList.Images.SetKeyName(1, "Profiles16x16.ico");
            this.imageList.Images.SetKeyName(2, "VulnerabilityAssmtAudit16x16.ico");
            this.imageList.Images.SetKeyName(3, "HighSecVuln16x16.ico");
            this.imageList.Images.SetKeyName(4, "MedSecVuln16x16.ico");
            this.imageList.Images.SetKeyName(5, "LowSecVuln16x16.ico");
            this.imageList.Images.SetKeyName(6, "PortParent16x16.ico");
            this.imageList.Images.SetKeyName(7, "port16x16.ico");
            this.imageList.Images.SetKeyName(8, "UDPport16x16.ico");
            this.imageList.Images.SetKeyName(9, "3_16x16_16m_modif.gif");
            this.imageList.Images.SetKeyName(10, "4_16x16_16m_modif.gif");
            this.imageList.Images.SetKeyName(11, "ScanFilter16x16.ico");
            this.imageList.Images.SetKeyName(12, "scanresults16x16.ico");
            this.imageList.Images.SetKeyName(13, "ScheduledScan16x16.ico");
            this.imageList.Images.SetKeyName(14, "ComputerProfile16x16.ico");
            this.imageList.Images.SetKeyName(15, "5a_16x16_16m.ico");
            this.imageList.Images.SetKeyName(16, "Auto-remediateOptions16x16.ico");
            this.imageList.Images.SetKeyName(17, "AppAutoUninstall16x16.ico");
            this.imageList.Images.SetKeyName(18, "Patch auto-download16x16.ico");
            this.imageList.Images.SetKeyName(19, "Patch auto-deployment16x16.ico");
            this.imageList.Images.SetKeyName(20, "2_16x16_16m.ico");
            this.imageList.Images.SetKeyName(21, "databasebackendsettings16x16.ico");
            this.imageList.Images.SetKeyName(22, "Alerting Options16x16.ico");
            this.imageList.Images.SetKeyName(23, "ScheduledScanReportingOptions16x16.ico");
            this.imageList.Images.SetKeyName(24, "8_16x16_16m.ico");
            this.imageList.Images.SetKeyName(25, "13_16x16_16m.ico");
            this.imageList.Images.SetKeyName(26, "14_16x16_16m.ico");
            this.imageList.Images.SetKeyName(27, "1_16x16_16m.ico");
            this.imageList.Images.SetKeyName(28, "10_16x16_16m.ico");
            this.imageList.Images.SetKeyName(29, "12_16x16_16m.ico");
            this.imageList.Images.SetKeyName(30, "8_16x16_256.ico");
            this.imageList.Images.SetKeyName(31, "16_16x16_16m_scan_profiles_3.ico");
            this.imageList.Images.SetKeyName(32, "15_16x16_16m_scan_profiles_4.ico");
            this.imageList.Images.SetKeyName(33, "10_16x16_16m.ico");
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            // 
            // backgroundWorkerDomains2
            // 
            this.backgroundWorkerDomains2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains_DoWork);
            this.backgroundWorkerDomains2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains_RunWorkerCompleted);
            // 
            // backgroundWorkerDomains3
            // 
            this.backgroundWorkerDomains3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains_DoWork);
            this.backgroundWorkerDomains3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains_RunWorkerCompleted);
            // 
            // backgroundWorkerDomains4
            // 
            this.backgroundWorkerDomains4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains_DoWork);
            this.backgroundWorkerDomains4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains_RunWorkerCompleted);
            // 
            // tcDomainComputers
            // 
            this.tcDomainComputers.Controls.Add(this.tpGeneral);
            resources.ApplyResources(this.tcDomainComputers, "tcDomainComputers");
            this.tcDomainComputers.Name = "tcDomainComputers";
            this.tcDomainComputers.SelectedIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.pictureBox2);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.tvDomains);
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tvDomains
            // 
            resources.ApplyResources(this.tvDomains, "tvDomains");
            this.tvDomains.ContextMenuStrip = this.contextMenuDomains;
            this.tvDomains.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvDomains.ImageList = this.imageList1;
            this.tvDomains.ItemHeight = 18;
            this.tvDomains.Name = "tvDomains";
            this.tvDomains.StateImageList = this.imageListStates;
            this.tvDomains.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvDomains_AfterCheck_1);
            this.tvDomains.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvDomains_DrawNode);
            this.tvDomains.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDomains_NodeMouseClick);
            this.tvDomains.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvDomains_AfterExpand);
            // 
            // dlgDomainComputers
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tcDomainComputers);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDomainComputers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.dlgDomainComputers_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDomainComputers_FormClosing);
            this.contextMenuDomains.ResumeLayout(false);
            this.tcDomainComputers.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
