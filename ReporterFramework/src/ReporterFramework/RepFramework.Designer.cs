using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using DevExpress.XtraEditors;
namespace ReporterFramework
{
    partial class RepFramework
    {
        #region Components
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlDisplay;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSplitReports;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.TreeView tvStandardRep;
        private System.Windows.Forms.Label lblScheduled;
        private Panel pnlSplitSched;
        private Label lblActions;
        private Panel pnlSplitActions;
        private ImageList imgStandardRep;
        private ImageList imgSearchRep;
        private ContextMenuStrip ctxtMnuRep;
        private ToolStripMenuItem mniGenerate;
        private ToolStripMenuItem mniDelete;
        private ToolStripSeparator mniSeparator1;
        private ToolStripMenuItem mniRename;
        private PictureBox pbSchedRepList;
        private ReporterFramework.Scheduling.SchedReportsActivity schedReportsActivity;
        private LinkLabel lnkSchedList;
        private LinkLabel lnkSchedOptions;
        private PictureBox pbSchedRepOptions;
        private ReporterFramework.Scheduling.SchedReportsOptions schedReportsOptions;
        private ToolStripMenuItem mniNewSchedRep;
        private ReporterFramework.Scheduling.SchedReportsList schedReportsList;
        private FlowLayoutPanel flpnlActions;
        private LinkLabel lnkActNewScheduled;
        private DevExpress.XtraTab.XtraTabControl xtcTabs;
        private DevExpress.XtraTab.XtraTabPage xtpSettings;
        private DevExpress.XtraTab.XtraTabPage xtpSearch;
        public SearchOverviewControl searchOverviewControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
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
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepFramework));
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.tvStandardRep = new System.Windows.Forms.TreeView();
            this.ctxtMnuRep = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNewSchedRep = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.imgStandardRep = new System.Windows.Forms.ImageList(this.components);
            this.lblReports = new System.Windows.Forms.Label();
            this.pnlSplitReports = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.flpnlActions = new System.Windows.Forms.FlowLayoutPanel();
            this.lnkActNewScheduled = new System.Windows.Forms.LinkLabel();
            this.lnkSchedOptions = new System.Windows.Forms.LinkLabel();
            this.pbSchedRepOptions = new System.Windows.Forms.PictureBox();
            this.lnkSchedList = new System.Windows.Forms.LinkLabel();
            this.pbSchedRepList = new System.Windows.Forms.PictureBox();
            this.pnlSplitActions = new System.Windows.Forms.Panel();
            this.lblActions = new System.Windows.Forms.Label();
            this.pnlSplitSched = new System.Windows.Forms.Panel();
            this.lblScheduled = new System.Windows.Forms.Label();
            this.imgSearchRep = new System.Windows.Forms.ImageList(this.components);
            this.pnlDisplay = new System.Windows.Forms.Panel();
            this.schedReportsList = new ReporterFramework.Scheduling.SchedReportsList();
            this.schedReportsOptions = new ReporterFramework.Scheduling.SchedReportsOptions();
            this.schedReportsActivity = new ReporterFramework.Scheduling.SchedReportsActivity();
            this.xtcTabs = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSettings = new DevExpress.XtraTab.XtraTabPage();
            this.xtpSearch = new DevExpress.XtraTab.XtraTabPage();
            this.searchOverviewControl = new ReporterFramework.SearchOverviewControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlLeft.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.ctxtMnuRep.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.flpnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchedRepOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchedRepList)).BeginInit();
            this.pnlDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcTabs)).BeginInit();
            this.xtcTabs.SuspendLayout();
            this.xtpSettings.SuspendLayout();
            this.xtpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLeft.Controls.Add(this.pnlTop);
            this.pnlLeft.Controls.Add(this.pnlBottom);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.tvStandardRep);
            this.pnlTop.Controls.Add(this.lblReports);
            this.pnlTop.Controls.Add(this.pnlSplitReports);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // tvStandardRep
            // 
            resources.ApplyResources(this.tvStandardRep, "tvStandardRep");
            this.tvStandardRep.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvStandardRep.ContextMenuStrip = this.ctxtMnuRep;
            this.tvStandardRep.HideSelection = false;
            this.tvStandardRep.HotTracking = true;
            this.tvStandardRep.ImageList = this.imgStandardRep;
            this.tvStandardRep.Name = "tvStandardRep";
            this.tvStandardRep.AfterSelect += new TreeViewEventHandler(this.tvStandardRep_AfterSelect);
            this.tvStandardRep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvSearchRep_KeyUp);
            // 
            // ctxtMnuRep
            // 
            this.ctxtMnuRep.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGenerate,
            this.mniNewSchedRep,
            this.mniSeparator1,
            this.mniRename,
            this.mniDelete});
            this.ctxtMnuRep.Name = "ctxtMnuStandardRep";
            resources.ApplyResources(this.ctxtMnuRep, "ctxtMnuRep");
            this.ctxtMnuRep.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtMnuRep_Opening);
            // 
            // mniGenerate
            // 
            this.mniGenerate.Name = "mniGenerate";
            resources.ApplyResources(this.mniGenerate, "mniGenerate");
            this.mniGenerate.Click += new System.EventHandler(this.mniGenerate_Click);
            // 
            // mniNewSchedRep
            // 
            this.mniNewSchedRep.Name = "mniNewSchedRep";
            resources.ApplyResources(this.mniNewSchedRep, "mniNewSchedRep");
            this.mniNewSchedRep.Click += new System.EventHandler(this.mniNewSchedReport_Click);
            // 
            // mniSeparator1
            // 
            this.mniSeparator1.Name = "mniSeparator1";
            resources.ApplyResources(this.mniSeparator1, "mniSeparator1");
            // 
            // mniRename
            // 
            this.mniRename.Name = "mniRename";
            resources.ApplyResources(this.mniRename, "mniRename");
            this.mniRename.Click += new System.EventHandler(this.mniRename_Click);
            // 
            // mniDelete
            // 
            this.mniDelete.Name = "mniDelete";
            resources.ApplyResources(this.mniDelete, "mniDelete");
            this.mniDelete.Click += new System.EventHandler(this.mniDelete_Click);
            // 
            // imgStandardRep
            // 
            this.imgStandardRep.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imgStandardRep, "imgStandardRep");
            this.imgStandardRep.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblReports
            // 
            resources.ApplyResources(this.lblReports, "lblReports");
            this.lblReports.Name = "lblReports";
            // 
            // pnlSplitReports
            // 
            resources.ApplyResources(this.pnlSplitReports, "pnlSplitReports");
            this.pnlSplitReports.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlSplitReports.Name = "pnlSplitReports";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.flpnlActions);
            this.pnlBottom.Controls.Add(this.lnkSchedOptions);
            this.pnlBottom.Controls.Add(this.pbSchedRepOptions);
            this.pnlBottom.Controls.Add(this.lnkSchedList);
            this.pnlBottom.Controls.Add(this.pbSchedRepList);
            this.pnlBottom.Controls.Add(this.pnlSplitActions);
            this.pnlBottom.Controls.Add(this.lblActions);
            this.pnlBottom.Controls.Add(this.pnlSplitSched);
            this.pnlBottom.Controls.Add(this.lblScheduled);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // flpnlActions
            // 
            resources.ApplyResources(this.flpnlActions, "flpnlActions");
            this.flpnlActions.Controls.Add(this.lnkActNewScheduled);
            this.flpnlActions.Name = "flpnlActions";
            // 
            // lnkActNewScheduled
            // 
            resources.ApplyResources(this.lnkActNewScheduled, "lnkActNewScheduled");
            this.lnkActNewScheduled.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.lnkActNewScheduled.Name = "lnkActNewScheduled";
            this.lnkActNewScheduled.TabStop = true;
            this.lnkActNewScheduled.Click += new System.EventHandler(this.lnkActNewScheduled_Click);
            // 
            // lnkSchedOptions
            // 
            resources.ApplyResources(this.lnkSchedOptions, "lnkSchedOptions");
            this.lnkSchedOptions.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.lnkSchedOptions.Name = "lnkSchedOptions";
            this.lnkSchedOptions.TabStop = true;
            this.lnkSchedOptions.Click += new System.EventHandler(this.lnkSchedOptions_Click);
            // 
            // pbSchedRepOptions
            // 
            resources.ApplyResources(this.pbSchedRepOptions, "pbSchedRepOptions");
            this.pbSchedRepOptions.Name = "pbSchedRepOptions";
            this.pbSchedRepOptions.TabStop = false;
            // 
            // lnkSchedList
            // 
            resources.ApplyResources(this.lnkSchedList, "lnkSchedList");
            this.lnkSchedList.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.lnkSchedList.Name = "lnkSchedList";
            this.lnkSchedList.TabStop = true;
            this.lnkSchedList.Click += new System.EventHandler(this.lnkSchedList_Click);
            // 
            // pbSchedRepList
            // 
            resources.ApplyResources(this.pbSchedRepList, "pbSchedRepList");
            this.pbSchedRepList.Name = "pbSchedRepList";
            this.pbSchedRepList.TabStop = false;
            // 
            // pnlSplitActions
            // 
            resources.ApplyResources(this.pnlSplitActions, "pnlSplitActions");
            this.pnlSplitActions.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlSplitActions.Name = "pnlSplitActions";
            // 
            // lblActions
            // 
            resources.ApplyResources(this.lblActions, "lblActions");
            this.lblActions.Name = "lblActions";
            // 
            // pnlSplitSched
            // 
            resources.ApplyResources(this.pnlSplitSched, "pnlSplitSched");
            this.pnlSplitSched.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlSplitSched.Name = "pnlSplitSched";
            // 
            // lblScheduled
            // 
            resources.ApplyResources(this.lblScheduled, "lblScheduled");
            this.lblScheduled.Name = "lblScheduled";
            // 
            // imgSearchRep
            // 
            this.imgSearchRep.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imgSearchRep, "imgSearchRep");
            this.imgSearchRep.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.BackColor = System.Drawing.Color.White;
            this.pnlDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDisplay.Controls.Add(this.schedReportsList);
            this.pnlDisplay.Controls.Add(this.schedReportsOptions);
            this.pnlDisplay.Controls.Add(this.schedReportsActivity);
            resources.ApplyResources(this.pnlDisplay, "pnlDisplay");
            this.pnlDisplay.Name = "pnlDisplay";
            // 
            // schedReportsList
            // 
            this.schedReportsList.BackColor = System.Drawing.Color.White;
            this.schedReportsList.Framework = null;
            resources.ApplyResources(this.schedReportsList, "schedReportsList");
            this.schedReportsList.Name = "schedReportsList";
            // 
            // schedReportsOptions
            // 
            this.schedReportsOptions.BackColor = System.Drawing.Color.White;
            this.schedReportsOptions.DlgFramework = null;
            resources.ApplyResources(this.schedReportsOptions, "schedReportsOptions");
            this.schedReportsOptions.Name = "schedReportsOptions";
            // 
            // schedReportsActivity
            // 
            resources.ApplyResources(this.schedReportsActivity, "schedReportsActivity");
            this.schedReportsActivity.Name = "schedReportsActivity";
            // 
            // xtcTabs
            // 
            resources.ApplyResources(this.xtcTabs, "xtcTabs");
            this.xtcTabs.Name = "xtcTabs";
            this.xtcTabs.SelectedTabPage = this.xtpSettings;
            this.xtcTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSettings,
            this.xtpSearch});
            this.xtcTabs.CloseButtonClick += new System.EventHandler(this.xtcTabs_CloseButtonClick);
            // 
            // xtpSettings
            // 
            this.xtpSettings.Controls.Add(this.splitContainerControl1);
            this.xtpSettings.Name = "xtpSettings";
            this.xtpSettings.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.xtpSettings, "xtpSettings");
            // 
            // xtpSearch
            // 
            this.xtpSearch.Controls.Add(this.searchOverviewControl);
            this.xtpSearch.Name = "xtpSearch";
            this.xtpSearch.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.xtpSearch, "xtpSearch");
            // 
            // searchOverviewControl
            // 
            this.searchOverviewControl.BackColor = System.Drawing.Color.Moccasin;
            resources.ApplyResources(this.searchOverviewControl, "searchOverviewControl");
            this.searchOverviewControl.Name = "searchOverviewControl";
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlLeft);
            this.splitContainerControl1.Panel1.MinSize = 180;
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlDisplay);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 220;
            // 
            // RepFramework
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtcTabs);
            this.Name = "RepFramework";
            this.Load += new System.EventHandler(this.Framework_Load);
            this.pnlLeft.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ctxtMnuRep.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.flpnlActions.ResumeLayout(false);
            this.flpnlActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchedRepOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchedRepList)).EndInit();
            this.pnlDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcTabs)).EndInit();
            this.xtcTabs.ResumeLayout(false);
            this.xtpSettings.ResumeLayout(false);
            this.xtpSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Comparer for Level 2 nodes in reports tree, used for support of reports with sub-reports (baseline comparison)
        /// </summary>
        public class Level2NodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;

                if (tx.Parent != null)
                {
                    if (string.Compare(tx.Parent.Text, Properties.Resources.IDS_PCI_Reports, true) == 0)
                    {
                        return string.Compare(tx.Text, ty.Text);
                    }
                }
                return 0;
            }
        }
        #endregion

    }
}
