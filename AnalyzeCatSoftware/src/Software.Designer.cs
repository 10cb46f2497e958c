namespace AnalyzeCatSoftware
{
    partial class Software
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Software));
            this.panelNoData = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panelsLayout = new CommonUtils.ThreePanelsLayout();
            this.control1 = new System.Windows.Forms.Control();
            this.control2 = new System.Windows.Forms.Control();
            this.pnlHintParent = new System.Windows.Forms.Panel();
            this.pnlHintMessage = new System.Windows.Forms.Panel();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.ckbEnableOPSWATAgent = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCloseHint = new System.Windows.Forms.Label();
            this.cachingTTLTimer = new System.Windows.Forms.Timer(this.components);
            this.workerAllApplicationCount = new System.ComponentModel.BackgroundWorker();
            this.workerApplicationCategory1 = new System.ComponentModel.BackgroundWorker();
            this.workerApplicationCategory2 = new System.ComponentModel.BackgroundWorker();
            this.workerApplicationCategory3 = new System.ComponentModel.BackgroundWorker();
            this.workerApplicationCategory4 = new System.ComponentModel.BackgroundWorker();
            this.workerLoadSoftwareList = new System.ComponentModel.BackgroundWorker();
            this.panelNoData.SuspendLayout();
            this.pnlHintParent.SuspendLayout();
            this.pnlHintMessage.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelNoData
            // 
            this.panelNoData.BackColor = System.Drawing.Color.White;
            this.panelNoData.Controls.Add(this.labelMessage);
            resources.ApplyResources(this.panelNoData, "panelNoData");
            this.panelNoData.Name = "panelNoData";
            // 
            // labelMessage
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            // 
            // panelsLayout
            // 
            this.panelsLayout.BackColor = System.Drawing.Color.White;
            this.panelsLayout.BottomPanelTitle = "<Title>";
            resources.ApplyResources(this.panelsLayout, "panelsLayout");
            this.panelsLayout.HorizontalSplitterPos = 241;
            this.panelsLayout.LeftPanelTitle = "<Title>";
            this.panelsLayout.Name = "panelsLayout";
            this.panelsLayout.RightPanelTitle = "<Title>";
            this.panelsLayout.VerticalSplitterPos = 326;
            // 
            // control1
            // 
            resources.ApplyResources(this.control1, "control1");
            this.control1.Name = "control1";
            // 
            // control2
            // 
            resources.ApplyResources(this.control2, "control2");
            this.control2.Name = "control2";
            // 
            // pnlHintParent
            // 
            this.pnlHintParent.BackColor = System.Drawing.SystemColors.Window;
            this.pnlHintParent.Controls.Add(this.pnlHintMessage);
            resources.ApplyResources(this.pnlHintParent, "pnlHintParent");
            this.pnlHintParent.Name = "pnlHintParent";
            // 
            // pnlHintMessage
            // 
            resources.ApplyResources(this.pnlHintMessage, "pnlHintMessage");
            this.pnlHintMessage.BackColor = System.Drawing.SystemColors.Window;
            this.pnlHintMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHintMessage.Controls.Add(this.tableLayoutPanelNetworkDevices);
            this.pnlHintMessage.Controls.Add(this.lblCloseHint);
            this.pnlHintMessage.Name = "pnlHintMessage";
            // 
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.ckbEnableOPSWATAgent, 1, 1);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            this.tableLayoutPanelNetworkDevices.Resize += new System.EventHandler(this.tableLayoutPanelNetworkDevices_Resize);
            // 
            // ckbEnableOPSWATAgent
            // 
            resources.ApplyResources(this.ckbEnableOPSWATAgent, "ckbEnableOPSWATAgent");
            this.ckbEnableOPSWATAgent.Name = "ckbEnableOPSWATAgent";
            this.ckbEnableOPSWATAgent.UseVisualStyleBackColor = true;
            this.ckbEnableOPSWATAgent.CheckedChanged += new System.EventHandler(this.ckbEnableOPSWATAgent_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblCloseHint
            // 
            resources.ApplyResources(this.lblCloseHint, "lblCloseHint");
            this.lblCloseHint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCloseHint.Name = "lblCloseHint";
            this.lblCloseHint.Click += new System.EventHandler(this.lblCloseHint_Click);
            // 
            // cachingTTLTimer
            // 
            this.cachingTTLTimer.Interval = 3000;
            this.cachingTTLTimer.Tick += new System.EventHandler(this.cachingTTLTimer_Tick);
            // 
            // workerAllApplicationCount
            // 
            this.workerAllApplicationCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAllApplicationCount_DoWork);
            this.workerAllApplicationCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAllApplicationCount_RunWorkerCompleted);
            // 
            // workerApplicationCategory1
            // 
            this.workerApplicationCategory1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplicationCategory1_DoWork);
            this.workerApplicationCategory1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAllApplicationCount_RunWorkerCompleted);
            // 
            // workerApplicationCategory2
            // 
            this.workerApplicationCategory2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplicationCategory2_DoWork);
            this.workerApplicationCategory2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAllApplicationCount_RunWorkerCompleted);
            // 
            // workerApplicationCategory3
            // 
            this.workerApplicationCategory3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplicationCategory3_DoWork);
            this.workerApplicationCategory3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAllApplicationCount_RunWorkerCompleted);
            // 
            // workerApplicationCategory4
            // 
            this.workerApplicationCategory4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplicationCategory4_DoWork);
            this.workerApplicationCategory4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAllApplicationCount_RunWorkerCompleted);
            // 
            // workerLoadSoftwareList
            // 
            this.workerLoadSoftwareList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadSoftwareList_DoWork);
            this.workerLoadSoftwareList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadSoftwareList_RunWorkerCompleted);
            // 
            // Software
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.pnlHintParent);
            this.Controls.Add(this.panelNoData);
            this.Name = "Software";
            this.Load += new System.EventHandler(this.Software_Load);
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            this.pnlHintParent.ResumeLayout(false);
            this.pnlHintMessage.ResumeLayout(false);
            this.pnlHintMessage.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.Label labelMessage;
        private CommonUtils.ThreePanelsLayout panelsLayout;
        private System.Windows.Forms.Control control1;
        private System.Windows.Forms.Control control2;
        private System.Windows.Forms.Panel pnlHintParent;
        private System.Windows.Forms.Panel pnlHintMessage;
        private System.Windows.Forms.Label lblCloseHint;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbEnableOPSWATAgent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
        private System.Windows.Forms.Timer cachingTTLTimer;
        private System.ComponentModel.BackgroundWorker workerAllApplicationCount;
        private System.ComponentModel.BackgroundWorker workerApplicationCategory1;
        private System.ComponentModel.BackgroundWorker workerApplicationCategory2;
        private System.ComponentModel.BackgroundWorker workerApplicationCategory3;
        private System.ComponentModel.BackgroundWorker workerApplicationCategory4;
        private System.ComponentModel.BackgroundWorker workerLoadSoftwareList;
    }
}
