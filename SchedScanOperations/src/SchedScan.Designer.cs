namespace SchedScanOperations
{
    partial class SchedScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedScan));
            this.timerCheckSSQueue = new System.Windows.Forms.Timer(this.components);
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panelPlaceHolder2 = new System.Windows.Forms.Panel();
            this.navActions = new CalvaTro.UI.ActionsNavigationPanel();
            this.actionStopSelected = new CalvaTro.UI.ActionLinkLabel();
            this.actionViewRemediation = new CalvaTro.UI.ActionLinkLabel();
            this.actionViewScanResults = new CalvaTro.UI.ActionLinkLabel();
            this.navCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
            this.commonTaskCustomizeView = new CalvaTro.UI.ActionLinkLabel();
            this.commonTaskNewScheduledScan = new CalvaTro.UI.ActionLinkLabel();
            this.panelContentMain = new System.Windows.Forms.Panel();
            this.pbLoadingScans = new DevExpress.XtraEditors.ProgressBarControl();
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuScans = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniStopSelectedScans = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewRemediation = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewScanResults = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newScheduledScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCustomizeView = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSecurityScansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTargetGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfileGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTimeGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStatusGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainingTimeGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorsGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemediationEnabledGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScansID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanDurationGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundScheduleScanPipeThread = new System.ComponentModel.BackgroundWorker();
            this.pageHeaderScans = new bralavio.PageHeaderEx();
            this.timerForcedRegistration = new System.Windows.Forms.Timer(this.components);
            this.contextMenuNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniNewScheduledScan = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCustomizeViewDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.printingSystemListItems = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.workerLoadScans = new System.ComponentModel.BackgroundWorker();
            this.navigationControl.SuspendLayout();
            this.panelPageContent.SuspendLayout();
            this.panelContentMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadingScans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.contextMenuScans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuNode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            this.navigationControl.Controls.Add(this.navCommonTasks);
            this.navigationControl.Controls.Add(this.panelPlaceHolder2);
            this.navigationControl.Controls.Add(this.navActions);
            resources.ApplyResources(this.navigationControl, "navigationControl");
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
            this.navigationControl.Controls.SetChildIndex(this.navActions, 0);
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder2, 0);
            this.navigationControl.Controls.SetChildIndex(this.navCommonTasks, 0);
            // 
            // panelPageContent
            // 
            this.panelPageContent.Controls.Add(this.panelContentMain);
            this.panelPageContent.Controls.Add(this.pageHeaderScans);
            resources.ApplyResources(this.panelPageContent, "panelPageContent");
            // 
            // panelPlaceHolder
            // 
            resources.ApplyResources(this.panelPlaceHolder, "panelPlaceHolder");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            // 
            // timerCheckSSQueue
            // 
            this.timerCheckSSQueue.Interval = 1000;
            this.timerCheckSSQueue.Tick += new System.EventHandler(this.timerCheckSSQueue_Tick);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListMain.Images.SetKeyName(0, "shell32_16752_16x16.png");
            this.imageListMain.Images.SetKeyName(1, "DxpTaskSync_62_16x16_green.png");
            this.imageListMain.Images.SetKeyName(2, "DxpTaskSync_62_16x16.png");
            // 
            // panelPlaceHolder2
            // 
            resources.ApplyResources(this.panelPlaceHolder2, "panelPlaceHolder2");
            this.panelPlaceHolder2.Name = "panelPlaceHolder2";
            // 
            // navActions
            // 
            this.navActions.ActionsList.Add(this.actionStopSelected);
            this.navActions.ActionsList.Add(this.actionViewRemediation);
            this.navActions.ActionsList.Add(this.actionViewScanResults);
            this.navActions.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navActions, "navActions");
            this.navActions.Name = "navActions";
            // 
            // actionStopSelected
            // 
            resources.ApplyResources(this.actionStopSelected, "actionStopSelected");
            this.actionStopSelected.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionStopSelected.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionStopSelected.Name = "actionStopSelected";
            this.actionStopSelected.StartsGroup = false;
            this.actionStopSelected.TabStop = true;
            this.actionStopSelected.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionStopSelected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionStopSelected_LinkClicked);
            // 
            // actionViewRemediation
            // 
            resources.ApplyResources(this.actionViewRemediation, "actionViewRemediation");
            this.actionViewRemediation.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionViewRemediation.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionViewRemediation.Name = "actionViewRemediation";
            this.actionViewRemediation.StartsGroup = false;
            this.actionViewRemediation.TabStop = true;
            this.actionViewRemediation.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionViewRemediation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionGoToRemediation_LinkClicked);
            // 
            // actionViewScanResults
            // 
            resources.ApplyResources(this.actionViewScanResults, "actionViewScanResults");
            this.actionViewScanResults.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionViewScanResults.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionViewScanResults.Name = "actionViewScanResults";
            this.actionViewScanResults.StartsGroup = false;
            this.actionViewScanResults.TabStop = true;
            this.actionViewScanResults.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionViewScanResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionViewScanResults_LinkClicked);
            // 
            // navCommonTasks
            // 
            this.navCommonTasks.ActionsList.Add(this.commonTaskCustomizeView);
            this.navCommonTasks.ActionsList.Add(this.commonTaskNewScheduledScan);
            this.navCommonTasks.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navCommonTasks, "navCommonTasks");
            this.navCommonTasks.Name = "navCommonTasks";
            // 
            // commonTaskCustomizeView
            // 
            resources.ApplyResources(this.commonTaskCustomizeView, "commonTaskCustomizeView");
            this.commonTaskCustomizeView.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.commonTaskCustomizeView.LinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskCustomizeView.Name = "commonTaskCustomizeView";
            this.commonTaskCustomizeView.StartsGroup = false;
            this.commonTaskCustomizeView.TabStop = true;
            this.commonTaskCustomizeView.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskCustomizeView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonTaskCustomizeView_LinkClicked);
            // 
            // commonTaskNewScheduledScan
            // 
            resources.ApplyResources(this.commonTaskNewScheduledScan, "commonTaskNewScheduledScan");
            this.commonTaskNewScheduledScan.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.commonTaskNewScheduledScan.LinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskNewScheduledScan.Name = "commonTaskNewScheduledScan";
            this.commonTaskNewScheduledScan.StartsGroup = false;
            this.commonTaskNewScheduledScan.TabStop = true;
            this.commonTaskNewScheduledScan.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskNewScheduledScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonTaskNewScheduledScan_LinkClicked);
            // 
            // panelContentMain
            // 
            this.panelContentMain.Controls.Add(this.pbLoadingScans);
            this.panelContentMain.Controls.Add(this.dgvItems);
            this.panelContentMain.Controls.Add(this.panel1);
            resources.ApplyResources(this.panelContentMain, "panelContentMain");
            this.panelContentMain.Name = "panelContentMain";
            // 
            // pbLoadingScans
            // 
            resources.ApplyResources(this.pbLoadingScans, "pbLoadingScans");
            this.pbLoadingScans.Name = "pbLoadingScans";
            this.pbLoadingScans.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.pbLoadingScans.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // dgvItems
            // 
            this.dgvItems.ContextMenuStrip = this.contextMenuScans;
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.LookAndFeel.SkinName = "iMaginary";
            this.dgvItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvItems.MainView = this.gridViewItemList;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemDateEdit1});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // contextMenuScans
            // 
            this.contextMenuScans.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniStopSelectedScans,
            this.mniViewRemediation,
            this.mniViewScanResults,
            this.toolStripMenuItem1,
            this.newScheduledScanToolStripMenuItem,
            this.mniCustomizeView,
            this.exportSecurityScansToolStripMenuItem});
            this.contextMenuScans.Name = "contextMenuDeploy";
            resources.ApplyResources(this.contextMenuScans, "contextMenuScans");
            this.contextMenuScans.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuScans_Opening);
            // 
            // mniStopSelectedScans
            // 
            this.mniStopSelectedScans.Name = "mniStopSelectedScans";
            resources.ApplyResources(this.mniStopSelectedScans, "mniStopSelectedScans");
            this.mniStopSelectedScans.Click += new System.EventHandler(this.mniStopSelectedScans_Click);
            // 
            // mniViewRemediation
            // 
            this.mniViewRemediation.Name = "mniViewRemediation";
            resources.ApplyResources(this.mniViewRemediation, "mniViewRemediation");
            this.mniViewRemediation.Click += new System.EventHandler(this.mniViewRemediation_Click);
            // 
            // mniViewScanResults
            // 
            this.mniViewScanResults.Name = "mniViewScanResults";
            resources.ApplyResources(this.mniViewScanResults, "mniViewScanResults");
            this.mniViewScanResults.Click += new System.EventHandler(this.mniViewScanResults_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // newScheduledScanToolStripMenuItem
            // 
            this.newScheduledScanToolStripMenuItem.Name = "newScheduledScanToolStripMenuItem";
            resources.ApplyResources(this.newScheduledScanToolStripMenuItem, "newScheduledScanToolStripMenuItem");
            this.newScheduledScanToolStripMenuItem.Click += new System.EventHandler(this.newScheduledScanToolStripMenuItem_Click);
            // 
            // mniCustomizeView
            // 
            this.mniCustomizeView.Name = "mniCustomizeView";
            resources.ApplyResources(this.mniCustomizeView, "mniCustomizeView");
            this.mniCustomizeView.Click += new System.EventHandler(this.mniCustomizeView_Click);
            // 
            // exportSecurityScansToolStripMenuItem
            // 
            this.exportSecurityScansToolStripMenuItem.Name = "exportSecurityScansToolStripMenuItem";
            resources.ApplyResources(this.exportSecurityScansToolStripMenuItem, "exportSecurityScansToolStripMenuItem");
            this.exportSecurityScansToolStripMenuItem.Click += new System.EventHandler(this.exportSecurityScansToolStripMenuItem_Click);
            // 
            // gridViewItemList
            // 
            this.gridViewItemList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colTargetGrid,
            this.colProfileGrid,
            this.colItemIndex,
            this.colStartTimeGrid,
            this.colStatusGrid,
            this.colRemainingTimeGrid,
            this.colErrorsGrid,
            this.colRemediationEnabledGrid,
            this.colScanType,
            this.colScanSession,
            this.colScansID,
            this.colScanDurationGrid});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvItems;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), null, resources.GetString("gridViewItemList.GroupSummary2"))});
            this.gridViewItemList.Images = this.imageList1;
            this.gridViewItemList.Name = "gridViewItemList";
            this.gridViewItemList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewItemList.OptionsBehavior.Editable = false;
            this.gridViewItemList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewItemList.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewItemList.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItemList.OptionsPrint.PrintDetails = true;
            this.gridViewItemList.OptionsPrint.PrintFilterInfo = true;
            this.gridViewItemList.OptionsPrint.PrintHorzLines = false;
            this.gridViewItemList.OptionsPrint.PrintVertLines = false;
            this.gridViewItemList.OptionsPrint.UsePrintStyles = true;
            this.gridViewItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItemList.OptionsSelection.MultiSelect = true;
            this.gridViewItemList.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            this.gridViewItemList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartTimeGrid, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewItemList_SelectionChanged);
            this.gridViewItemList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewItemList_CustomDrawCell);
            this.gridViewItemList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewItemList_MouseMove);
            this.gridViewItemList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewItemList_MouseDown);
            this.gridViewItemList.ColumnFilterChanged += new System.EventHandler(this.gridViewItemList_ColumnFilterChanged);
            this.gridViewItemList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewItemList_RowCellClick);
            // 
            // colImageIndex
            // 
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            this.colImageIndex.ColumnEdit = this.reposCmbVL;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowEdit = false;
            this.colImageIndex.OptionsColumn.AllowFocus = false;
            this.colImageIndex.OptionsColumn.AllowMove = false;
            this.colImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImageIndex.OptionsColumn.AllowSize = false;
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImageIndex.OptionsColumn.FixedWidth = true;
            this.colImageIndex.OptionsColumn.ReadOnly = true;
            this.colImageIndex.OptionsColumn.ShowCaption = false;
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colImageIndex.OptionsColumn.TabStop = false;
            this.colImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colImageIndex.OptionsFilter.AllowFilter = false;
            this.colImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // reposCmbVL
            // 
            resources.ApplyResources(this.reposCmbVL, "reposCmbVL");
            this.reposCmbVL.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items"), resources.GetObject("reposCmbVL.Items1"), ((int)(resources.GetObject("reposCmbVL.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items3"), resources.GetObject("reposCmbVL.Items4"), ((int)(resources.GetObject("reposCmbVL.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items6"), resources.GetObject("reposCmbVL.Items7"), ((int)(resources.GetObject("reposCmbVL.Items8"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imageListMain;
            // 
            // colTargetGrid
            // 
            this.colTargetGrid.AppearanceCell.Options.UseTextOptions = true;
            this.colTargetGrid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTargetGrid.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTargetGrid.AppearanceHeader.Options.UseTextOptions = true;
            this.colTargetGrid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colTargetGrid, "colTargetGrid");
            this.colTargetGrid.FieldName = "TargetDisplayText";
            this.colTargetGrid.Name = "colTargetGrid";
            this.colTargetGrid.OptionsColumn.AllowEdit = false;
            this.colTargetGrid.OptionsColumn.AllowIncrementalSearch = false;
            this.colTargetGrid.OptionsColumn.AllowShowHide = false;
            this.colTargetGrid.OptionsColumn.ReadOnly = true;
            this.colTargetGrid.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colTargetGrid.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colTargetGrid.SummaryItem.DisplayFormat = resources.GetString("colTargetGrid.SummaryItem.DisplayFormat");
            this.colTargetGrid.SummaryItem.FieldName = "DisplayName";
            this.colTargetGrid.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTargetGrid.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colProfileGrid
            // 
            this.colProfileGrid.AppearanceCell.Options.UseTextOptions = true;
            this.colProfileGrid.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProfileGrid.AppearanceHeader.Options.UseTextOptions = true;
            this.colProfileGrid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colProfileGrid, "colProfileGrid");
            this.colProfileGrid.FieldName = "Profile";
            this.colProfileGrid.Name = "colProfileGrid";
            this.colProfileGrid.OptionsColumn.AllowEdit = false;
            this.colProfileGrid.OptionsColumn.AllowIncrementalSearch = false;
            this.colProfileGrid.OptionsColumn.AllowShowHide = false;
            this.colProfileGrid.OptionsColumn.ShowInCustomizationForm = false;
            this.colProfileGrid.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colItemIndex
            // 
            resources.ApplyResources(this.colItemIndex, "colItemIndex");
            this.colItemIndex.FieldName = "ItemIndex";
            this.colItemIndex.Name = "colItemIndex";
            this.colItemIndex.OptionsColumn.AllowEdit = false;
            this.colItemIndex.OptionsColumn.AllowFocus = false;
            this.colItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemIndex.OptionsColumn.AllowShowHide = false;
            this.colItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colStartTimeGrid
            // 
            resources.ApplyResources(this.colStartTimeGrid, "colStartTimeGrid");
            this.colStartTimeGrid.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStartTimeGrid.FieldName = "StartTime";
            this.colStartTimeGrid.Name = "colStartTimeGrid";
            this.colStartTimeGrid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colStartTimeGrid.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colStatusGrid
            // 
            resources.ApplyResources(this.colStatusGrid, "colStatusGrid");
            this.colStatusGrid.FieldName = "Status";
            this.colStatusGrid.Name = "colStatusGrid";
            this.colStatusGrid.OptionsColumn.AllowShowHide = false;
            // 
            // colRemainingTimeGrid
            // 
            resources.ApplyResources(this.colRemainingTimeGrid, "colRemainingTimeGrid");
            this.colRemainingTimeGrid.FieldName = "RemainingTime";
            this.colRemainingTimeGrid.Name = "colRemainingTimeGrid";
            this.colRemainingTimeGrid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemainingTimeGrid.OptionsColumn.AllowShowHide = false;
            // 
            // colErrorsGrid
            // 
            resources.ApplyResources(this.colErrorsGrid, "colErrorsGrid");
            this.colErrorsGrid.DisplayFormat.FormatString = "{0} errors";
            this.colErrorsGrid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colErrorsGrid.FieldName = "Errors";
            this.colErrorsGrid.Name = "colErrorsGrid";
            this.colErrorsGrid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colErrorsGrid.OptionsColumn.AllowShowHide = false;
            // 
            // colRemediationEnabledGrid
            // 
            resources.ApplyResources(this.colRemediationEnabledGrid, "colRemediationEnabledGrid");
            this.colRemediationEnabledGrid.FieldName = "RemediationEnabledString";
            this.colRemediationEnabledGrid.Name = "colRemediationEnabledGrid";
            this.colRemediationEnabledGrid.OptionsColumn.AllowShowHide = false;
            // 
            // colScanType
            // 
            resources.ApplyResources(this.colScanType, "colScanType");
            this.colScanType.FieldName = "ScanType";
            this.colScanType.Name = "colScanType";
            this.colScanType.OptionsColumn.AllowShowHide = false;
            // 
            // colScanSession
            // 
            resources.ApplyResources(this.colScanSession, "colScanSession");
            this.colScanSession.FieldName = "scanSession";
            this.colScanSession.Name = "colScanSession";
            this.colScanSession.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colScanSession.OptionsColumn.AllowShowHide = false;
            this.colScanSession.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colScansID
            // 
            resources.ApplyResources(this.colScansID, "colScansID");
            this.colScansID.FieldName = "scansID";
            this.colScansID.Name = "colScansID";
            this.colScansID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colScansID.OptionsColumn.AllowShowHide = false;
            this.colScansID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colScanDurationGrid
            // 
            resources.ApplyResources(this.colScanDurationGrid, "colScanDurationGrid");
            this.colScanDurationGrid.FieldName = "ScanDurationText";
            this.colScanDurationGrid.Name = "colScanDurationGrid";
            this.colScanDurationGrid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colScanDurationGrid.OptionsColumn.AllowShowHide = false;
            this.colScanDurationGrid.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colScanDurationGrid.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // backgroundScheduleScanPipeThread
            // 
            this.backgroundScheduleScanPipeThread.WorkerReportsProgress = true;
            this.backgroundScheduleScanPipeThread.WorkerSupportsCancellation = true;
            this.backgroundScheduleScanPipeThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundScheduleScanPipeThread_DoWork);
            this.backgroundScheduleScanPipeThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundScheduleScanPipeThread_ProgressChanged);
            // 
            // pageHeaderScans
            // 
            this.pageHeaderScans.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pageHeaderScans, "pageHeaderScans");
            this.pageHeaderScans.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pageHeaderScans.ImageMain = global::SchedScanOperations.Properties.Resources.ScheduledSecurityScans48x48;
            this.pageHeaderScans.MinimumSize = new System.Drawing.Size(100, 50);
            this.pageHeaderScans.Name = "pageHeaderScans";
            this.pageHeaderScans.TitleColor = System.Drawing.SystemColors.ControlText;
            this.pageHeaderScans.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // 
            // timerForcedRegistration
            // 
            this.timerForcedRegistration.Interval = 60000;
            this.timerForcedRegistration.Tick += new System.EventHandler(this.timerForcedRegistration_Tick);
            // 
            // contextMenuNode
            // 
            this.contextMenuNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniNewScheduledScan,
            this.mniCustomizeViewDlg});
            this.contextMenuNode.Name = "contextMenuSecurityScans";
            resources.ApplyResources(this.contextMenuNode, "contextMenuNode");
            // 
            // mniNewScheduledScan
            // 
            this.mniNewScheduledScan.Name = "mniNewScheduledScan";
            resources.ApplyResources(this.mniNewScheduledScan, "mniNewScheduledScan");
            this.mniNewScheduledScan.Click += new System.EventHandler(this.newScheduledScanToolStripMenuItem_Click);
            // 
            // mniCustomizeViewDlg
            // 
            this.mniCustomizeViewDlg.Name = "mniCustomizeViewDlg";
            resources.ApplyResources(this.mniCustomizeViewDlg, "mniCustomizeViewDlg");
            this.mniCustomizeViewDlg.Click += new System.EventHandler(this.mniCustomizeView_Click);
            // 
            // printingSystemListItems
            // 
            this.printingSystemListItems.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.dgvItems;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.PrintingSystem = this.printingSystemListItems;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystemListItems;
            // 
            // saveDlg
            // 
            resources.ApplyResources(this.saveDlg, "saveDlg");
            // 
            // workerLoadScans
            // 
            this.workerLoadScans.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadScans_DoWork);
            this.workerLoadScans.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadScans_RunWorkerCompleted);
            // 
            // SchedScan
            // 
            this.Caption = "Scheduled Scans Operations";
            this.ID = "idSyslog";
            this.Name = "SchedScan";
            resources.ApplyResources(this, "$this");
            this.SplitterPosition = 232;
            this.Controls.SetChildIndex(this.navigationControl, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            this.Controls.SetChildIndex(this.panelPageContent, 0);
            this.navigationControl.ResumeLayout(false);
            this.panelPageContent.ResumeLayout(false);
            this.panelContentMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadingScans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.contextMenuScans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuNode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
