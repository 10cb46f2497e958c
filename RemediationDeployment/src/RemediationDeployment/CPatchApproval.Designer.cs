namespace RemediationDeployment
{
    partial class CPatchApproval
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPatchApproval));
            this.panelPlaceHolder2 = new System.Windows.Forms.Panel();
            this.navActions = new CalvaTro.UI.ActionsNavigationPanel();
            this.actionApprove = new CalvaTro.UI.ActionLinkLabel();
            this.actionRemoveApproval = new CalvaTro.UI.ActionLinkLabel();
            this.actionShowBid = new CalvaTro.UI.ActionLinkLabel();
            this.navCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
            this.commonTaskConfigureAdvacedOptions = new CalvaTro.UI.ActionLinkLabel();
            this.panelContentMain = new System.Windows.Forms.Panel();
            this.progressBarLoading = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuPatchDeployment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniApproveSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRemoveApproval = new System.Windows.Forms.ToolStripMenuItem();
            this.mniShowBID = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAdvanced = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.colQNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulletin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edDatePosted = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colApprovalText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbApproval = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAppliesTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cbApproval = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbSeverity = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelAutoApproveInfo = new System.Windows.Forms.Panel();
            this.lblLinkAutoApprove = new ManagedCoreUI.AutoLinkLabel();
            this.linkManualApprove = new ManagedCoreUI.AutoLinkLabel();
            this.lblAutoApproveInfo = new System.Windows.Forms.Label();
            this.btnShowBid = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.lblFind = new System.Windows.Forms.Label();
            this.btnManageSS = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelStep1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.commonTaskNewScheduledScan = new CalvaTro.UI.ActionLinkLabel();
            this.timerListViewShiftSelect = new System.Windows.Forms.Timer(this.components);
            this.pageHeaderPatches = new bralavio.PageHeaderEx();
            this.contextMenuNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniAdvancedOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerLoadPatches = new System.ComponentModel.BackgroundWorker();
            this.navigationControl.SuspendLayout();
            this.panelPageContent.SuspendLayout();
            this.panelContentMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.contextMenuPatchDeployment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeverity)).BeginInit();
            this.panelAutoApproveInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuNode.SuspendLayout();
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
            this.panelPageContent.Controls.Add(this.pageHeaderPatches);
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
            // panelPlaceHolder2
            // 
            resources.ApplyResources(this.panelPlaceHolder2, "panelPlaceHolder2");
            this.panelPlaceHolder2.Name = "panelPlaceHolder2";
            // 
            // navActions
            // 
            this.navActions.ActionsList.Add(this.actionApprove);
            this.navActions.ActionsList.Add(this.actionRemoveApproval);
            this.navActions.ActionsList.Add(this.actionShowBid);
            this.navActions.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navActions, "navActions");
            this.navActions.Name = "navActions";
            // 
            // actionApprove
            // 
            resources.ApplyResources(this.actionApprove, "actionApprove");
            this.actionApprove.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionApprove.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionApprove.Name = "actionApprove";
            this.actionApprove.StartsGroup = false;
            this.actionApprove.TabStop = true;
            this.actionApprove.Tag = 0;
            this.actionApprove.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionApprove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionApprove_LinkClicked);
            // 
            // actionRemoveApproval
            // 
            resources.ApplyResources(this.actionRemoveApproval, "actionRemoveApproval");
            this.actionRemoveApproval.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionRemoveApproval.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionRemoveApproval.Name = "actionRemoveApproval";
            this.actionRemoveApproval.StartsGroup = false;
            this.actionRemoveApproval.TabStop = true;
            this.actionRemoveApproval.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionRemoveApproval.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionRemoveApproval_LinkClicked);
            // 
            // actionShowBid
            // 
            resources.ApplyResources(this.actionShowBid, "actionShowBid");
            this.actionShowBid.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionShowBid.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionShowBid.Name = "actionShowBid";
            this.actionShowBid.StartsGroup = true;
            this.actionShowBid.TabStop = true;
            this.actionShowBid.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionShowBid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionShowBid_LinkClicked);
            // 
            // navCommonTasks
            // 
            this.navCommonTasks.ActionsList.Add(this.commonTaskConfigureAdvacedOptions);
            this.navCommonTasks.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navCommonTasks, "navCommonTasks");
            this.navCommonTasks.Name = "navCommonTasks";
            // 
            // commonTaskConfigureAdvacedOptions
            // 
            resources.ApplyResources(this.commonTaskConfigureAdvacedOptions, "commonTaskConfigureAdvacedOptions");
            this.commonTaskConfigureAdvacedOptions.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.commonTaskConfigureAdvacedOptions.LinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskConfigureAdvacedOptions.Name = "commonTaskConfigureAdvacedOptions";
            this.commonTaskConfigureAdvacedOptions.StartsGroup = false;
            this.commonTaskConfigureAdvacedOptions.TabStop = true;
            this.commonTaskConfigureAdvacedOptions.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskConfigureAdvacedOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonTaskConfigurePatchAutodownload_LinkClicked);
            // 
            // panelContentMain
            // 
            this.panelContentMain.Controls.Add(this.progressBarLoading);
            this.panelContentMain.Controls.Add(this.panel2);
            this.panelContentMain.Controls.Add(this.panelAutoApproveInfo);
            this.panelContentMain.Controls.Add(this.btnShowBid);
            this.panelContentMain.Controls.Add(this.btnFind);
            this.panelContentMain.Controls.Add(this.textBoxFind);
            this.panelContentMain.Controls.Add(this.lblFind);
            this.panelContentMain.Controls.Add(this.btnManageSS);
            this.panelContentMain.Controls.Add(this.panel1);
            this.panelContentMain.Controls.Add(this.panelStep1);
            resources.ApplyResources(this.panelContentMain, "panelContentMain");
            this.panelContentMain.Name = "panelContentMain";
            // 
            // progressBarLoading
            // 
            resources.ApplyResources(this.progressBarLoading, "progressBarLoading");
            this.progressBarLoading.Name = "progressBarLoading";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dgvItems);
            this.panel2.Name = "panel2";
            // 
            // dgvItems
            // 
            this.dgvItems.ContextMenuStrip = this.contextMenuPatchDeployment;
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.LookAndFeel.SkinName = "iMaginary";
            this.dgvItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvItems.MainView = this.gridViewItemList;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposCmbOS,
            this.repositoryItemImageComboBox3,
            this.cmbApproval,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoEdit1,
            this.cbApproval,
            this.edDatePosted,
            this.cbCheck,
            this.cmbSeverity});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // contextMenuPatchDeployment
            // 
            this.contextMenuPatchDeployment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniApproveSelected,
            this.mniRemoveApproval,
            this.mniShowBID,
            this.toolStripMenuItem1,
            this.mniAdvanced});
            this.contextMenuPatchDeployment.Name = "contextMenuPatchDeployment";
            resources.ApplyResources(this.contextMenuPatchDeployment, "contextMenuPatchDeployment");
            this.contextMenuPatchDeployment.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPatchDeployment_Opening);
            // 
            // mniApproveSelected
            // 
            this.mniApproveSelected.Name = "mniApproveSelected";
            resources.ApplyResources(this.mniApproveSelected, "mniApproveSelected");
            this.mniApproveSelected.Click += new System.EventHandler(this.mniApproveSelected_Click);
            // 
            // mniRemoveApproval
            // 
            this.mniRemoveApproval.Name = "mniRemoveApproval";
            resources.ApplyResources(this.mniRemoveApproval, "mniRemoveApproval");
            this.mniRemoveApproval.Click += new System.EventHandler(this.mniRemoveApproval_Click);
            // 
            // mniShowBID
            // 
            this.mniShowBID.Name = "mniShowBID";
            resources.ApplyResources(this.mniShowBID, "mniShowBID");
            this.mniShowBID.Click += new System.EventHandler(this.mniShowBID_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniAdvanced
            // 
            this.mniAdvanced.Name = "mniAdvanced";
            resources.ApplyResources(this.mniAdvanced, "mniAdvanced");
            this.mniAdvanced.Click += new System.EventHandler(this.mniAdvanced_Click);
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
            this.colQNumber,
            this.colBulletin,
            this.colItemIndex,
            this.colItemTitle,
            this.colSeverity,
            this.colDatePosted,
            this.colApprovalText,
            this.colCheck,
            this.colAppliesTo});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatePosted, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItemList_KeyDown);
            this.gridViewItemList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewItemList_CustomDrawCell);
            this.gridViewItemList.ColumnFilterChanged += new System.EventHandler(this.gridViewItemList_ColumnFilterChanged);
            this.gridViewItemList.DoubleClick += new System.EventHandler(this.gridViewItemList_DoubleClick);
            this.gridViewItemList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewItemList_RowCellClick);
            // 
            // colImageIndex
            // 
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            this.colImageIndex.ColumnEdit = this.reposCmbVL;
            this.colImageIndex.FieldName = "iind";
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items6"), resources.GetObject("reposCmbVL.Items7"), ((int)(resources.GetObject("reposCmbVL.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items9"), resources.GetObject("reposCmbVL.Items10"), ((int)(resources.GetObject("reposCmbVL.Items11"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imageListMain;
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListMain.Images.SetKeyName(0, "Missing_patches_low_16x16.png");
            this.imageListMain.Images.SetKeyName(1, "MissingPatches_Medium_16x16.png");
            this.imageListMain.Images.SetKeyName(2, "MissingPatches_new_16x16.png");
            this.imageListMain.Images.SetKeyName(3, "upArrow.ico");
            this.imageListMain.Images.SetKeyName(4, "downArrow.ico");
            this.imageListMain.Images.SetKeyName(5, "stateUnchecked.ico");
            this.imageListMain.Images.SetKeyName(6, "stateChecked.ico");
            this.imageListMain.Images.SetKeyName(7, "stateIntermediar.ico");
            this.imageListMain.Images.SetKeyName(8, "Patch - Low Severity 16x16.ico");
            this.imageListMain.Images.SetKeyName(9, "Patch - Medium Severity 16x16.ico");
            this.imageListMain.Images.SetKeyName(10, "Patch - High Severity 16x16.ico");
            // 
            // colQNumber
            // 
            this.colQNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colQNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colQNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colQNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colQNumber, "colQNumber");
            this.colQNumber.FieldName = "qNumber";
            this.colQNumber.Name = "colQNumber";
            this.colQNumber.OptionsColumn.AllowEdit = false;
            this.colQNumber.OptionsColumn.AllowIncrementalSearch = false;
            this.colQNumber.OptionsColumn.AllowShowHide = false;
            this.colQNumber.OptionsColumn.ReadOnly = true;
            this.colQNumber.OptionsColumn.ShowInCustomizationForm = false;
            this.colQNumber.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colQNumber.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colQNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colBulletin
            // 
            this.colBulletin.AppearanceCell.Options.UseTextOptions = true;
            this.colBulletin.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBulletin.AppearanceHeader.Options.UseTextOptions = true;
            this.colBulletin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colBulletin, "colBulletin");
            this.colBulletin.FieldName = "bid";
            this.colBulletin.Name = "colBulletin";
            this.colBulletin.OptionsColumn.AllowEdit = false;
            this.colBulletin.OptionsColumn.AllowIncrementalSearch = false;
            this.colBulletin.OptionsColumn.AllowShowHide = false;
            this.colBulletin.OptionsColumn.ShowInCustomizationForm = false;
            this.colBulletin.UnboundType = DevExpress.Data.UnboundColumnType.String;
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
            // colItemTitle
            // 
            resources.ApplyResources(this.colItemTitle, "colItemTitle");
            this.colItemTitle.FieldName = "title";
            this.colItemTitle.Name = "colItemTitle";
            this.colItemTitle.OptionsColumn.AllowShowHide = false;
            // 
            // colSeverity
            // 
            resources.ApplyResources(this.colSeverity, "colSeverity");
            this.colSeverity.FieldName = "severityString";
            this.colSeverity.Name = "colSeverity";
            this.colSeverity.OptionsColumn.AllowShowHide = false;
            this.colSeverity.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDatePosted
            // 
            resources.ApplyResources(this.colDatePosted, "colDatePosted");
            this.colDatePosted.ColumnEdit = this.edDatePosted;
            this.colDatePosted.FieldName = "datePostedDT";
            this.colDatePosted.Name = "colDatePosted";
            this.colDatePosted.OptionsColumn.AllowShowHide = false;
            // 
            // edDatePosted
            // 
            resources.ApplyResources(this.edDatePosted, "edDatePosted");
            this.edDatePosted.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("edDatePosted.Buttons"))))});
            this.edDatePosted.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edDatePosted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDatePosted.Name = "edDatePosted";
            this.edDatePosted.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colApprovalText
            // 
            resources.ApplyResources(this.colApprovalText, "colApprovalText");
            this.colApprovalText.ColumnEdit = this.cmbApproval;
            this.colApprovalText.FieldName = "approvedString";
            this.colApprovalText.Name = "colApprovalText";
            this.colApprovalText.OptionsColumn.AllowShowHide = false;
            this.colApprovalText.SummaryItem.DisplayFormat = resources.GetString("colApprovalText.SummaryItem.DisplayFormat");
            this.colApprovalText.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // cmbApproval
            // 
            resources.ApplyResources(this.cmbApproval, "cmbApproval");
            this.cmbApproval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbApproval.Buttons"))))});
            this.cmbApproval.Name = "cmbApproval";
            // 
            // colCheck
            // 
            resources.ApplyResources(this.colCheck, "colCheck");
            this.colCheck.ColumnEdit = this.cbCheck;
            this.colCheck.FieldName = "approved";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowShowHide = false;
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.FixedWidth = true;
            this.colCheck.OptionsColumn.ShowCaption = false;
            this.colCheck.OptionsFilter.AllowAutoFilter = false;
            this.colCheck.OptionsFilter.AllowFilter = false;
            // 
            // cbCheck
            // 
            resources.ApplyResources(this.cbCheck, "cbCheck");
            this.cbCheck.Name = "cbCheck";
            // 
            // colAppliesTo
            // 
            resources.ApplyResources(this.colAppliesTo, "colAppliesTo");
            this.colAppliesTo.FieldName = "Category";
            this.colAppliesTo.Name = "colAppliesTo";
            this.colAppliesTo.OptionsColumn.AllowShowHide = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit1.Buttons"))))});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            // 
            // reposCmbOS
            // 
            this.reposCmbOS.Appearance.Options.UseTextOptions = true;
            this.reposCmbOS.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(this.reposCmbOS, "reposCmbOS");
            this.reposCmbOS.DisplayFormat.FormatString = "trilu lilu";
            this.reposCmbOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items"), resources.GetObject("reposCmbOS.Items1"), ((int)(resources.GetObject("reposCmbOS.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items3"), resources.GetObject("reposCmbOS.Items4"), ((int)(resources.GetObject("reposCmbOS.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items6"), resources.GetObject("reposCmbOS.Items7"), ((int)(resources.GetObject("reposCmbOS.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items9"), resources.GetObject("reposCmbOS.Items10"), ((int)(resources.GetObject("reposCmbOS.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items12"), resources.GetObject("reposCmbOS.Items13"), ((int)(resources.GetObject("reposCmbOS.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items15"), resources.GetObject("reposCmbOS.Items16"), ((int)(resources.GetObject("reposCmbOS.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items18"), resources.GetObject("reposCmbOS.Items19"), ((int)(resources.GetObject("reposCmbOS.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items21"), resources.GetObject("reposCmbOS.Items22"), ((int)(resources.GetObject("reposCmbOS.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items24"), resources.GetObject("reposCmbOS.Items25"), ((int)(resources.GetObject("reposCmbOS.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items27"), resources.GetObject("reposCmbOS.Items28"), ((int)(resources.GetObject("reposCmbOS.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items30"), resources.GetObject("reposCmbOS.Items31"), ((int)(resources.GetObject("reposCmbOS.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items33"), resources.GetObject("reposCmbOS.Items34"), ((int)(resources.GetObject("reposCmbOS.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items36"), resources.GetObject("reposCmbOS.Items37"), ((int)(resources.GetObject("reposCmbOS.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items39"), resources.GetObject("reposCmbOS.Items40"), ((int)(resources.GetObject("reposCmbOS.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items42"), resources.GetObject("reposCmbOS.Items43"), ((int)(resources.GetObject("reposCmbOS.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items45"), resources.GetObject("reposCmbOS.Items46"), ((int)(resources.GetObject("reposCmbOS.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items48"), resources.GetObject("reposCmbOS.Items49"), ((int)(resources.GetObject("reposCmbOS.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items51"), resources.GetObject("reposCmbOS.Items52"), ((int)(resources.GetObject("reposCmbOS.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items54"), resources.GetObject("reposCmbOS.Items55"), ((int)(resources.GetObject("reposCmbOS.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items57"), resources.GetObject("reposCmbOS.Items58"), ((int)(resources.GetObject("reposCmbOS.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items60"), resources.GetObject("reposCmbOS.Items61"), ((int)(resources.GetObject("reposCmbOS.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items63"), resources.GetObject("reposCmbOS.Items64"), ((int)(resources.GetObject("reposCmbOS.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items66"), resources.GetObject("reposCmbOS.Items67"), ((int)(resources.GetObject("reposCmbOS.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items69"), resources.GetObject("reposCmbOS.Items70"), ((int)(resources.GetObject("reposCmbOS.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items72"), resources.GetObject("reposCmbOS.Items73"), ((int)(resources.GetObject("reposCmbOS.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items75"), resources.GetObject("reposCmbOS.Items76"), ((int)(resources.GetObject("reposCmbOS.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items78"), resources.GetObject("reposCmbOS.Items79"), ((int)(resources.GetObject("reposCmbOS.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items81"), resources.GetObject("reposCmbOS.Items82"), ((int)(resources.GetObject("reposCmbOS.Items83"))))});
            this.reposCmbOS.Name = "reposCmbOS";
            this.reposCmbOS.ReadOnly = true;
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox3.Buttons"))))});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "D";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // cbApproval
            // 
            resources.ApplyResources(this.cbApproval, "cbApproval");
            this.cbApproval.AutoWidth = true;
            this.cbApproval.Name = "cbApproval";
            this.cbApproval.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.cbApproval.Click += new System.EventHandler(this.cbApproval_Click);
            // 
            // cmbSeverity
            // 
            resources.ApplyResources(this.cmbSeverity, "cmbSeverity");
            this.cmbSeverity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSeverity.Buttons"))))});
            this.cmbSeverity.Name = "cmbSeverity";
            // 
            // panelAutoApproveInfo
            // 
            resources.ApplyResources(this.panelAutoApproveInfo, "panelAutoApproveInfo");
            this.panelAutoApproveInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.panelAutoApproveInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAutoApproveInfo.Controls.Add(this.lblLinkAutoApprove);
            this.panelAutoApproveInfo.Controls.Add(this.linkManualApprove);
            this.panelAutoApproveInfo.Controls.Add(this.lblAutoApproveInfo);
            this.panelAutoApproveInfo.Name = "panelAutoApproveInfo";
            this.panelAutoApproveInfo.Tag = "26";
            // 
            // lblLinkAutoApprove
            // 
            resources.ApplyResources(this.lblLinkAutoApprove, "lblLinkAutoApprove");
            this.lblLinkAutoApprove.AutoEllipsis = true;
            this.lblLinkAutoApprove.Name = "lblLinkAutoApprove";
            this.lblLinkAutoApprove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkAutoApprove_LinkClicked);
            // 
            // linkManualApprove
            // 
            resources.ApplyResources(this.linkManualApprove, "linkManualApprove");
            this.linkManualApprove.AutoEllipsis = true;
            this.linkManualApprove.Name = "linkManualApprove";
            this.linkManualApprove.TabStop = true;
            this.linkManualApprove.UseCompatibleTextRendering = true;
            this.linkManualApprove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManualApprove_LinkClicked);
            // 
            // lblAutoApproveInfo
            // 
            resources.ApplyResources(this.lblAutoApproveInfo, "lblAutoApproveInfo");
            this.lblAutoApproveInfo.AutoEllipsis = true;
            this.lblAutoApproveInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.lblAutoApproveInfo.Name = "lblAutoApproveInfo";
            // 
            // btnShowBid
            // 
            resources.ApplyResources(this.btnShowBid, "btnShowBid");
            this.btnShowBid.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnShowBid.Name = "btnShowBid";
            this.btnShowBid.UseVisualStyleBackColor = true;
            this.btnShowBid.Click += new System.EventHandler(this.btnShowBID_Click);
            // 
            // btnFind
            // 
            resources.ApplyResources(this.btnFind, "btnFind");
            this.btnFind.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFind.Name = "btnFind";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // textBoxFind
            // 
            resources.ApplyResources(this.textBoxFind, "textBoxFind");
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.TextChanged += new System.EventHandler(this.textBoxFind_TextChanged);
            this.textBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFind_KeyDown);
            // 
            // lblFind
            // 
            resources.ApplyResources(this.lblFind, "lblFind");
            this.lblFind.Name = "lblFind";
            // 
            // btnManageSS
            // 
            resources.ApplyResources(this.btnManageSS, "btnManageSS");
            this.btnManageSS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnManageSS.Name = "btnManageSS";
            this.btnManageSS.UseVisualStyleBackColor = true;
            this.btnManageSS.Click += new System.EventHandler(this.btnManageSS_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Name = "panel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::RemediationDeployment.Properties.Resources.glass_numbers_2_green;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // panelStep1
            // 
            resources.ApplyResources(this.panelStep1, "panelStep1");
            this.panelStep1.BackColor = System.Drawing.Color.Transparent;
            this.panelStep1.Controls.Add(this.lblLoading);
            this.panelStep1.Controls.Add(this.label3);
            this.panelStep1.Controls.Add(this.labelStep1);
            this.panelStep1.Controls.Add(this.pictureBox1);
            this.panelStep1.Name = "panelStep1";
            // 
            // lblLoading
            // 
            resources.ApplyResources(this.lblLoading, "lblLoading");
            this.lblLoading.Name = "lblLoading";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // labelStep1
            // 
            resources.ApplyResources(this.labelStep1, "labelStep1");
            this.labelStep1.AutoEllipsis = true;
            this.labelStep1.Name = "labelStep1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::RemediationDeployment.Properties.Resources.glass_numbers_1_green;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // commonTaskNewScheduledScan
            // 
            resources.ApplyResources(this.commonTaskNewScheduledScan, "commonTaskNewScheduledScan");
            this.commonTaskNewScheduledScan.Name = "commonTaskNewScheduledScan";
            this.commonTaskNewScheduledScan.StartsGroup = false;
            // 
            // timerListViewShiftSelect
            // 
            this.timerListViewShiftSelect.Interval = 1000;
            this.timerListViewShiftSelect.Tick += new System.EventHandler(this.timerListViewShiftSelect_Tick);
            // 
            // pageHeaderPatches
            // 
            this.pageHeaderPatches.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pageHeaderPatches, "pageHeaderPatches");
            this.pageHeaderPatches.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pageHeaderPatches.ImageMain = global::RemediationDeployment.Properties.Resources.Patch_auto_deployment48x48;
            this.pageHeaderPatches.MinimumSize = new System.Drawing.Size(100, 50);
            this.pageHeaderPatches.Name = "pageHeaderPatches";
            this.pageHeaderPatches.TitleColor = System.Drawing.SystemColors.ControlText;
            this.pageHeaderPatches.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // 
            // contextMenuNode
            // 
            this.contextMenuNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAdvancedOptions});
            this.contextMenuNode.Name = "contextMenuNode";
            resources.ApplyResources(this.contextMenuNode, "contextMenuNode");
            // 
            // mniAdvancedOptions
            // 
            this.mniAdvancedOptions.Name = "mniAdvancedOptions";
            resources.ApplyResources(this.mniAdvancedOptions, "mniAdvancedOptions");
            this.mniAdvancedOptions.Click += new System.EventHandler(this.mniAdvancedOptions_Click);
            // 
            // backgroundWorkerLoadPatches
            // 
            this.backgroundWorkerLoadPatches.WorkerReportsProgress = true;
            this.backgroundWorkerLoadPatches.WorkerSupportsCancellation = true;
            this.backgroundWorkerLoadPatches.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadPatches_DoWork);
            this.backgroundWorkerLoadPatches.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadPatches_RunWorkerCompleted);
            this.backgroundWorkerLoadPatches.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerLoadPatches_ProgressChanged);
            // 
            // CPatchApproval
            // 
            this.Caption = "Scheduled Scans Operations";
            this.ID = "idOperationsDeploy";
            this.Name = "CPatchApproval";
            resources.ApplyResources(this, "$this");
            this.SplitterPosition = 232;
            this.Controls.SetChildIndex(this.navigationControl, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            this.Controls.SetChildIndex(this.panelPageContent, 0);
            this.navigationControl.ResumeLayout(false);
            this.panelPageContent.ResumeLayout(false);
            this.panelContentMain.ResumeLayout(false);
            this.panelContentMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.contextMenuPatchDeployment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeverity)).EndInit();
            this.panelAutoApproveInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuNode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelPlaceHolder2;
        private CalvaTro.UI.ActionsNavigationPanel navActions;
        private CalvaTro.UI.ActionLinkLabel actionApprove;
        private CalvaTro.UI.ActionsNavigationPanel navCommonTasks;
        private CalvaTro.UI.ActionLinkLabel commonTaskConfigureAdvacedOptions;
        private System.Windows.Forms.Panel panelContentMain;
        private CalvaTro.UI.ActionLinkLabel commonTaskNewScheduledScan;
        private CalvaTro.UI.ActionLinkLabel actionRemoveApproval;
        private System.Windows.Forms.Timer timerListViewShiftSelect;
        private System.Windows.Forms.ImageList imageListMain;
        private CalvaTro.UI.ActionLinkLabel actionShowBid;
        private bralavio.PageHeaderEx pageHeaderPatches;
        private System.Windows.Forms.ContextMenuStrip contextMenuNode;
        private System.Windows.Forms.ToolStripMenuItem mniAdvancedOptions;
        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Label labelStep1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnShowBid;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.Button btnManageSS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip contextMenuPatchDeployment;
        private System.Windows.Forms.ToolStripMenuItem mniApproveSelected;
        private System.Windows.Forms.ToolStripMenuItem mniRemoveApproval;
        private System.Windows.Forms.ToolStripMenuItem mniShowBID;
        private System.Windows.Forms.ToolStripMenuItem mniAdvanced;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Panel panelAutoApproveInfo;
        private System.Windows.Forms.Label lblAutoApproveInfo;
        private System.Windows.Forms.Panel panel2;
        private ManagedCoreUI.AutoLinkLabel linkManualApprove;
        private ManagedCoreUI.AutoLinkLabel lblLinkAutoApprove;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadPatches;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.ProgressBar progressBarLoading;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraGrid.Columns.GridColumn colQNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBulletin;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbApproval;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbApproval;
        private DevExpress.XtraGrid.Columns.GridColumn colDatePosted;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit edDatePosted;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalText;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSeverity;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliesTo;
    }
}
