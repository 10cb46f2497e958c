namespace AnalyzeCatHardware
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Hardware : global::CalvaTro.UI.EmptyPageControl
    {
        #region WindowsFormDesigner_generated_code

        private System.ComponentModel.IContainer components;
        private Panel panelNoData;
        private Label labelMessage;
        private System.Windows.Forms.Timer cachingTTLTimer;
        private BackgroundWorker workerHardwareCategory1;
        private BackgroundWorker workerHardwareCategory2;
        private BackgroundWorker workerHardwareCategory3;
        private BackgroundWorker workerHardwareCategory4;
        private BackgroundWorker workerHardwareCategory5;
        private BackgroundWorker workerLoadHardwareList;
        private BackgroundWorker workerHardwareCategory6;
        private BackgroundWorker workerHardwareCategory7;
        private BackgroundWorker workerHardwareCategory8;
        private BackgroundWorker workerHardwareCategory9;
        private CommonUtils.ThreePanelsLayout panelsLayout;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hardware));
            this.panelNoData = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panelsLayout = new CommonUtils.ThreePanelsLayout();
            this.cachingTTLTimer = new System.Windows.Forms.Timer(this.components);
            this.workerHardwareCategory1 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory2 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory3 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory4 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory5 = new System.ComponentModel.BackgroundWorker();
            this.workerLoadHardwareList = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory6 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory7 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory8 = new System.ComponentModel.BackgroundWorker();
            this.workerHardwareCategory9 = new System.ComponentModel.BackgroundWorker();
            this.panelNoData.SuspendLayout();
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
            this.panelsLayout.HorizontalSplitterPos = 205;
            this.panelsLayout.LeftPanelTitle = "<Title>";
            this.panelsLayout.Name = "panelsLayout";
            this.panelsLayout.RightPanelTitle = "<Title>";
            this.panelsLayout.VerticalSplitterPos = 246;
            // 
            // cachingTTLTimer
            // 
            this.cachingTTLTimer.Interval = 2000;
            this.cachingTTLTimer.Tick += new System.EventHandler(this.cachingTTLTimer_Tick);
            // 
            // workerHardwareCategory1
            // 
            this.workerHardwareCategory1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory1_DoWork);
            this.workerHardwareCategory1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory2
            // 
            this.workerHardwareCategory2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory2_DoWork);
            this.workerHardwareCategory2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory3
            // 
            this.workerHardwareCategory3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory3_DoWork);
            this.workerHardwareCategory3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory4
            // 
            this.workerHardwareCategory4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory4_DoWork);
            this.workerHardwareCategory4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory5
            // 
            this.workerHardwareCategory5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory5_DoWork);
            this.workerHardwareCategory5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerLoadHardwareList
            // 
            this.workerLoadHardwareList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadHardwareList_DoWork);
            this.workerLoadHardwareList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadHardwareList_RunWorkerCompleted);
            // 
            // workerHardwareCategory6
            // 
            this.workerHardwareCategory6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory6_DoWork);
            this.workerHardwareCategory6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory7
            // 
            this.workerHardwareCategory7.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory7_DoWork);
            this.workerHardwareCategory7.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory8
            // 
            this.workerHardwareCategory8.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory8_DoWork);
            this.workerHardwareCategory8.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // workerHardwareCategory9
            // 
            this.workerHardwareCategory9.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerHardwareCategory9_DoWork);
            this.workerHardwareCategory9.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerHardwareCategory1_RunWorkerCompleted);
            // 
            // Hardware
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.panelNoData);
            this.Name = "Hardware";
            this.Load += new System.EventHandler(this.Hardware_Load);
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
